/*
 * Checks a sales tax invoice before saving it and then writes it in stages. Validate runs a fixed
 * sequence of checks against settings, header controls and the rows of dgvInventory, and stops at
 * the first one that fails. Most failures show a message box; a few checks only ask the user and
 * let a Yes answer continue. On success it recomputes the grid summary and totals. Save writes the
 * master record first, passes its id to the detail and account writers, and adds billwise details
 * last, returning the master id only when every stage succeeded; RefreshCombo and the
 * Enable/Disable methods manage the form's lookup lists and editability.
 */
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region PRIVATE METHODS
        /// <summary>
        /// Returns false at the first failing check, so the order below decides which message the
        /// user sees first; true is returned only after every check passes and the totals have been
        /// recomputed.
        /// </summary>
        private bool Validate()
        {
            // Every row loop below covers indexes 0 to _rows - 1, so the first free row and any
            // rows after it are never checked; when it is 0, no row check runs.
            int _rows = dgvInventory.FirstFreeRow;
            // Saving without a stock update needs explicit consent; answering No cancels the save.
            if (!AllowStockUpdate)
            {
                if (General.ShowMessageBox("Do You Want To Save Without Updating Stocks?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                             System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                    return false;
            }
            if (AccountsSettings.MaintainCostCenter)
            {
                if (cbCostCentre.SelectedIndex == -1)
                {
                    General.ShowMessageBox("Please Select CostCentre", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Cash above the grand total is allowed only when excess cash receipt is ticked and
            // billwise accounts are off. Example: cash 1200, total 1000, box ticked, billwise off
            // gives a pass; with billwise on it is rejected.
            if (General.Val(txtCashRcvd.Text) > General.Val(lblGrandTotal.Text) && (!chkExcessCashRcpt.Checked ||AccountsSettings.MaintainBillwiseAccount))
            {
                General.ShowMessageBox("Cash Recvd Cannot Be Greater Than Bill Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // A result of 0 from the date check counts as an invalid posting date.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Please Select Valid Posting Date", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The closing date for this voucher type blocks any transaction dated on or before it:
            // closing on the 31st rejects a voucher dated the 31st, because the comparison is >=.
            DateTime closedate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(VOUCHERTYPE);
            if (closedate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("This Voucher Date is Not Allowed  to Save!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;

            }
            // When editing, the previously stored date PrevTransDate must also fall after the
            // closing date.
            if (isEdit)
            {
                if (closedate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("This Voucher Date is Not Allowed to Delete!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // "Yes" blocks the save when checkthePartyCreditLimit returns true, while "Pass" below
            // only warns and carries on.
            if (AccountsSettings.BlockOnCreditLimit == "Yes")
                if (checkthePartyCreditLimit(System.Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("You can't save this bill. Because Your Credit Limit Exceeded", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            if (AccountsSettings.BlockOnCreditLimit == "Pass")
                if (checkthePartyCreditLimit(System.Convert.ToInt64(cbParty.SelectedValue), ""))
                {
                    General.ShowMessageBox("You Have Overdue In Your Previous Bill. Advance Payment will be Applied Upon Saving", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit && cbParty.SelectedIndex != -1)
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                double rtLimit = 0, rtbalance = 0;
                // The ledger id is built by prefixing "-" to the party value, so party 25 is
                // looked up as -25.
                obj.LedgerID = Convert.ToInt64("-" + cbParty.SelectedValue);
                ds = obj.LoadSalesRouteCreditLimit();
                // With no table returned, both values stay 0 and the limit check below is skipped.
                if (ds.Tables.Count > 0)
                {
                    rtbalance = General.Val(ds.Tables[0].Rows[0]["Balance"].ToString());
                    // The limit is also read with a leading "-", and the check below runs only
                    // when the resulting value is above 0.
                    rtLimit = General.Val("-" + ds.Tables[0].Rows[0]["CreditLimit"].ToString());
                }
                // Example: balance 4000, grand total 1500, limit 5000 gives 5500 > 5000, so the
                // user is asked; the default button is No, which cancels, while Yes lets the save
                // go on.
                if (rtLimit > 0)
                    if (rtbalance + General.Val(lblGrandTotal.Text) > rtLimit)
                    {
                        if (General.ShowMessageBox("Your Current Balance is " + rtbalance.ToString() + "You can't save this bill. Because Your Credit Limit Exceeded", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2,
                                  System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                            return false;
                    }
            }
            // Party and salesman are both required; a missing salesman only moves focus, with no
            // message.
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Please Select Party", null, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbParty.Focus();
                return false;
            }
            else if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            if (AccountsSettings.AllowSalesCounter)
            {
                // With no shift chosen, the shift picker opens and the save is cancelled, so the
                // user has to save again after picking a shift.
                if (General.COUNTERSHIFTID == 0)
                {
                    General.ShowMessageBox("Please Select Your Counter Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift objcount = new JalroNia.General.frmCounterShift();
                    objcount.ShowDialog();
                    return false;
                }
                object[,] param = {
                                    { "@BRANCHID",General.BRANCHID },
                                    { "@COUNTERID",General.COUNTERID },
                                    { "@COUNTERSHIFTID",General.COUNTERSHIFTID }
                                };
                DataSet dsonrow = new DataSet();
                dsonrow = ZenbeVia.DB.ExecuteQuery_SP("GET_COUNTER_SHIFT", param);
                DateTime shiftdate = Convert.ToDateTime(dsonrow.Tables[0].Rows[0]["SHIFTDATE"].ToString());
                DateTime fromdate = shiftdate.Date;
                // The accepted window runs from midnight of the shift date for 29 hours, ending at
                // 05:00 the next day.
                DateTime todate = fromdate.AddHours(29);
                // Example: a shift dated the 10th at 08:00 and a software date of the 11th at
                // 04:30 passes the second test, since 04:30 is within the window ending at 05:00
                // on the 11th; a software date on the same calendar day as the shift always
                // passes.
                if (shiftdate.Date == General.SoftwareDate.Date || (shiftdate <= General.SoftwareDate && General.SoftwareDate <= todate))
                {
                    // Users whose type code is neither ADM nor ACC must be the RESPONSIBLE user
                    // stored for the shift.
                    if (General.USERTYPECODE != "ADM" && General.USERTYPECODE != "ACC")
                    {
                        if (General.USERID != Convert.ToInt64(dsonrow.Tables[0].Rows[0]["RESPONSIBLE"].ToString()))
                        {
                            General.ShowMessageBox("Your Not Responsible For this Counter Shift.Please Select Proper Counter", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            JalroNia.General.frmCounterShift objcount = new JalroNia.General.frmCounterShift();
                            objcount.ShowDialog();
                            return false;
                        }
                    }
                }
                else
                {
                    General.ShowMessageBox("Your Counter Shift date is miss match with Software date. Please Select proper count shift date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    JalroNia.General.frmCounterShift objcount = new JalroNia.General.frmCounterShift();
                    objcount.ShowDialog();
                    return false;

                }
            }
            // Each checked row needs a nonzero quantity and a non-empty batch number.
            for (int i = 0; i < _rows; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue.ToString()) == 0 || (dgvInventory.Rows[i].Cells["BATCHNO"].FormattedValue.ToString() == ""))
                {
                    General.ShowMessageBox("Please Enter Quantity in Row No:" + (i + 1).ToString() + " or Batch No", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            if (InventorySettings.ShowNegativeStockWarning == "Yes")
            {
                for (int i = 0; i < _rows; i++)
                {
                    // The quantity to test is the entered quantity minus the figure held in the
                    // cell's Tag, converted to base units with the product's unit quantity.
                    // Example: qty 5, Tag 2, unit qty 12 gives 36, which fails against a stock in
                    // hand of 30.
                    double actualqty = General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].FormattedValue);
                    double tempqty = General.Val(dgvInventory.Rows[i].Cells["QUANTITY"].Tag);
                    actualqty = actualqty - tempqty;
                    double ups = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UNITS_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["PRODUCTID"].Value.ToString()));
                    actualqty = actualqty * ups;
                    double availableqty = General.Val(dgvInventory.Rows[i].Cells["STOCKINHAND"].FormattedValue);
                    if (actualqty > availableqty)
                    {
                        General.ShowMessageBox("You Do Not Have Sufficient Stock For Row No::" + (i + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings == "1")
            {
                for (int i = 0; i < _rows; i++)
                {
                    double lastsaleprice = General.Val(dgvInventory.Rows[i].Cells["LASTSALERATE"].FormattedValue);
                    double currentsaleprice = General.Val(dgvInventory.Rows[i].Cells["RATE"].FormattedValue);
                    double minimumsaleprice = General.Val(dgvInventory.Rows[i].Cells["MINSALEPRICE"].FormattedValue);
                    // A nonzero rate above the MINSALEPRICE column is rejected, although the
                    // message calls that value MRP.
                    if (currentsaleprice > minimumsaleprice && currentsaleprice > 0)
                    {
                        General.ShowMessageBox("Sales Rate Can not be Greater Than MRP For Row::" + (i + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    // A zero rate is also rejected when the last sale rate exceeds that same
                    // value.
                    if (lastsaleprice > minimumsaleprice && currentsaleprice == 0)
                    {
                        General.ShowMessageBox("Warning!! Last Sales Rate is Greater Than MRP For Row::" + (i + 1) + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // A zero rate passes silently when a free quantity is present; otherwise the user is
            // asked, with No as the default, and No moves the current cell to that row's RATE
            // cell.
            for (int j = 0; j < _rows; j++)
            {
                if (General.Val(dgvInventory.Rows[j].Cells["RATE"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[j].Cells["FREEQTY"].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("Rate is Zero For Row No::" + (j + 1).ToString() + ". Continue?", "Question", System.Windows.Forms.MessageBoxButtons.YesNo,
                                                     System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2,
                                                     System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false)
                                                        == System.Windows.Forms.DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["RATE", j];
                            return false;
                        }
                    }
                }
            }
            // IMEI_NO holds comma-separated serials, and each non-blank entry is checked on its
            // own.
            for (int i = 0; i < _rows; i++)
            {
                if (dgvInventory.Rows[i].Cells["IMEI_NO"].FormattedValue.ToString() != "")
                {
                    string SerialNumbers = "";
                    string[] val = dgvInventory.Rows[i].Cells["IMEI_NO"].FormattedValue.ToString().Split(',');
                    foreach (string s in val)
                    {
                        if (s.Trim() != "")
                        {
                            // Any exception raised while checking a serial is caught and ignored,
                            // so that serial is treated as passing.
                            try
                            {
                                if (InventorySettings.BlockNonStockSerialSelling)
                                {
                                    // When non-stock serials are blocked, a count of 0 or less for
                                    // the serial rejects the save.
                                    int count = new IxdeNex.Transaction.InventoryTransactionMaster().SelectCountofIMEI(s, InvTransMasterID);
                                    if (count <= 0)
                                    {
                                        General.ShowMessageBox((i + 1).ToString() + " is a Imei/Serial Number of Not IN STOCK " + s + ", So Please Selete Another", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return false;
                                    }
                                }
                                // The lookup is given the current InvTransMasterID along with the
                                // serial; a non-empty result names the vouchers that hold the
                                // duplicate, and the user may still continue.
                                SerialNumbers = new IxdeNex.Transaction.InventoryTransactionMaster().GetDuplicateSerialVoucher(s, VOUCHERTYPE, InvTransMasterID);
                                if (SerialNumbers != "")
                                {
                                    if (General.ShowMessageBox((i + 1).ToString() + " is a Duplicate Imei/Serial Number, Please Check " + SerialNumbers + ".  Do You Want To Continue?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo,
                                                     System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                     System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false)
                                                        == System.Windows.Forms.DialogResult.No)
                                    {
                                        return false;
                                    }

                                }
                            }
                            catch (Exception) { }
                        }
                    }
                }
            }
            if (InventorySettings.BlockHoldItems)
            {
                for (int i = 0; i < _rows; i++)
                {
                    long PRODUCTID = Convert.ToInt64(dgvInventory.Rows[i].Cells["PRODUCTID"].FormattedValue.ToString());
                    DataSet ds = new DataSet();
                    object[,] param = {
                                        { "@PRODUCTID", Convert.ToInt64(PRODUCTID) },
                                        { "@BRANCHID",General.BRANCHID },

                                    };

                    ds = ZenbeVia.DB.ExecuteQuery_SP("PV_GET_HOLD_QUANTITY", param);
                    if (ds.Tables.Count > 0)
                    {
                        // Prefixing "0" makes an empty HQUANTITY read as 0, while "3" becomes
                        // "03", which is 3; any positive hold quantity blocks the save.
                        if (Convert.ToInt32("0" + ds.Tables[0].Rows[0]["HQUANTITY"].ToString()) > 0)
                        {
                            General.ShowMessageBox("Hold Quantity Available For, Row No:" + (i + 1).ToString() + ". Before Saving Please Contact PDC", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            // The auto summary is switched on only long enough to be calculated, and
            // CalculateTotal then refreshes the totals from the final grid state.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Reloads every lookup combo, then selects the default cost centre from the accounts
        /// settings.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            // The cost centre controls are only ever made visible here, never hidden.
            if (AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
        }
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Locks the header, the grid and the amount panel, and hides the entry popups;
        /// lblGrandTotal stays enabled in both this method and EnableControls.
        /// </summary>
        private void DisableControls()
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
        /// Writes the master, the details and the accounts in that order, each stage running only
        /// if the one before it returned a positive id. The master id is returned on full success.
        /// The result is 0 when any stage returned 0 or the connection close count is positive, and
        /// -1 only when SaveAccounts returned a negative value.
        /// </summary>
        private long Save()
        {
            long RESULT = -1;
            long TRANS_MASTER_ID = 0;
            long TRANS_DETAILS_ID = 0;
            long ACC_TRANSID = 0;
            TRANS_MASTER_ID = SaveInvTranMaster();
            // On edit, a master result of 0 adds a note to Msg but does not stop the later checks.
            if (isEdit && TRANS_MASTER_ID == 0)
            {
                Msg = Msg + "Master Not Updated" + Environment.NewLine;
            }
            // Only a positive master id goes on to the lines and accounts.
            if (TRANS_MASTER_ID > 0)
            {
                TRANS_DETAILS_ID = SaveInvTransDetails(TRANS_MASTER_ID);
                if (TRANS_DETAILS_ID > 0)
                {
                    ACC_TRANSID = SaveAccounts(TRANS_MASTER_ID);
                    if (ACC_TRANSID > 0)
                    {
                        // Billwise details are written only for ledgers that support them, and
                        // their result does not affect the returned value.
                        if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        // The parts of the text are joined without separators, so the label reads
                        // as one run of text.
                        lblLastBillAmount.Text = "Last Bill Amount" + lblGrandTotal.Text + "Balance" + lblBillBalance.Text;
                        RESULT = TRANS_MASTER_ID;
                    }
                }
            }
            // Example: a master id of 0 leaves TRANS_DETAILS_ID at 0, so the result becomes 0 even
            // though it started at -1.
            if (TRANS_DETAILS_ID == 0 || ACC_TRANSID == 0 || DB.DBConnectionCloseCount > 0)
                RESULT = 0;
            return RESULT;
        }
        #endregion
    }
}
