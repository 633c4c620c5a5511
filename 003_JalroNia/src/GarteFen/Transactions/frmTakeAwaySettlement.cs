/*
 * Lists takeaway orders, lets the user assign them to a delivery man, and settles the checked
 * assigned orders into sales invoices with their ledger entries. LoadTakeAwaySalesDetails fills
 * both grids from one dataset: the unassigned grid from its first table, and the assigned grid
 * from its second table, filtered by the delivery man chosen in the combo. Every action that
 * changes data calls it again. Settling walks the checked assigned rows: Validate checks the
 * counter shift once, then for each row SettleBill runs Save inside its own database transaction.
 * Save marks the source order invoiced, copies its master and detail rows into a new WSO voucher
 * and posts the ledger lines. SaveInvTranMaster fills the shared fields GRANDTOTAL, TAXVALUE,
 * LEDGERID, PARTYNAME, CASH_OR_CARD and TRANSACTIONDATE, and the account helpers read them
 * afterwards, so one bill must finish before the next begins.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.VisualBasic.PowerPacks;
using ZenbeVia;
using JalroNia.Accounts.Transactions;
using ErrorHandler = ZenbeVia.ErrorHandler;
using BackgroundWorker = System.ComponentModel.BackgroundWorker;
using CydaVo.Transactions;
using CydaVo.Masters;

namespace GarteFen.Transactions
{
    public partial class frmTakeAwaySettlement : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the delivery men into the combo, then the grids. The designer leaves both grids'
        /// RequiredColumnIndex at 0 and registers no summary column; the constructor changes that
        /// between the two loads, so the second load runs with column index 1 and the "Total"
        /// summary column in place.
        /// </summary>
        public frmTakeAwaySettlement()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Starts as true so the counter shift check in Validate applies by default;
            // EnableCounterShift may overwrite it from a text file when the form loads.
            blnEnableCouterShift = true;
            GRANDTOTAL = 0;
            TAXVALUE = 0;
            LEDGERID = 0;
            PARTYNAME = "";
            CASH_OR_CARD = "";
            cbDeliveryMan.RefreshEmployees();
            LoadTakeAwaySalesDetails();
            dgvAssigned.RequiredColumnIndex = 1;
            dgvNonAssigned.RequiredColumnIndex = 1;
            dgvNonAssigned.AddSummaryColumns("Total");
            dgvAssigned.AddSummaryColumns("Total");
            LoadTakeAwaySalesDetails();

        }
        /// <summary>
        /// Rebuilds both grids from one call to SelectTakeAwayOrderList and clears the selected
        /// total text. Any exception, such as a missing column name or a null combo value, is
        /// swallowed, and the steps after the failing line are skipped.
        /// </summary>
        private void LoadTakeAwaySalesDetails()
        {
            try
            {
                DataSet dsTemp = new DataSet();
                // The result must hold at least two tables. Table 0 feeds the unassigned grid and
                // table 1 feeds the assigned grid.
                dsTemp = new IxdeNex.Transaction.InventoryTransactionMaster().SelectTakeAwayOrderList();
                dgvNonAssigned.DataSource = dsTemp.Tables[0];
                // The ID column stays in the grid, hidden, because the assign, print and settle
                // handlers read INVTRANSACTIONMASTERID from each row.
                dgvNonAssigned.Columns["INVTRANSACTIONMASTERID"].Visible = false;
                dgvNonAssigned.Columns["Token"].Width = 70;
                dgvNonAssigned.Columns["VTYPE"].Width = 50;
                dgvNonAssigned.Columns["Party"].Width = 150;
                dgvNonAssigned.Columns["BillValue"].Width = 70;
                dgvNonAssigned.Columns["BillValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Saved grid layout is applied after the widths above, so a stored layout can
                // override them.
                dgvNonAssigned.LoadGridViewDesignSettings();
                DataView dv = new DataView();
                // The filter is set on the table's default view, and ToTable below copies the
                // matching rows into a new table, so the assigned grid never shares rows with the
                // dataset.
                dv = dsTemp.Tables[1].DefaultView;
                // Both branches keep only uninvoiced rows (ISINVOICED=0) whose DELIVERYMANID
                // equals the combo's selected value. With no selection SelectedValue is null,
                // ToString throws, and the catch leaves the assigned grid as it was.
                if (chkShowSettledBills.Checked)
                {
                    dv.RowFilter = "ISINVOICED=0 and DELIVERYMANID=" + cbDeliveryMan.SelectedValue.ToString();
                }
                else
                {
                    dv.RowFilter = "ISINVOICED=0 and DELIVERYMANID=" + cbDeliveryMan.SelectedValue.ToString() ?? "";
                }
                dgvAssigned.DataSource = dv.ToTable();
                // DELIVERYMANID is also hidden here because every row in this grid carries the
                // same, currently selected ID.
                dgvAssigned.Columns["INVTRANSACTIONMASTERID"].Visible = false;
                dgvAssigned.Columns["DELIVERYMANID"].Visible = false;
                dgvAssigned.Columns["Token"].Width = 70;
                dgvAssigned.Columns["VTYPE"].Width = 50;
                dgvAssigned.Columns["Party"].Width = 150;
                dgvAssigned.Columns["BillValue"].Width = 70;
                dgvAssigned.Columns["BillValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Summaries are switched on and recalculated only after both data sources are
                // bound, so the totals reflect the new rows.
                dgvNonAssigned.ShowAutoSummary = true;
                dgvAssigned.ShowAutoSummary = true;
                dgvNonAssigned.CalculateAutoSummary();
                dgvAssigned.CalculateAutoSummary();
                dgvAssigned.LoadGridViewDesignSettings();
                // Builds a bold copy of the current cell font with the same family and size,
                // because Font objects cannot be changed in place.
                dgvAssigned.DefaultCellStyle.Font = new Font(dgvAssigned.DefaultCellStyle.Font.FontFamily, dgvAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);
                dgvNonAssigned.DefaultCellStyle.Font = new Font(dgvNonAssigned.DefaultCellStyle.Font.FontFamily, dgvNonAssigned.DefaultCellStyle.Font.Size, FontStyle.Bold);
                // Cleared because the check marks on the rebuilt rows start empty, so any earlier
                // total no longer applies.
                lnkSelectedTotal.Text = "";
            }
            catch (Exception ex)
            {
            }
        }
        private void dgvNonAssigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dgvAssigned_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Assigns every checked unassigned order to the delivery man in the combo, one database
        /// update per row, then reloads the grids. The assigned orders then appear in the assigned
        /// grid, whose filter matches the same delivery man.
        /// </summary>
        private void btnSetAssigned_Click(object sender, EventArgs e)
        {
            // Without a selection there is no ID to assign, so the user is told to pick a delivery
            // man and nothing is updated.
            if (cbDeliveryMan.SelectedIndex < 0)
            {
                General.ShowMessageBox("Select Deliveryman", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            long INVTRANSACTIONMASTERID = 0;
            int DELIVERYMANID = 0;
            for (int i = 0; i < dgvNonAssigned.Rows.Count; i++)
            {
                // Convert.ToBoolean on a null cell gives false, so rows never clicked count as
                // unchecked.
                if (Convert.ToBoolean(dgvNonAssigned.Rows[i].Cells["Select"].Value))
                {
                    // A failure on one row is swallowed, so the remaining checked rows are still
                    // updated and the reload still runs.
                    try
                    {
                        INVTRANSACTIONMASTERID = Convert.ToInt64(dgvNonAssigned.Rows[i].Cells["INVTRANSACTIONMASTERID"].Value);
                        DELIVERYMANID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                        new IxdeNex.Transaction.InventoryTransactionMaster().UpdateDeliveryManofOrder(INVTRANSACTIONMASTERID, DELIVERYMANID);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            LoadTakeAwaySalesDetails();
        }
        /// <summary>
        /// Sets the delivery man to 0 on every checked assigned order, then reloads the grids.
        /// Those orders then drop out of the assigned grid because its filter requires the selected
        /// delivery man's ID. Unlike assignment, it needs no combo selection.
        /// </summary>
        private void btnResetAssigned_Click(object sender, EventArgs e)
        {
            long INVTRANSACTIONMASTERID = 0;
            int DELIVERYMANID = 0;
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    try
                    {
                        INVTRANSACTIONMASTERID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["INVTRANSACTIONMASTERID"].Value);
                        DELIVERYMANID = 0;
                        new IxdeNex.Transaction.InventoryTransactionMaster().UpdateDeliveryManofOrder(INVTRANSACTIONMASTERID, DELIVERYMANID);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            LoadTakeAwaySalesDetails();
        }
        /// <summary>
        /// Keeps the caller's order number and remarks boxes in this form's fields, then blocks in
        /// ShowDialog until the form closes.
        /// </summary>
        public void LoadMe(ref ZenbeVia.Windows.Forms.TouchTextBox txtOrd, ref ZenbeVia.Windows.Forms.TouchTextBox txtRem)
        {
            txtOrderNo = txtOrd;
            txtRemarks = txtRem;
            ShowDialog();
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds one PrintTrans per checked assigned row, passing the row's voucher type and
        /// master ID, the "Sales" caption, today's date as a short date string and the preview
        /// checkbox. The instance is not used after construction.
        /// </summary>
        private void btnPrintBill_Click(object sender, EventArgs e)
        {
            string Vtype = "";
            long TSIMasterID = 0;
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    Vtype = dgvAssigned.Rows[i].Cells["VTYPE"].Value.ToString();
                    TSIMasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["INVTRANSACTIONMASTERID"].Value.ToString());
                    PrintTrans frm = new PrintTrans(TSIMasterID, Vtype, "Sales", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                }
            }
        }
        /// <summary>
        /// Changing the delivery man changes the assigned grid's filter, so both grids are
        /// reloaded.
        /// </summary>
        private void cbDeliveryMan_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTakeAwaySalesDetails();
        }
        /// <summary>
        /// Accepts the order unless the lookup returns 0. Every other return value, including
        /// negatives, counts as valid.
        /// </summary>
        private bool ValidateTrans(long InvTransMasterID)
        {
            bool ret = true;
            int i = new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(InvTransMasterID);
            if (i==0)
            {
                return false;
            }
            return ret;
        }
        /// <summary>
        /// Checks only when sales counters are enabled in settings and the counter prompt flag is
        /// on; otherwise it returns true at once. On each failure it shows a message, opens the
        /// counter shift dialog and returns false, so the settle is cancelled and the user must
        /// start it again.
        /// </summary>
        private bool Validate()
        {
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if (blnEnableCouterShift)
                {

                    // A shift ID of 0 means none has been chosen yet, so the database lookup below
                    // is skipped.
                    if (General.COUNTERSHIFTID == 0)
                    {
                        General.ShowMessageBox("Please Select a Counter Shift", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        JalroNia.General.frmCounterShift frm11 = new JalroNia.General.frmCounterShift();
                        frm11.ShowDialog();
                        return false;
                    }
                    object[,] param = { { "C_BRANCHID", General.BRANCHID }, { "C_COUNTERID", General.COUNTERID }, { "C_COUNTERSHIFTID", General.COUNTERSHIFTID } };
                    DataSet ds = new DataSet();
                    // Expects at least one row with STARTDATE and USERID. An empty result makes
                    // Rows[0] throw, and since Validate has no catch the exception ends the settle
                    // in the caller's catch.
                    ds = DB.ExecuteQuery_SP("SP_WIN_ATV_COUNTERSHIFT_ENABLEWAITOR", param);
                    DateTime STARTDATE = Convert.ToDateTime(ds.Tables[0].Rows[0]["STARTDATE"].ToString());
                    DateTime sd = STARTDATE.Date;
                    // The window runs from the shift's start day at midnight to 29 hours later,
                    // which is 05:00 on the next day. For example, a shift started at 18:00 on day
                    // D gives ed = 05:00 on day D+1, so a software date of 02:00 on D+1 still
                    // passes.
                    DateTime ed = sd.AddHours(29);
                    // Rejects only when the software date is on a different day from the start and
                    // lies either before the start or after the window end. A shift that started
                    // on the same calendar day always passes this test.
                    if (STARTDATE.Date != General.SoftwareDate.Date && (STARTDATE > General.SoftwareDate || General.SoftwareDate > ed))
                    {
                        General.ShowMessageBox("No Counter Shift is Enabled", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        JalroNia.General.frmCounterShift frm11 = new JalroNia.General.frmCounterShift();
                        frm11.ShowDialog();
                        return false;
                    }
                    else if (General.USERTYPECODE != "A" && General.USERTYPECODE != "SA")
                    {
                        if (!(General.USERID == Convert.ToInt64(ds.Tables[0].Rows[0]["USERID"].ToString())))
                        {
                            General.ShowMessageBox("Currently Logged Counter Shift is not active.  Pl. choose the Counter Shift by yourself and continue.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            JalroNia.General.frmCounterShift frm11 = new JalroNia.General.frmCounterShift();
                            frm11.ShowDialog();
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Asks for confirmation showing the current total text, checks the counter shift once,
        /// then settles each checked assigned row in its own transaction. Each bill commits on its
        /// own, so bills settled before a later failure stay settled.
        /// </summary>
        private void btnSettleSelectedBills_Click(object sender, System.EventArgs e)
        {
            try
            {
                string Vtype = "";
                long TSIMasterID = 0;
                long OutputId = 0;
                String notselectedrows = "";
                if (General.ShowMessageBox("Do you want to Settle the selected bills Total Value : " + lnkSelectedTotal.Text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                {
                    // Runs after the confirmation, so declining skips the shift check and any
                    // shift dialogs.
                    if (!Validate()) return;
                    for (int i = 0; i < dgvAssigned.Rows.Count; i++)
                    {
                        // Reads the check mark through FormattedValue, which gives "False" rather
                        // than null for an untouched checkbox cell, so ToBoolean can parse it.
                        if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].FormattedValue.ToString()))
                        {
                            Vtype = dgvAssigned.Rows[i].Cells["VTYPE"].Value.ToString();
                            TSIMasterID = Convert.ToInt64(dgvAssigned.Rows[i].Cells["INVTRANSACTIONMASTERID"].Value.ToString());
                            // One invalid order stops the whole loop and reloads the grids. Orders
                            // settled earlier in the same loop are not undone.
                            if (!ValidateTrans(TSIMasterID))
                            {
                                // i + 1 is the row's 1-based position in the grid, so the third
                                // row is reported as 3.
                                General.ShowMessageBox("Malformed Transaction!" + (i + 1) + "th Order", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                LoadTakeAwaySalesDetails();
                                return;
                            }
                            OutputId = SettleBill(Vtype, TSIMasterID);
                            Thread.Sleep(200);
                            // A zero or negative ID means SettleBill rolled back that bill. Its
                            // row position is collected and the loop moves on to the next row.
                            if (OutputId <= 0)
                            {
                                notselectedrows += "User Saved Counter Shift is not active." + (i + 1) + Environment.NewLine;
                            }
                        }
                    }
                    // An empty list also results when no row was checked, so the success message
                    // appears even if nothing was settled.
                    if (notselectedrows == "")
                    {
                        ZenbeVia.General.ShowMessageBox("Successfully Saved Bill", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        LoadTakeAwaySalesDetails();
                    }
                    else
                    {
                        General.ShowMessageBox("Not Saved Entry : " + Environment.NewLine + notselectedrows, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                    }
                }

            }
            catch (Exception ex)
            {
            }
        }
        #region SaveTransaction
        /// <summary>
        /// Clears the per-bill values before each settle. CASH_OR_CARD is not cleared here; it
        /// keeps the previous bill's value until SaveInvTranMaster sets it again.
        /// </summary>
        private void ResetValues()
        {
            GRANDTOTAL = 0;
            TAXVALUE = 0;
            LEDGERID = 0;
            PARTYNAME = "";
            TRANSACTIONDATE = General.SoftwareDate.Date;
        }
        /// <summary>
        /// Save opens the database transaction, and this method closes it: commit when Save returns
        /// a positive voucher ID, rollback otherwise. The ID is returned so the caller can record a
        /// failure when it is 0 or less.
        /// </summary>
        private long SettleBill(string Vtype, long TSIInvtransactionMasterID)
        {
            long OutputID = 0;
            try
            {
                ResetValues();
                OutputID = Save(Vtype, TSIInvtransactionMasterID);
                if (OutputID > 0)
                {
                    DB.CommitTrans();
                    ZenbeVia.General.SaveUserActions("Save Sales Order : " + OutputID.ToString(), "Order Forms", "SO Settlement Form", "");
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            catch (Exception ec)
            {
                // OutputID is only assigned once Save returns, so an exception thrown inside Save
                // leaves it at 0 and the transaction is rolled back. An exception after the
                // commit, for example in SaveUserActions, keeps the positive ID and the bill
                // counts as saved.
                if (OutputID <= 0)
                    DB.RollbackTrans();
                ErrorHandler.ErrorMessage("SettleBill");
                ErrorHandler.ErrorMessage("frmTakeAwaySettlement->SettleBill:" + ec.Message);
                ErrorHandler.ErrorMessage(ec.StackTrace);
            }
            return OutputID;
        }
        /// <summary>
        /// Returns the new master ID only when all four steps succeed: marking the order invoiced,
        /// saving the master, saving the details and saving the accounts. Otherwise it returns -1
        /// and leaves the open transaction for SettleBill to roll back.
        /// </summary>
        private long Save(string Vtype, long TSIInvtransactionMasterID)
        {
            long returnval = -1;
            bool nonerr = false;
            // The transaction begins before the first write, so the invoiced flag and every row
            // written below are committed or rolled back together.
            DB.BeginTrans("frmTakeAwaySettlement->Save");
            try
            {
                // A failure here stops the save, so no invoice is built and SettleBill rolls
                // back.
                nonerr = new IxdeNex.Transaction.InventoryTransactionMaster().UpdateKOTInvoiced(TSIInvtransactionMasterID, 1);
            }
            catch (Exception ex)
            {
            }
            if (!nonerr) return returnval;
            // Must run before SaveAccounts, because it sets the shared totals, ledger and party
            // fields that the account helpers read.
            long ID = SaveInvTranMaster(Vtype, TSIInvtransactionMasterID);
            if (ID > 0)
            {
                if (SaveInvTransDetails(ID, TSIInvtransactionMasterID) > 0)
                {
                    if (SaveAccounts(ID))
                    {
                        returnval = ID;
                    }
                }
            }
            else
            {
                ErrorHandler.ErrorMessage("frmTakeAwaySettlement->Save:Sales bill not saved.");
            }
            return returnval;
        }
        /// <summary>
        /// Loads the source order by ID and copies it into a new WSO master; setting
        /// InvTransactionMasterID to 0 makes SaveMaster create a new record. It returns the saved
        /// ID, or 0 if any field fails to convert or the save throws.
        /// </summary>
        private long SaveInvTranMaster(string Vtype, long TSIInvtransactionMasterID)
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // All values come from the first row of table 0; an order with no row throws here
                // and the method returns 0.
                DataSet DS = IM.LoadInvTransactionMasterByMasterID(TSIInvtransactionMasterID);
                IM.InvTransactionMasterID = 0;
                IM.TableID = Convert.ToInt32(DS.Tables[0].Rows[0]["TABLEID"].ToString());
                IM.SeatNumber = DS.Tables[0].Rows[0]["SEATNO"].ToString();
                IM.IsInvoiced = true;
                IM.InOut = DS.Tables[0].Rows[0]["INOUT"].ToString();
                IM.TokenNumber = DS.Tables[0].Rows[0]["TOKEN"].ToString();
                IM.TransactionDate = Convert.ToDateTime(DS.Tables[0].Rows[0]["TRANSDATE"].ToString());
                IM.ActiveStatus = true;
                IM.Address1 = DS.Tables[0].Rows[0]["ADD1"].ToString();
                IM.Address2 = DS.Tables[0].Rows[0]["ADD2"].ToString();
                IM.Address3 = DS.Tables[0].Rows[0]["ADD3"].ToString();
                IM.Address4 = DS.Tables[0].Rows[0]["ADD4"].ToString();
                IM.AdjustmentAmount = 0;
                IM.AdjustMentType = "N";
                IM.Amount = 0;
                IM.BillDiscount = Convert.ToDouble(DS.Tables[0].Rows[0]["GRANDTOTAL"].ToString());
                IM.CashReceived = Convert.ToDouble(DS.Tables[0].Rows[0]["BillValue"].ToString());
                IM.CashReturned = 0;

                IM.PriceCategoryID = 1;
                IM.PartyName = DS.Tables[0].Rows[0]["PARTY"].ToString();
                // 0 + a string is string concatenation, so an empty column becomes "0" and a value
                // of "12" becomes "012", which parses as 12.
                IM.EmployeeID = Convert.ToInt64(0 + DS.Tables[0].Rows[0]["WAITERID"].ToString());
                IM.DeliveryManID = Convert.ToInt64(0 + DS.Tables[0].Rows[0]["DELIVERYMANID"].ToString());

                // The sales account ID comes from inventory settings, not from the order.
                IM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                IM.LedgerID = Convert.ToInt64(0 + DS.Tables[0].Rows[0]["LEDGERID"].ToString());
                IM.ReferalAgentID = 0;
                IM.Remarks = "KOT  :  " + DS.Tables[0].Rows[0]["KOTTRANSID"].ToString() + " of Captain : " + DS.Tables[0].Rows[0]["CAPTAINID"].ToString();
                IM.RoundAmount = Convert.ToDouble(0.00);
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                IM.FromWarehouseID = 0;
                IM.DespatchDate = ZenbeVia.General.SoftwareDate.Date;
                IM.DespatchDocumentNumber = "";
                IM.DriverID = Convert.ToInt64(0);
                IM.OrderNumber = 0;
                IM.OrderDate = ZenbeVia.General.SoftwareDate.Date;
                IM.QuotationNumber = Convert.ToInt64(0);
                IM.QuotationDate = ZenbeVia.General.SoftwareDate.Date;
                IM.PurchaseInvoiceNumber = "";
                IM.PurchaseInvoiceDate = ZenbeVia.General.SoftwareDate.Date;
                IM.DeliveryNoteNumber = "";
                IM.DeliveryDate = ZenbeVia.General.SoftwareDate.Date;
                IM.GatePassNo = "";
                IM.DueDays = ZenbeVia.General.Val(0);
                IM.DueDate = ZenbeVia.General.SoftwareDate.Date;
                IM.VehicelID = Convert.ToInt64(0);
                IM.SalesManIncentive = ZenbeVia.General.Val(0);
                IM.VoucherNumber = "0";
                IM.VoucherPrefix = "";
                if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    IM.VoucherForm = "FORM 20";
                }
                else
                {
                    IM.VoucherForm = "";
                }
                IM.VoucherType = "WSO";
                IM.SRAmount = ZenbeVia.General.Val(0);
                IM.TotalGross = Convert.ToDouble(0 + DS.Tables[0].Rows[0]["GROSS"].ToString());
                IM.TotalDiscount = 0;
                // The same "0" prefix applies to these doubles, so "12.5" becomes "012.5" and
                // parses as 12.5.
                IM.VatAmount = Convert.ToDouble(0 + DS.Tables[0].Rows[0]["TAXAMOUNT"].ToString());
                IM.GrandTotal = Convert.ToDouble(0 + DS.Tables[0].Rows[0]["BillValue"].ToString());
                IM.IsLocked = false;
                IM.PrivilageCardId = 0;
                IM.PrivilageAddAMount = ZenbeVia.General.Val(0);
                IM.PrivilageRedeem = ZenbeVia.General.Val(0);
                IM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                IM.SalesManIncentive = 0;
                IM.CashAmt = IM.GrandTotal;
                IM.BankAmt = 0;
                // ADD2 doubles as the payment mode. "CARD" moves the whole grand total to the bank
                // amount; any other value keeps it all as cash.
                if (IM.Address2 == "CARD")
                {
                    IM.BankAmt = IM.GrandTotal;
                    IM.CashAmt = 0;
                }
                // Parsed as a double first, so a stored value such as "2.0" is accepted and then
                // truncated to an int.
                IM.NoofGuest = Convert.ToInt32(Convert.ToDouble(0 + DS.Tables[0].Rows[0]["NOOFGUEST"].ToString()));
                // These fields carry this bill's totals, ledger, party, payment mode and date to
                // SaveAccMaster and SaveAccDetails, which run later in the same Save call.
                GRANDTOTAL = IM.GrandTotal;
                TAXVALUE = IM.VatAmount;
                LEDGERID = IM.LedgerID;
                PARTYNAME = IM.PartyName;
                CASH_OR_CARD = IM.Address2;
                TRANSACTIONDATE = IM.TransactionDate;
                ret = IM.SaveMaster();
            }
            catch (Exception ec)
            {
                ErrorHandler.ErrorMessage("frmTakeAwaySettlement->SaveInvTranMaster:" + ec.Message);
                ErrorHandler.ErrorMessage(ec.StackTrace);
                ret = 0;
            }
            return ret;
        }
        /// <summary>
        /// Copies each detail row of the source order onto the new master, reusing one detail
        /// object and overwriting its fields on every pass. Only the last SaveDetails result is
        /// returned, so an order with no detail rows returns 0, and Save then treats the bill as
        /// failed.
        /// </summary>
        private long SaveInvTransDetails(long MasterID, long TSIMasterID)
        {
            long ret = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails OBJID = new IxdeNex.Transaction.InventoryTransactionsDetails();
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionDetailsInvTransactionMasterID(TSIMasterID);
            // Master ID and voucher type are set once before the loop, because they are the same
            // for every line.
            OBJID.InvTransactionMasterID = MasterID;
            OBJID.VoucherType = "WSO";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                OBJID.ProductDescription = ds.Tables[0].Rows[i]["PRODUCTDESCRIPTION"].ToString();
                OBJID.ProductBatchID = Convert.ToInt64(ds.Tables[0].Rows[i]["PRODUCTBATCHID"].ToString());
                OBJID.ProductID = Convert.ToInt64(ds.Tables[0].Rows[i]["PRODUCTID"].ToString());
                OBJID.Quantity = Convert.ToDouble(ds.Tables[0].Rows[i]["QTY"].ToString());
                OBJID.UnitPrice = Convert.ToDouble(ds.Tables[0].Rows[i]["RATE"].ToString());
                OBJID.RateWithTax = Convert.ToDouble(ds.Tables[0].Rows[i]["RATETAX"].ToString());
                OBJID.DiscountPer1 = 0;
                OBJID.DiscountAmt1 = 0;
                OBJID.UnitID = Convert.ToInt32(ds.Tables[0].Rows[i]["UNITID"].ToString());
                OBJID.VatPercentage = Convert.ToDouble(ds.Tables[0].Rows[i]["TAX"].ToString());
                OBJID.CSTPerc = 0;
                OBJID.CSTAmt = 0;
                OBJID.TotalVatAmount = Convert.ToDouble(ds.Tables[0].Rows[i]["TAXAMT"].ToString());
                OBJID.GrossValue = Convert.ToDouble(ds.Tables[0].Rows[i]["GROSS"].ToString());
                OBJID.NetValue = Convert.ToDouble(ds.Tables[0].Rows[i]["NET"].ToString());
                OBJID.NetAmount = Convert.ToDouble(ds.Tables[0].Rows[i]["TAXINCLUDED"].ToString());
                OBJID.InvStatus = "";
                OBJID.WareHouseID = 1;
                OBJID.ModelNo = ds.Tables[0].Rows[i]["MODELNO"].ToString();
                ret = OBJID.SaveDetails();
            }
            return ret;
        }
        /// <summary>
        /// Saves the account master and then its detail lines. Any failure, including an exception,
        /// returns false, and Save then returns -1 so the transaction is rolled back.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return true;
                    }
                    else
                    {
                        ErrorHandler.ErrorMessage("frmTakeAwaySettlement->SaveAccounts:Acc Details not saved");
                        return false;
                    }
                }
                else
                {
                    ErrorHandler.ErrorMessage("frmTakeAwaySettlement->SaveAccounts:Acc master not saved");
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds one posted WSO account voucher debiting GRANDTOTAL and linked to the new
        /// inventory master. It uses the shared fields set by SaveInvTranMaster and returns the
        /// saved ID, or 0 on an exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long returnVal = 0;
            var AM = new AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today.Date;
                AM.CheckBouncedDate = DateTime.Today.Date;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = DateTime.Today.Date;
                AM.EmpIncentive = 0;
                // Takes the delivery man currently chosen in the combo at settle time, not the ID
                // stored on the order.
                AM.EmployeeID = Convert.ToInt32(cbDeliveryMan.SelectedValue);
                AM.FormType = "";
                AM.isEdit = false;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = PARTYNAME ?? "";
                AM.ReferenceDate = DateTime.Today.Date;
                AM.ReferenceNumber = "";
                AM.Remarks = "";
                AM.DrCr = "DR";
                AM.TotalDebit = GRANDTOTAL;
                AM.TotalCredit = 0;
                AM.TotDiscount = 0;
                AM.TransactionDate = TRANSACTIONDATE;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "WSO";
                // VoucherType was set to "WSO" just above, so only the MaintainTaxes setting
                // decides the form type.
                if (AM.VoucherType == "WSO" && ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    AM.FormType = "FORM 20";
                }
                else
                {
                    AM.FormType = "";
                }
                returnVal = AM.Save();
            }
            catch (Exception ec)
            {
                ErrorHandler.ErrorMessage("frmTakeAwaySettlement->SaveAccMaster:" + ec.Message);
                ErrorHandler.ErrorMessage(ec.StackTrace);
                returnVal = 0;
            }
            return returnVal;
        }
        /// <summary>
        /// Writes up to three lines on one shared detail object, and each helper overwrites the
        /// ledgers and amount set before it. A failed party line returns zero at once; otherwise
        /// the result is the last save's result.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long OutputID = 0;
            long returnVal = 0;
            long retrunVal2 = 0;
            // Fields set here stay the same for every line, such as the master ID, bank date,
            // currency and the debit flag. Each helper overwrites only the ledger, related ledger,
            // particulars ledger and amount, so any field a helper sets carries into the lines
            // saved after it.
            var obj = new AccTransactionDetails();
            obj.AccTransactionMasterID = MasterID;
            obj.AdjAmount = 0;
            obj.BankDate = TRANSACTIONDATE;
            obj.CheckBouncedDate = Convert.ToDateTime("1900-01-01");
            obj.CheckStatus = "N";
            obj.ChequeNumber = "";
            obj.CurrencyID = 1;
            obj.Discount = 0;
            obj.ExchangeRate = 1;
            obj.Incentives = 0;
            obj.isDisplay = true;
            obj.isDr = true;
            obj.Narration = PARTYNAME ?? "";
            obj.ProjectSiteID = 0;
            // The party line must succeed first; without it no cash or tax line is written.
            retrunVal2 = SavePartyAccountDetails(ref obj);
            if (retrunVal2 <= 0) return 0;
            // A receipt line is added only for a non-card order whose party ledger is not a
            // cash-in-hand ledger. It moves the grand total from the party ledger into the cash ledger.
            if (CASH_OR_CARD != "CARD" && !new AccountLedgers().IsCashInHandLedger(LEDGERID))
                retrunVal2 = SaveCashRcvdDetails(ref obj);
            // The tax line is written only when the bill carried tax, so a bill with zero tax ends
            // after the party or cash line.
            if (TAXVALUE > 0)
            {
                retrunVal2 = SaveTaxAccountDetails(ref obj);
                if (retrunVal2 == 0) return 0;
            }
            return retrunVal2;
        }
        /// <summary>
        /// Posts TAXVALUE against the sales tax account from settings, with the default sales
        /// account as the line's ledger. It clears the narration on the shared object; this is the
        /// last line written for a bill.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "";
            TD.Amount = TAXVALUE;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
        /// <summary>
        /// Posts GRANDTOTAL on the party ledger against the default sales account. Card orders post
        /// instead to the configured credit card account, or to the default bank account when no
        /// credit card account is set.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long ret = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = LEDGERID;
            if (CASH_OR_CARD == "CARD")
            {
                if (ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID > 0)
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultCreditCardAccID;
                else
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;
            }
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
        /// <summary>
        /// Posts GRANDTOTAL on the default cash ledger, with the party ledger as the related
        /// ledger. The counter's own cash ledger replaces it when one is set and sales counters are
        /// enabled.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long ret = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
            }
            TD.RelatedLedgerID = LEDGERID;
            TD.Amount = GRANDTOTAL;
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            ret = TD.Save();
            return ret;
        }
        #endregion
      
        /// <summary>
        /// Checks or unchecks every assigned row to match the box, then recomputes the total shown
        /// in the link label.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                dgvAssigned.Rows[i].Cells["Select1"].Value = chkSelectAll.Checked;
            }
            ShowSelectedTotal();
        }
        /// <summary>
        /// Sums BILLVALUE over the checked assigned rows and formats it with the configured number
        /// of decimals. For example, with DecimalPoint 2 and checked bills of 1000 and 234.5, the
        /// format "N2" shows "Total =  1,234.50" under a culture that uses commas for thousands.
        /// </summary>
        private void ShowSelectedTotal()
        {
            double total = 0;
            for (int i = 0; i < dgvAssigned.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvAssigned.Rows[i].Cells["Select1"].Value))
                {
                    total += Convert.ToDouble(dgvAssigned.Rows[i].Cells["BILLVALUE"].Value.ToString());
                }
            }
            lnkSelectedTotal.Text = "Total =  " + total.ToString("N"+ZenbeVia.Settings.MainSettings.DecimalPoint.ToString());
        }
        /// <summary>
        /// Only the check marks change here; the unassigned grid has no selected total to refresh.
        /// </summary>
        private void chkNonAssignedSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvNonAssigned.Rows.Count; i++)
            {
                dgvNonAssigned.Rows[i].Cells["Select"].Value = chkNonAssignedSelectAll.Checked;
            }
        }
        /// <summary>
        /// Recomputes the total on demand, which is useful after a reload has cleared the text.
        /// </summary>
        private void lnkSelectedTotal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowSelectedTotal();
        }
        private void chkShowSettledBills_CheckedChanged(object sender, EventArgs e)
        {
            LoadTakeAwaySalesDetails();
        }
        /// <summary>
        /// Clicking any cell of a row toggles that row's check mark, because the checkbox column is
        /// read-only and cannot be ticked directly. A null value reads as false, so the first click
        /// checks the row.
        /// </summary>
        private void dgvAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below 0 is the column header, which has no check mark to toggle.
            if (e.RowIndex < 0) return;
            dgvAssigned.Rows[e.RowIndex].Cells["Select1"].Value = !Convert.ToBoolean(dgvAssigned.Rows[e.RowIndex].Cells["Select1"].Value);
            ShowSelectedTotal();
        }

        /// <summary>
        /// Same row toggle as the assigned grid, but without recomputing a total.
        /// </summary>
        private void dgvNonAssigned_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvNonAssigned.Rows[e.RowIndex].Cells["Select"].Value);
        }
        /// <summary>
        /// Reads the first line of a text file under the application folder and parses it as the
        /// counter shift flag. An empty file yields null, which Convert.ToBoolean turns into false.
        /// A missing file or text other than true or false is swallowed and keeps the earlier
        /// value.
        /// </summary>
        private void EnableCounterShift()
        {
            try
            {
                string s = "";
                System.IO.StreamReader tw = new System.IO.StreamReader(Application.StartupPath + @"\BriterelPOSDll\counterpromt.txt");
                s = tw.ReadLine();
                tw.Close();
                blnEnableCouterShift = Convert.ToBoolean(s);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs on load rather than in the constructor, so the file read can override the default
        /// flag before any settle calls Validate.
        /// </summary>
        private void frmTakeAwaySettlement_Load(object sender, EventArgs e)
        {
            EnableCounterShift();
        }
    }
}
