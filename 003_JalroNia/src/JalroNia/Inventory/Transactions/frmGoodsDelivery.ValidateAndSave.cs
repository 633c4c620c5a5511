/*
 * Sets up a goods-delivery form from settings and user rights, checks the entered delivery, and
 * writes it as an inventory transaction. Validate walks the grid rows from 0 up to
 * dgvInventory.FirstFreeRow and stops at the first blocking problem, though some checks only ask
 * the user and let the save go on. Save calls SaveInvTranMaster to build and store the master
 * record from the form's controls. It then passes the returned ID to SaveInvTransDetails. The
 * methods share form state: isEdit, InvTransMasterID, PrevTransDate, the grid, the total labels,
 * Msg and DB.DBConnectionCloseCount, which Save reads after each write.
 */
#region NameSpaces

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using CydaVo.Masters;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region Custom Functions
        /// <summary>
        /// The warehouse combo is shown only when warehouses are maintained. Its value is chosen in
        /// this order: a preset warehouse, which also locks the combo; then the counter warehouse,
        /// when sales counters are allowed and one is set; then the default warehouse. The
        /// privilege card button is only ever made visible here and is never hidden.
        /// </summary>
        void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        // DBID_VALUE is trimmed here, but the database identifier comparisons in
                        // Validate and SaveInvTranMaster use it untrimmed.
                        if (General.DBID_VALUE.Trim() == "RELIANT")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                    }
                }

            }

            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// A closed financial year disables Edit, Delete and Save whatever the user's rights are,
        /// and leaves Print as it was. In an open year each check can only hide or disable a
        /// control and never enables one. So this method narrows what the designer state allows and
        /// does not restore anything.
        /// </summary>
        void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The two summary buttons are governed by their own right codes, while Add, Edit,
                // Delete and Print use this form's FormCode.
                if (!UserRights.HasShowRight("INVS"))
                    tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight("CLS"))
                    tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            } 
        }

        /// <summary>
        /// Checks run in a fixed order, and the first blocking failure shows a message and returns
        /// false. Some checks only ask the user and let the save go on: the credit-limit warning,
        /// the sales-route limit prompt and the zero-rate prompt. On success the method recomputes
        /// the grid summary and the totals before returning true.
        /// </summary>
        bool Validate()
        {
            int FirstFreeRow = dgvInventory.FirstFreeRow;
            // A return value of 0 from ValiddateTransactionDate is treated as a date outside the
            // current financial year.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction date is not in this Financial Year.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CreditStopped)
            {
                General.ShowMessageBox(General.PARTY_CREDIT_STOPPED, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(General.RESTRICT_TO_SELL_WITH_NATIVE_PRICE, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            InvAccTransactions ClsClosing = new InvAccTransactions();
            DateTime ClosedDate = ClsClosing.GetClosedDate("INV");

            // The comparison is inclusive. If the inventory lock date is the 31st, a transaction
            // dated the 31st is rejected and one dated the 1st of the next month passes.
            if (ClosedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction date is locked!", "Cannot save transaction for this date!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (isEdit)
            {
                // When editing, the date the record had before the edit must also be after the
                // lock. Without this, a record already inside a locked period could be moved out
                // of it.
                if (ClosedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Previous Transaction date was locked!", "Cannot edit transaction for this date!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // "YES" blocks the save when the party's credit limit is reached. "WARN" only shows a
            // message and lets validation go on. Any other value skips the credit check.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "YES")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Cannot make Sale. Party Credit Limit Achieved!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

            if (Settings.AccountsSettings.BlockOnCreditLimit == "WARN")
                if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("Party Credit Limit Achieved!", "Cannot make Sale", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

            #region Check SalesRoute Credit Limit

            // The route's monthly sales plus this bill are compared with the route's maximum
            // credit sales. For example, 8,000 already sold plus a grand total of 3,000 gives
            // 11,000, which exceeds a limit of 10,000, so the user is asked. No cancels the save
            // and Yes continues. A limit of 0, or no returned table, skips the check.
            if (Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {

                DataSet dsCreditLimit = new DataSet();
                InventoryTransactionMaster objInvTranMaster = new InventoryTransactionMaster();
                double dblCreditLimit = 0;
                double MonthlySaleAmt = 0;

                // Prefixing "0" lets an empty selection convert to 0, while a value such as "12"
                // becomes "012", which is 12.
                objInvTranMaster.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                dsCreditLimit = objInvTranMaster.LoadSalesRouteCreditLimit();

                if (dsCreditLimit.Tables.Count > 0)
                {
                    MonthlySaleAmt = General.Val(dsCreditLimit.Tables[0].Rows[0]["RouteMonthlySaleAmt"].ToString());
                    dblCreditLimit = General.Val("0" + dsCreditLimit.Tables[0].Rows[0]["MaximumCreditSales"].ToString());
                }
                if (dblCreditLimit > 0)
                    if (MonthlySaleAmt + General.Val(lblGrandTotal.Text) > dblCreditLimit)
                    {
                        if (General.ShowMessageBox("Credit Limit Exceeded! Credit limit of Sales Route is  " + dblCreditLimit.ToString() + ". Alow to save transaction?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            return false;
                    }

            }

            #endregion

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please select a Sales Account", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            // Every entered row needs a quantity that General.Val does not read as 0.
            for (int RowCounter = 0; RowCounter < FirstFreeRow; RowCounter++)
            {
                if (General.Val(dgvInventory.Rows[RowCounter].Cells[this.Qty.Index].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Enter quantity for item in row no :" + (RowCounter + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The negative-stock setting normally comes from inventory settings, but for one
            // database identifier it is taken from the selected warehouse combo instead.
            string NegStock = "";
            NegStock = Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "KONII")
            {
                NegStock = cbWarehouse.NegativeStock;
            }
            if (NegStock == "NO")
            {
                for (int RowCounter = 0; RowCounter < FirstFreeRow; RowCounter++)
                {
                    double PreState = 0;
                    // Only rows with an empty batch number take part in this stock check. For
                    // those rows, the value from GetTotQtyofParticularItem for the product and
                    // batch is compared with the row's quantity, and a larger value stops the
                    // save.
                    if (dgvInventory.Rows[RowCounter].Cells[this.BatchNo.Index].FormattedValue.ToString() == "")
                    {
                        PreState = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[RowCounter].Cells[this.ProductID.Index].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[RowCounter].Cells[this.ProductBatchID.Index].Value.ToString()), RowCounter, FirstFreeRow);
                        double CurrentState = General.Val(dgvInventory.Rows[RowCounter].Cells[this.Qty.Index].FormattedValue);
                        if (PreState > CurrentState)
                        {
                            General.ShowMessageBox("Unsufficient stock status in row no :" + (RowCounter + 1).ToString() + ". Processs Can't be finished.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }

            // Rows with a unit price compare unit price × unit rate with cost. For example, 50 × 1
            // = 50 is below a cost of 60, so the save stops. Rows with no unit price use the CD
            // column instead: 40 × 2 = 80 is below a cost of 90, so the save also stops.
            if (Settings.MainSettings.ShowRateWarnings == "YES")
            {
                for (int RowCounter = 0; RowCounter < FirstFreeRow; RowCounter++)
                {
                    double QCD = General.Val(dgvInventory.Rows[RowCounter].Cells[this.ColumnCD.Index].FormattedValue);
                    double PriceWithoutDiscount = General.Val(dgvInventory.Rows[RowCounter].Cells[this.UnitPrice.Index].FormattedValue);
                    double Rate = General.Val(dgvInventory.Rows[RowCounter].Cells[this.ColumnUnitRate.Index].FormattedValue);
                    double CostRate = General.Val(dgvInventory.Rows[RowCounter].Cells[this.Cost.Index].FormattedValue);
                    // Either the rate or, when the rate is 0, the QCD value is multiplied by the
                    // unit rate and compared with cost; any row below cost stops the save.
                    if (PriceWithoutDiscount * Rate < CostRate && PriceWithoutDiscount > 0)
                    {
                        General.ShowMessageBox("Selling Price is Less than  the Cost Price of Row No :" + (RowCounter + 1) + ", Cost Can't be Update", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    else if (QCD * Rate < CostRate && PriceWithoutDiscount == 0)
                    {
                        General.ShowMessageBox("Selling Price is Less than  the Cost Price of Row No :" + (RowCounter + 1) + ", Cost Can't be Update", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

            }

            // A row is questioned only when both its unit price and its unit rate read as 0.
            // Answering No puts the cursor on that row's price cell and cancels. Yes moves on, so
            // several rows can each prompt in turn.
            for (int RowCounter = 0; RowCounter < FirstFreeRow; RowCounter++)
            {
                if (General.Val(dgvInventory.Rows[RowCounter].Cells[this.UnitPrice.Index].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[RowCounter].Cells[this.ColumnUnitRate.Index].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("Rate Cannot be zero in row no:" + (RowCounter + 1).ToString() + ". "
                            + " Do you want to continue", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory[this.UnitPrice.Index, RowCounter];
                            return false;
                        }
                    }
                }
            }

            // Rows at or past FirstFreeRow are outside the entered range. Any of them that still
            // shows a product name must be removed before saving.
            for (int RowCounter = FirstFreeRow; RowCounter < dgvInventory.Rows.Count; RowCounter++)
            {
                if (dgvInventory.Rows[RowCounter].Cells[this.Product.Index].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Please Delete Row No" + (RowCounter + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The auto summary is switched on only long enough to calculate and then switched off
            // again. CalculateTotal then refreshes the totals, so lblGrandTotal, which
            // SaveInvTranMaster reads, matches the grid.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return (true);
        }

        /// <summary>
        /// Reloads the ledger, warehouse, employee and vehicle lists behind the combos, so entries
        /// added elsewhere can be selected.
        /// </summary>
        void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();

            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides locking the entry panels and the grid, this hides the in-grid text box, the
        /// batch panel and the product-name label. EnableControls does not show these again.
        /// </summary>
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Returns the master ID on success and 0 on any failure, and adds a reason to Msg for
        /// master failures. A positive DB.DBConnectionCloseCount counts as a failure even when both
        /// writes returned IDs.
        /// </summary>
        long Save()
        {
            long Rslt = -1;
            Int64 TransactionMasterID = 0;
            Int64 TransactionDetailID = 0;
            
            TransactionMasterID = SaveInvTranMaster();
            
            // A master ID of 0 together with a connection close count above 0 is reported as a
            // failed save. A 0 without any close count falls through to the edit check and then to
            // the final result.
            if (TransactionMasterID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg += "Unable to save Master" + Environment.NewLine;
                return 0;
            }
            
            // When editing, a master ID of 0 means the update did not happen, and the details are
            // not touched.
            if (isEdit && TransactionMasterID == 0)
            {
                Msg += "Unable to Update Master" + Environment.NewLine;
                return 0;
            }

            // Details are written only when the master returned a positive ID.
            if (TransactionMasterID > 0)
            {
                TransactionDetailID = SaveInvTransDetails(TransactionMasterID);
                if (TransactionDetailID > 0)
                {
                    Rslt = TransactionMasterID;
                }
            }

            // Any run that did not save details, including a negative master ID, ends with 0
            // rather than -1, so callers see -1 never and 0 for every failure.
            if (TransactionDetailID == 0 || DB.DBConnectionCloseCount > 0)
                Rslt = 0;
            return Rslt;
        }

        /// <summary>
        /// Builds the master record from the form's controls and the settings, and returns the ID
        /// from SaveMaster. Any exception thrown while building or saving makes the result 0, which
        /// Save treats as a failed master.
        /// </summary>
        long SaveInvTranMaster()
        {
            long Result = 0;
            InventoryTransactionMaster clsInvTranMaster = new InventoryTransactionMaster();
            try
            {

                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // When KSA e-invoicing is on, item tax details are first loaded from the grid
                    // using the bill discount. The "0" prefix turns an empty box into 0 and "5.5"
                    // into "05.5", which is 5.5.
                    clsInvTranMaster.LoadItemTaxDetails(ref clsInvTranMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                // A new record is sent with ID 0. An edit reuses InvTransMasterID, so the same
                // master is updated.
                if (isEdit == false)
                {
                    clsInvTranMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    clsInvTranMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name takes the party combo's text, and that text is also written
                // back into the text box.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                clsInvTranMaster.TransactionDate = dtpTransDate.Value;
                clsInvTranMaster.ActiveStatus = true;
                clsInvTranMaster.Address1 = txtAddress.Text;
                // Address2 to Address4 are cleared here. Address4 is set again later from the
                // mobile number.
                clsInvTranMaster.Address2 = clsInvTranMaster.Address3 = clsInvTranMaster.Address4 = "";
                clsInvTranMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                clsInvTranMaster.AdjustMentType = "ADD";
                clsInvTranMaster.Amount = 0;
                clsInvTranMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                clsInvTranMaster.CashReceived = General.Val(txtCashRcvd.Text);
                clsInvTranMaster.CashReturned = 0;
                clsInvTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                clsInvTranMaster.PartyName = txtPartyName.Text;
                clsInvTranMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                clsInvTranMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                clsInvTranMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                clsInvTranMaster.ReferalAgentID = 0;
                clsInvTranMaster.Remarks = txtRemarks.Text;
                // The round amount is converted without a "0" prefix. An empty or non-numeric
                // value throws, and the catch turns that into a 0 result.
                clsInvTranMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                clsInvTranMaster.SalesManID = clsInvTranMaster.EmployeeID;
                clsInvTranMaster.EmployeeIncentive = 0;
                // With no warehouse text, warehouse ID 1 is used.
                if (cbWarehouse.Text != "") clsInvTranMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else clsInvTranMaster.FromWarehouseID = 1;
                //--------------------------------Delivery details--------------------------------------
                clsInvTranMaster.DespatchDate = dtpDespatch.Value;
                clsInvTranMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                clsInvTranMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                clsInvTranMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                clsInvTranMaster.OrderDate = dtpOrder.Value.Date;
                clsInvTranMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                clsInvTranMaster.QuotationDate = dtpQuotation.Value.Date;
                clsInvTranMaster.PurchaseInvoiceNumber = txtPINo.Text;
                clsInvTranMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                clsInvTranMaster.DeliveryNoteNumber = txtRefNumber.Text;
                clsInvTranMaster.DeliveryDate = dtpRefDate.Value.Date;
                clsInvTranMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                clsInvTranMaster.GatePassNo = txtGatePassNo.Text;
                clsInvTranMaster.DueDays = General.Val(txtDueDays.Text);
                clsInvTranMaster.DueDate = dtpDueDate.Value.Date;
                clsInvTranMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                // This value from the text box is replaced below whenever the incentive setting is
                // above 0.
                clsInvTranMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                //---------------------------------------------------------------------------------------------
                clsInvTranMaster.VoucherNumber = txtVrNumber.Text;
                clsInvTranMaster.VoucherPrefix = txtVrPrefix.Text;
                clsInvTranMaster.VoucherForm = FORMTYPE;
                clsInvTranMaster.VoucherType = VOUCHERTYPE;
                clsInvTranMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns rather than read from
                // labels.
                clsInvTranMaster.TotalGross = dgvInventory.CalculateColumnSum(this.Gross.Index);
                clsInvTranMaster.TotalDiscount = dgvInventory.CalculateColumnSum(this.Discount.Index);
                clsInvTranMaster.VatAmount = General.Val(lblTotTax.Text);
                clsInvTranMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                // Cash returned is cash received minus the grand total. For example, 500 received
                // against 420 gives 80. Less cash than the total gives a negative value.
                clsInvTranMaster.CashReturned = clsInvTranMaster.CashReceived - clsInvTranMaster.GrandTotal;
                clsInvTranMaster.IsLocked = chkIsLocked.Checked;
                clsInvTranMaster.PrivilageCardId = PrivilageCardID;
                clsInvTranMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                clsInvTranMaster.PrivilageRedeem = General.Val(txtRedeem.Text);
                clsInvTranMaster.Address4 = txtMobileNo.Text;

                clsInvTranMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // The incentive is a percentage of the grand total. For example, 5 on a total of
                // 2,000 gives 100.
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    clsInvTranMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);

                clsInvTranMaster.CashAmt = General.Val(txtCashRcvd.Text);
                clsInvTranMaster.BankAmt = General.Val(txtCardAmt.Text);
                // For a party whose ledger is not under cash or bank, the credit amount is the
                // grand total minus the cash and card amounts, floored at 0. For example, 1,000 −
                // 300 − 200 = 500.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    clsInvTranMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - clsInvTranMaster.CashAmt - clsInvTranMaster.BankAmt;
                    if (clsInvTranMaster.CreditAmt < 0)
                        clsInvTranMaster.CreditAmt = 0;
                }
                clsInvTranMaster.CreditAmt = clsInvTranMaster.BankAmt = clsInvTranMaster.CashAmt = 0;

                // Stock update is requested for every save except for one database identifier.
                clsInvTranMaster.IsInvoiced = IsInvoiced;
                clsInvTranMaster.StockUpdate = true;
                if (General.DBID_VALUE == "PSMM")
                {
                    clsInvTranMaster.StockUpdate = false;
                }
                // The value returned by SaveMaster becomes the master ID that Save checks and
                // passes to the detail save.
                Result = clsInvTranMaster.SaveMaster();
            }
            catch (Exception)
            {
                Result = 0;
            }
            return Result;
        }
        #endregion
    }
}
