/*
 * Runs two branch-transfer maintenance jobs from one tabbed form. The first tab lists BTO vouchers
 * for a date range and passes each grid row to frmBranchTransfer.ModifyBTO. The second tab loads
 * products through a stored procedure and recomputes each row's price difference and amount from
 * an entered difference. On Process it posts, inside one database transaction, a transfer from
 * every branch other than 1 to branch 1, then a transfer from branch 1 back to each branch, and
 * finally a supplier debit note. The posting methods share fields that btnProcess_Click sets
 * before each call (FromBranchID, ToBranchID, GrandTotal, BTOFromBRanch,
 * RefInvTransactionMasterID, AccMasterID), and they depend on the global ZenbeVia.General.BRANCHID
 * being swapped while they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;

namespace JalroNia.General
{
    public class frmBTOModify : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set by SaveBTOForPromotion to the ID of the sending master it just saved.
        /// SaveInvTranMaster_RefBranch reads it to link the receiving voucher to that master.
        /// </summary>
        public long RefInvTransactionMasterID = 0;
        /// <summary>
        /// Set by btnProcess_Click for each branch before SaveBTOForPromotion runs. The save
        /// methods read them for the voucher branch, the reference branch, the ledger lookup and
        /// the row filtering. Branch 1 is one side of every transfer posted here.
        /// </summary>
        public int FromBranchID = 0, ToBranchID = 0;
        /// <summary>
        /// Only used in the address and party text of the two inventory masters, for example "BTO
        /// To " + ToBranchName.
        /// </summary>
        public string FromBranchName = "", ToBranchName = "";
        /// <summary>
        /// Per-branch total set by btnProcess_Click. It becomes TotalGross and GrandTotal of both
        /// inventory masters, the debit or credit total in SaveAccMaster and the Amount of every
        /// SaveAccDetails line.
        /// </summary>
        public double GrandTotal = 0;

        /// <summary>
        /// True during the first pass of btnProcess_Click (branch to 1) and false during the second
        /// (1 to branch). It picks the row filter in both detail savers: dgvPromotion_nBranchID
        /// against FromBranchID, or nRefBranchID against ToBranchID.
        /// </summary>
        private bool BTOFromBRanch = false;
        /// <summary>
        /// Table 1 of the last loaded dataset. Its nBranchID and vEmpName columns drive both passes
        /// of btnProcess_Click.
        /// </summary>
        DataTable dtDistinctBranches = new DataTable();
        /// <summary>
        /// Only assigned here, so every posting in this form goes through the "BO" branch of each
        /// test on this field.
        /// </summary>
        private string VOUCHERTYPE = "BO";

        /// <summary>
        /// Hands an account master ID to the account detail saves. SaveInvTranMaster_RefBranch and
        /// SaveInvTransDetails store a new ID here, and the SaveAccDetails call that follows
        /// attaches its line to it. Each detail save must therefore run after its matching master
        /// save.
        /// </summary>
        private long AccMasterID = 0;
        #region Constructors

        public frmBTOModify()
        {
            InitializeComponent();
            // Both BTO date pickers start at the application's software date rather than the
            // machine clock.
            dtpToBTO.Value = dtpFromBTO.Value = ZenbeVia.General.SoftwareDate;
            // TabPages[1] is the Auto Price Protection page, and Hide is called on it at
            // construction.
            tabControl1.TabPages[1].Hide();
        }

        #endregion

        private void btnStartModifyBTO_Click(object sender, EventArgs e)
        {
            // Does nothing unless the confirmation box is ticked; the same box sets the button's
            // Enabled state in chkProceedBTOModify_CheckedChanged.
            if (!chkProceedBTOModify.Checked) return;
            // One frmBranchTransfer instance, created with true, is reused for every row. Only its
            // ModifyBTO method is called, and this method does not show it.
            JalroNia.Inventory.Transactions.frmBranchTransfer BranchTransferForm = new JalroNia.Inventory.Transactions.frmBranchTransfer(true);
            Int64 SessionID = 0, BillNumber = 0;
            Int32 NewBranchID = 0;
            String OldVoucherType = "", NewVoucherType = "", OldVoucherNumber = "";


            progressBar1.Visible = true;
            progressBar1.Minimum = 1;
            // The bar's range is sized from the grid row count, and PerformStep is called once per
            // processed row.
            progressBar1.Maximum = dgvBTOModify.Rows.Count;
            ZenbeVia.General.GetSessionID(); SessionID = Convert.ToInt64(ZenbeVia.General.SESSIONID);
            for (int i = 0; i < dgvBTOModify.Rows.Count; i++)
            {
                // Each row needs non-null values in these five columns, because Value.ToString()
                // is called on each of them.
                BillNumber = Convert.ToInt64(dgvBTOModify.Rows[i].Cells["nInvTransactionMasterID"].Value.ToString());
                NewBranchID = Convert.ToInt32(dgvBTOModify.Rows[i].Cells["nNewBranchID"].Value.ToString());
                OldVoucherType = dgvBTOModify.Rows[i].Cells["vOldVoucherType"].Value.ToString();
                NewVoucherType = dgvBTOModify.Rows[i].Cells["vNewVoucherType"].Value.ToString();
                OldVoucherNumber = dgvBTOModify.Rows[i].Cells["vOldVoucherNumber"].Value.ToString();
                // The argument order differs from the reads above: the old voucher number comes
                // before the new voucher type, and the old type comes last.
                BranchTransferForm.ModifyBTO(BillNumber, NewBranchID, OldVoucherNumber, NewVoucherType, OldVoucherType);
                progressBar1.PerformStep();
            }
            progressBar1.Visible = false;
            // Reloads the grid with the same date range, so it shows what the procedure returns
            // after the modifications.
            btnShowBTO_Click(null, null);
        }

        private void btnShowBTO_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Only the date part of each picker is passed, so the whole of both end days is in
            // range.
            ds = new JalroNia.General.Classes.ModifyBTO().LoadBTOForModify(dtpFromBTO.Value.Date, dtpToBTO.Value.Date);
            dgvBTOModify.DataSource = ds.Tables[0];
            // Design settings are applied after DataSource is set, so they act on the bound
            // columns.
            dgvBTOModify.LoadGridViewDesignSettings();
            if (ds != null)
                lblCount.Text = "Count: " + ds.Tables[0].Rows.Count.ToString();
        }

        private void chkProceedBTOModify_CheckedChanged(object sender, EventArgs e)
        {
            // Arms the Start button only while the confirmation box is ticked.
            btnStartModifyBTO.Enabled = chkProceedBTOModify.Checked;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Promotion is the radio button checked by default, so the promotion procedure runs
            // unless Price Protection is selected.
            if (!rdPriceProtection.Checked)
            {
                ds = LoadProductForPromotions();
            }
            else
            {
                ds = LoadProductForPriceProtection();
            }
            // Resets the displayed total; btnSetNewPrice_Click computes it again.
            this.txtTotalPromotion.Text = "0.00";
            // Table 1 holds the branches that btnProcess_Click iterates, and it is replaced on
            // every load.
            dtDistinctBranches = ds.Tables[1];
            // An empty row is appended to act as the summary row. Calculate writes the column sums
            // into it, and every row loop in this form stops at Rows.Count - 1 to skip it.
            DataRow row = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(row);
            dgvPromotion.DataSource = ds.Tables[0];
            // Both procedures must return these two columns in Table 0, or the column indexer
            // throws.
            dgvPromotion.Columns["nProductBeforePriceProtectionID"].Visible = false;
            dgvPromotion.Columns["dPriceProtectedDate"].Visible = false;
            dgvPromotion.LoadGridViewDesignSettings();

            // When a positive difference is already entered, the new prices are applied straight
            // after loading and before the totals are summed.
            if (ZenbeVia.General.Val(txtPriceDifference.Text) > 0)
                btnSetNewPrice_Click(null, null);

            Calculate();
        }
        /// <summary>
        /// Writes the sums of dPriceDifference and dAmount into dTotalDiff and dTotalAmount of the
        /// last (summary) row, using the application's numeric format, then bolds that row. Any
        /// exception, such as one from an empty grid or a missing column, is caught and ignored,
        /// and the summary row is left as it was.
        /// </summary>
        void Calculate()
        {
            try
            {
                dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["dTotalDiff"].Value = dgvPromotion.CalculateColumnSum("dPriceDifference").ToString(ZenbeVia.General.GetNumericFormat());
                dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["dTotalAmount"].Value = dgvPromotion.CalculateColumnSum("dAmount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvPromotion.SetRowBold(dgvPromotion.Rows.Count - 1);
            }
            catch (Exception) { }
        }
        private void frmBTOModify_Load(object sender, EventArgs e)
        {
            // Fills the product and supplier lists before the user can load.
            cbProduct.RefreshProducts();
            cbSupplier.refreshAccountLedgers();
            // The posting date and both range pickers start at the software date.
            this.dtpTDate.Value = this.dtpPriceProtectionToDate.Value = this.dtpPriceProtectionFromDate.Value = ZenbeVia.General.SoftwareDate;
        }
        /// <summary>
        /// Runs GetProductForPromotions with the date range, product and supplier. A null
        /// SelectedValue converts to 0 through Convert.ToInt64(object). Returns the dataset when it
        /// has at least one table and null when it has none. On an exception the catch falls
        /// through and returns whatever oDataSet holds, which is the new empty DataSet when the
        /// query call itself threw.
        /// </summary>
        DataSet LoadProductForPromotions()
        {

            DataSet oDataSet = new DataSet();
            object[,] oParameters = null;
            try
            {
                oParameters = new object[,] { { "@DFROM", this.dtpPriceProtectionFromDate.Value.Date },
                                                   { "@DTO", this.dtpPriceProtectionToDate.Value.Date },
                                                   { "@NPRODUCTID", Convert.ToInt64(this.cbProduct.SelectedValue) },
                                                   {"@NSUPPLIERID",Convert.ToInt64(this.cbSupplier.SelectedValue)}};
                oDataSet = DB.ExecuteQuery_SP("GetProductForPromotions", oParameters);
                if (oDataSet.Tables.Count > 0)
                    return oDataSet;
                return null;
            }
            catch (Exception)
            {
            }
            return oDataSet;
        }
        /// <summary>
        /// Same contract as LoadProductForPromotions, but runs GetProductForPriceProtectionView.
        /// btnLoad_Click binds either result to the same grid and reads the same columns from it,
        /// so both procedures need the same column set.
        /// </summary>
        DataSet LoadProductForPriceProtection()
        {

            DataSet oDataSet = new DataSet();
            object[,] oParameters = null;
            try
            {
                oParameters = new object[,] { { "@DFROM", this.dtpPriceProtectionFromDate.Value.Date },
                                                   { "@DTO", this.dtpPriceProtectionToDate.Value.Date },
                                                   { "@NPRODUCTID", Convert.ToInt64(this.cbProduct.SelectedValue) },
                                                   {"@NSUPPLIERID",Convert.ToInt64(this.cbSupplier.SelectedValue)}};
                oDataSet = DB.ExecuteQuery_SP("GetProductForPriceProtectionView", oParameters);
                if (oDataSet.Tables.Count > 0)
                    return oDataSet;
                return null;
            }
            catch (Exception)
            {
            }
            return oDataSet;
        }
        /// <summary>
        /// Rewrites dPriceDifference and dAmount in each data row from the entered difference:
        /// dPriceDifference = PC5 - difference and dAmount = PC7 * dPriceDifference. For example,
        /// PC5 = 10, PC7 = 3 and a difference of 2 give dPriceDifference 8 and dAmount 24. The
        /// summary row then gets the sum of dAmount, and txtTotalPromotion shows the sum of PC7
        /// times the difference, 6.00 in the example, formatted with "n".
        /// </summary>
        private void btnSetNewPrice_Click(object sender, EventArgs e)
        {
            double rowSum = 0, newRowValue = 0, NewPrice = 0, diff = 0, totA = 0, totS = 0;
            dgvPromotion.ShowAutoSummary = false;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                newRowValue = Convert.ToDouble(dgvPromotion.Rows[i].Cells["PC5"].Value);
                diff = Convert.ToDouble(dgvPromotion.Rows[i].Cells["PC7"].Value);
                // Prefixing "0" lets an empty text box parse as 0. The value is the same on every
                // pass of the loop.
                NewPrice = Convert.ToDouble("0" + txtPriceDifference.Text);
                rowSum = newRowValue - NewPrice;

                dgvPromotion.Rows[i].Cells["dPriceDifference"].Value = rowSum;
                dgvPromotion.Rows[i].Cells["dAmount"].Value = diff * rowSum;

                totS += diff; totA += diff * rowSum;

            }
            // The last row is the summary row appended in btnLoad_Click.
            if (dgvPromotion.Rows.Count > 0)
                dgvPromotion.Rows[dgvPromotion.Rows.Count - 1].Cells["dAmount"].Value = totA;
            // With no data rows totS stays 0, so the total shown is 0 and btnProcess_Click then
            // reports that no bill was found.
            txtTotalPromotion.Text = (totS * NewPrice).ToString("n");
        }
        /// <summary>
        /// Sums dgvPromotion_PriceVariation over the data rows whose dgvPromotion_nBranchID equals
        /// BranchID, skipping the summary row. For example, two rows for branch 3 holding 40 and 15
        /// give 55. The result is used as GrandTotal for the first-pass transfer out of that
        /// branch.
        /// </summary>
        double GetBranchWiseTotalGross(int BranchID)
        {
            double GrossValue = 0;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvPromotion.Rows[i].Cells["dgvPromotion_nBranchID"].Value.ToString()) == BranchID)
                {
                    GrossValue += Convert.ToDouble(dgvPromotion.Rows[i].Cells["dgvPromotion_PriceVariation"].Value);
                }
            }
            return GrossValue;
        }
        /// <summary>
        /// Second-pass counterpart of GetBranchWiseTotalGross: sums TotalGross over the rows whose
        /// nRefBranchID equals BranchID. The result is the GrandTotal for the transfer from branch
        /// 1 to that branch.
        /// </summary>
        double GetBranchWiseTotalNewGross(int BranchID)
        {
            double GrossValue = 0;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (Convert.ToInt32(dgvPromotion.Rows[i].Cells["nRefBranchID"].Value.ToString()) == BranchID)
                {
                    GrossValue += Convert.ToDouble(dgvPromotion.Rows[i].Cells["TotalGross"].Value);
                }
            }
            return GrossValue;
        }
        private void btnProcess_Click(object sender, EventArgs e)
        {
            long BranchID = 0;
            // Answering No lands in the empty first branch, so nothing is posted.
            if (ZenbeVia.General.ShowMessageBox("Are You Sure To Continue?", "", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) ==
                       DialogResult.No)
            {
            }
            else if (ZenbeVia.General.Val(this.txtTotalPromotion.Text) == 0)
            {
                // A zero total, as after a load with no new price set, stops here before any
                // transaction is started.
                ZenbeVia.General.ShowMessageBox("No Bill Found For BTO", "", MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // Saved starts false and only a successful branch save sets it true. If
                // dtDistinctBranches holds no branch other than 1, neither pass saves anything and
                // the transaction is rolled back.
                bool Saved = false;
                ZenbeVia.General.GetSessionID(); Int64 SessionID = Convert.ToInt64(ZenbeVia.General.SESSIONID);
                // The vouchers from both passes and the debit note all share this one transaction.
                // If it cannot be begun, nothing is posted and no message is shown.
                if (DB.BeginTrans(""))
                {
                    // First pass: each branch other than 1 sends a transfer to branch 1, and the
                    // detail savers filter rows on dgvPromotion_nBranchID.
                    BTOFromBRanch = true;
                    for (int n = 0; n < dtDistinctBranches.Rows.Count; n++)
                    {
                        ToBranchID = 1;
                        ToBranchName = "ERP EXPORT";
                        FromBranchID = Convert.ToInt32(dtDistinctBranches.Rows[n]["nBranchID"].ToString());
                        FromBranchName = dtDistinctBranches.Rows[n]["vEmpName"].ToString();
                        // Branch 1 is the fixed counterpart, so a transfer from it to itself is
                        // skipped.
                        if (FromBranchID == 1)
                        {
                            continue;
                        }
                        else
                        {
                            // The global branch ID is swapped to the sending branch because
                            // SaveInvTranMaster_CurrentBranch stamps it on the voucher and the
                            // ledger lookups read it. It is restored after both success and
                            // failure.
                            BranchID = ZenbeVia.General.BRANCHID;
                            ZenbeVia.General.BRANCHID = FromBranchID;
                            GrandTotal = GetBranchWiseTotalGross(FromBranchID);
                            // Any result that is not positive stops the pass. This includes 0,
                            // which SaveBTOForPromotion returns when the user answers Yes to its
                            // retry prompt.
                            if (SaveBTOForPromotion() > 0)
                            {
                                Saved = true;
                            }
                            else
                            {
                                Saved = false;
                                ZenbeVia.General.BRANCHID = BranchID;
                                break;
                            }
                            ZenbeVia.General.BRANCHID = BranchID;
                        }
                    }

                    // Second pass, which runs only if the first pass saved: branch 1 sends a
                    // transfer to each other branch. Rows are filtered on nRefBranchID, and the
                    // global branch ID is 1 while each transfer is posted.
                    BTOFromBRanch = false;
                    for (int n = 0; Saved && n < dtDistinctBranches.Rows.Count; n++)
                    {
                        FromBranchID = 1;
                        FromBranchName = "ERP EXPORT";
                        ToBranchID = Convert.ToInt32(dtDistinctBranches.Rows[n]["nBranchID"].ToString());
                        ToBranchName = dtDistinctBranches.Rows[n]["vEmpName"].ToString();
                        if (ToBranchID == 1)
                        {
                            continue;
                        }
                        else
                        {
                            BranchID = ZenbeVia.General.BRANCHID;
                            ZenbeVia.General.BRANCHID = FromBranchID;
                            // Here the total is TotalGross per receiving branch, not the price
                            // variation used in the first pass.
                            GrandTotal = GetBranchWiseTotalNewGross(ToBranchID);
                            if (SaveBTOForPromotion() > 0)
                            {
                                Saved = true;
                            }
                            else
                            {
                                Saved = false;
                                ZenbeVia.General.BRANCHID = BranchID;
                                break;
                            }
                            ZenbeVia.General.BRANCHID = BranchID;
                        }
                    }

                    // One supplier debit note is written for the whole run. Its detail is saved
                    // only when the master returned a positive ID.
                    if (Saved)
                    {
                        Int64 Result = SaveDebitNoteAccMaster();
                        if (Result > 0)
                        {
                            if (!(SaveDebitNoteAccDetails(Result) > 0))
                                Saved = false;
                        }
                    }

                    // Commit and rollback cover both passes and the debit note together, so a
                    // failure at any branch also undoes the vouchers of branches already saved.
                    if (Saved)
                    {
                        DB.CommitTrans();
                        ZenbeVia.General.ShowMessageBox("Price Protection Saved Successfully", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Failed To Save Price Protection", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {

                }
            }

        }
        /// <summary>
        /// Posts one transfer for the current From/To pair: the sending master and its details,
        /// then the receiving voucher at ToBranchID. Returns the sending master ID on full success.
        /// Returns 0 when the retry prompt is answered Yes or the voucher type is not BO. Returns
        /// -1 when the master fails and the prompt is answered No, or when a detail or receiving
        /// save fails. btnProcess_Click treats both 0 and -1 as failure.
        /// </summary>
        long SaveBTOForPromotion()
        {
            Int64 ReturnValue = -1, Result = 0;
            RefInvTransactionMasterID = 0;
            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();
            if (RefInvTransactionMasterID == 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Failed To Save Master Record, Do You want To Try Again?", "", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) ==
                       DialogResult.Yes)
                {
                    return 0;
                }

            }
            // SaveInvTranMaster_RefBranch reads RefInvTransactionMasterID, so this master must be
            // saved before the receiving master below.
            if (RefInvTransactionMasterID > 0)
            {
                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0)
                {
                    if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1)
                    {
                        //Do Not Maintain Reference Bill In Branch
                        return 0;
                    }
                    if (VOUCHERTYPE == "BO")
                    {
                        //Save To Master In Other Branch (Reference Bill)


                        Result = SaveInvTranMaster_RefBranch();
                        if (Result > 0)
                        {
                            if (SaveInvTransDetails_RefBranch(Result) > 0)
                                return RefInvTransactionMasterID;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
            else
            {

            }
            return ReturnValue;
        }

        /// <summary>
        /// Saves the sending side as a BO voucher dated dtpTDate. BranchID is the global branch ID
        /// the caller swapped in, and RefBranchID is ToBranchID. The totals are the shared
        /// GrandTotal with no discount or VAT, and most related IDs are fixed at 1 or 0. Returns
        /// the saved master ID, or 0 if anything throws.
        /// </summary>
        long SaveInvTranMaster_CurrentBranch()
        {
            Int64 MasterID = 0;
            InventoryTransactionMaster oMaster = new InventoryTransactionMaster();
            try
            {
                oMaster.InvTransactionMasterID = 0;
                oMaster.TransactionDate = this.dtpTDate.Value.Date;
                oMaster.ActiveStatus = true;
                if (rdPriceProtection.Checked)
                {
                    // Address1 records which mode produced the voucher; Address2 below names the
                    // receiving branch.
                    oMaster.Address1 = "Auto Price Protection";
                }
                else
                {
                    oMaster.Address1 = "Auto Promotion";
                }

                oMaster.Address3 = oMaster.Address4 = oMaster.Address2 = "";
                oMaster.Address2 = "BTO To " + ToBranchName;
                oMaster.AdjustmentAmount = 0;
                oMaster.AdjustMentType = "ADD";
                oMaster.Amount = 0;
                oMaster.BillDiscount = 0;
                oMaster.CashReceived = 0;
                oMaster.CashReturned = 0;
                oMaster.PriceCategoryID = 1;
                oMaster.PartyName = ToBranchName;
                oMaster.TokenNumber = ZenbeVia.General.SESSIONID;
                oMaster.EmployeeID = 1;
                // The BTO account setting is used when it is positive; otherwise the default sales
                // account is the inventory ledger.
                if (Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultBTOAccount) > 0)
                {
                    oMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.DefaultBTOAccount);
                }
                else
                {
                    oMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                }
                oMaster.ReferalAgentID = 0;
                oMaster.Remarks = "";
                oMaster.RoundAmount = 0;
                oMaster.SalesManID = oMaster.EmployeeID;
                oMaster.EmployeeIncentive = 0;
                oMaster.FromWarehouseID = 1;

                oMaster.DespatchDate = oMaster.TransactionDate;
                oMaster.DespatchDocumentNumber = "";
                oMaster.DriverID = 1;

                oMaster.OrderNumber = 0;
                oMaster.OrderDate = oMaster.TransactionDate;

                oMaster.QuotationNumber = 0;
                oMaster.QuotationDate = oMaster.TransactionDate;

                oMaster.PurchaseInvoiceNumber = "";
                oMaster.PurchaseInvoiceDate = oMaster.TransactionDate;

                oMaster.DeliveryNoteNumber = "";
                oMaster.DeliveryDate = oMaster.TransactionDate;
                oMaster.DeliveryManID = oMaster.EmployeeID;

                oMaster.GatePassNo = "";

                oMaster.DueDays = 0;
                oMaster.DueDate = oMaster.TransactionDate;
                oMaster.VehicelID = 1;
                oMaster.SalesManIncentive = 0;
                oMaster.VoucherNumber = "0";
                oMaster.VoucherPrefix = "";
                oMaster.VoucherForm = "";
                oMaster.TotalGross = this.GrandTotal;
                oMaster.TotalDiscount = 0;
                oMaster.VatAmount = 0;
                oMaster.GrandTotal = oMaster.TotalGross;
                oMaster.IsLocked = false;
                oMaster.RefInvTransactionMasterID = 0;
                if (VOUCHERTYPE == "BO")
                {
                    oMaster.VoucherType = "BO";
                    oMaster.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                    oMaster.RefBranchID = ToBranchID;
                }
                // Prefixing "0" makes an empty financial year convert to 0 instead of throwing.
                oMaster.FinancialYearID = Convert.ToInt32("0" + ZenbeVia.General.FINANCIALYEARID);
                MasterID = oMaster.SaveMaster();
            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;
        }
        /// <summary>
        /// Saves the receiving side as a BI voucher at ToBranchID, with FromBranchID as the
        /// reference branch and RefInvTransactionMasterID linking it to the sending master. It
        /// carries the same GrandTotal. The financial year is looked up for the receiving branch
        /// rather than taken from the global setting. Returns the master ID, or 0 on any exception.
        /// </summary>
        long SaveInvTranMaster_RefBranch()
        {
            Int64 MasterID = 0;
            InventoryTransactionMaster oMaster = new InventoryTransactionMaster();
            try
            {
                oMaster.InvTransactionMasterID = 0;
                oMaster.VoucherNumber = "0";
                // Unlike the sending master, this takes the full picker value with its time part.
                oMaster.TransactionDate = this.dtpTDate.Value;
                oMaster.ActiveStatus = true;
                if (rdPriceProtection.Checked)
                {
                    oMaster.Address1 = "Auto Price Protection";
                }
                else
                {
                    oMaster.Address1 = "Auto Promotion";
                }


                oMaster.Address3 = oMaster.Address4 = oMaster.Address2 = "";
                oMaster.Address2 = "BTO Received From " + FromBranchName;
                oMaster.AdjustmentAmount = 0;
                oMaster.AdjustMentType = "ADD";
                oMaster.Amount = 0;
                oMaster.BillDiscount = 0;
                oMaster.CashReceived = 0;
                oMaster.CashReturned = 0;
                oMaster.PriceCategoryID = 1;
                oMaster.PartyName = "BTO Received From " + FromBranchName + " : ";
                oMaster.TokenNumber = ZenbeVia.General.SESSIONID;
                oMaster.EmployeeID = 1;
                // The receiving side always uses the default sales account, with no BTO account
                // override.
                oMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                oMaster.ReferalAgentID = 0;
                oMaster.Remarks = "";
                oMaster.RoundAmount = 0;
                oMaster.SalesManID = oMaster.EmployeeID;
                oMaster.EmployeeIncentive = 0;
                oMaster.FromWarehouseID = 1;
                oMaster.DespatchDate = oMaster.TransactionDate;
                oMaster.DespatchDocumentNumber = "";
                oMaster.DriverID = oMaster.EmployeeID;
                oMaster.OrderNumber = 0;
                oMaster.OrderDate = oMaster.TransactionDate;
                oMaster.QuotationNumber = 0;
                oMaster.QuotationDate = oMaster.TransactionDate;
                oMaster.PurchaseInvoiceNumber = "";
                oMaster.PurchaseInvoiceDate = oMaster.TransactionDate;
                oMaster.DeliveryNoteNumber = "";
                oMaster.DeliveryDate = oMaster.TransactionDate;
                oMaster.DeliveryManID = oMaster.EmployeeID;
                oMaster.DueDays = 0;
                oMaster.DueDate = oMaster.TransactionDate;
                oMaster.VehicelID = 1;
                oMaster.SalesManIncentive = 0;
                oMaster.VoucherPrefix = "";
                oMaster.VoucherForm = "";
                oMaster.TotalGross = this.GrandTotal;
                oMaster.TotalDiscount = 0;
                oMaster.VatAmount = 0;
                oMaster.GrandTotal = this.GrandTotal;
                oMaster.IsLocked = false;
                oMaster.RefInvTransactionMasterID = RefInvTransactionMasterID;
                oMaster.VoucherType = "BI";
                oMaster.BranchID = ToBranchID;
                oMaster.RefBranchID = FromBranchID;
                oMaster.FinancialYearID = new FinancialYear().GetActiveFinancialID(Convert.ToInt32(oMaster.BranchID));
                if (oMaster.FinancialYearID == 0)
                    oMaster.VoucherNumber = "0";
                MasterID = oMaster.SaveMaster();
                // Once the master is saved, its account master is created at once and stored in
                // AccMasterID for SaveInvTransDetails_RefBranch. VoucherNumber is read after
                // SaveMaster, and the "0" prefix turns an empty number into 0.
                if (MasterID > 0)
                    AccMasterID = SaveAccMaster(MasterID, oMaster.BranchID, oMaster.VoucherType, Convert.ToInt64("0" + oMaster.VoucherNumber));
            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;
        }
        /// <summary>
        /// Saves one detail line for each data row that belongs to the current pair, then posts the
        /// accounts. Each line is priced at dgvPromotion_OldPrice, so quantity 4 at 12.5 gives a
        /// gross value, net value and net amount of 50. Returns 0 when any row save returns 0, when
        /// no row matched, or when synchronization is on and the global branch is above 1.
        /// Otherwise it returns the last row's save result.
        /// </summary>
        long SaveInvTransDetails(long MasterID)
        {
            Int64 ReturnValue = 0;
            // One details object is reused for every row, and each property is set again before
            // SaveDetails.
            InventoryTransactionsDetails oDetails = new InventoryTransactionsDetails();
            oDetails.InvTransactionMasterID = MasterID;
            oDetails.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (BTOFromBRanch)
                {
                    // The comparison is on formatted text, so the cell must display exactly like
                    // the integer's ToString, for example "12".
                    if (dgvPromotion.Rows[i].Cells["dgvPromotion_nBranchID"].FormattedValue.ToString() != FromBranchID.ToString())
                        continue;
                }
                else
                {
                    if (dgvPromotion.Rows[i].Cells["nRefBranchID"].FormattedValue.ToString() != ToBranchID.ToString())
                        continue;
                }
                oDetails.ProductBatchID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["dgvPromotion_nProductBatchID"].Value.ToString());
                oDetails.ProductID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["nProductID"].Value.ToString());
                oDetails.Quantity = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_Quantity"].FormattedValue.ToString());
                if (BTOFromBRanch)
                {
                    oDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_OldPrice"].FormattedValue.ToString());
                }
                else
                {
                    oDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_OldPrice"].FormattedValue.ToString());
                }
                oDetails.RateWithTax = oDetails.UnitPrice;
                oDetails.UnitID = Convert.ToInt32(dgvPromotion.Rows[i].Cells["dgvPromotion_nUnitID"].Value.ToString());
                oDetails.GrossValue = oDetails.Quantity * oDetails.UnitPrice;
                oDetails.NetValue = oDetails.GrossValue;
                oDetails.NetAmount = oDetails.GrossValue;
                oDetails.ProductDescription = "";
                oDetails.InvStatus = "";
                oDetails.WareHouseID = 1;
                // Each line is booked to FromBranchID, which is 1 during the second pass.
                oDetails.BranchID = FromBranchID;
                oDetails.InvTransactionMasterID = MasterID;
                ReturnValue = oDetails.SaveDetails();
                if (ReturnValue == 0)
                    return 0;
            }
            if (ReturnValue == 0)
                return 0;
            else if (ZenbeVia.Settings.MainSettings.MaintainSynchronization && ZenbeVia.General.BRANCHID > 1)
            {
                //Do Not Maintain Account Transactions And Reference For Branch
                return 0;
            }
            else
            {
                // Creates an account master with voucher number 0 for this inventory master at the
                // line's branch, replacing the value in AccMasterID.
                AccMasterID = SaveAccMaster(oDetails.InvTransactionMasterID, oDetails.BranchID, VOUCHERTYPE, 0);

                DataSet oDataSet = new DataSet();
                BranchLedgers oLedgerClass = new BranchLedgers();

                Int64 DrLedgerID = 0, CrLedgerID = 0;
                oLedgerClass.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                oLedgerClass.RefBranchID = this.ToBranchID;
                oDataSet = oLedgerClass.getLedgerofRefBranches();
                // The ledger linked between the global branch and ToBranchID becomes CrLedgerID.
                // If no linked row is found, it stays 0 and no account line is written.
                if (oDataSet.Tables[0].Rows.Count > 0)
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                    CrLedgerID = Convert.ToInt64("0" + oDataSet.Tables[0].Rows[0]["nLedgerID"].ToString());
                }

                // This block always assigns DrLedgerID, so the sales account set above does not
                // survive. With BO it is the BTO account when positive, otherwise the sales
                // account.
                if (VOUCHERTYPE == "BO")
                {
                    if (ZenbeVia.Settings.InventorySettings.DefaultBTOAccount > 0)
                    {
                        DrLedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTOAccount;
                    }
                    else
                    {
                        DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                    {
                        DrLedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                    }
                    else
                    {
                        DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                    }
                }
                if (DrLedgerID > 0 && CrLedgerID > 0)
                {
                    // The arguments are passed as (Cr, Dr), so the branch-link ledger becomes
                    // LedgerID and the debit ledger becomes RelatedLedgerID. The result of this
                    // save is not checked.
                    SaveAccDetails(AccMasterID, Convert.ToInt32(oDetails.BranchID), CrLedgerID, DrLedgerID);
                }
                return ReturnValue;
            }
        }
        /// <summary>
        /// Receiving-side counterpart of SaveInvTransDetails for the BI voucher. Rows are filtered
        /// the same way, but the batch comes from dgvPromotion_nRefProductBatchID, the product from
        /// dgvPromotion_nProductID and the price from dgvPromotion_NewPrice, and each line is
        /// booked to ToBranchID. Returns the last row's save result, or 0 if no row matched. One
        /// account line is then added under the AccMasterID set by SaveInvTranMaster_RefBranch.
        /// </summary>
        long SaveInvTransDetails_RefBranch(long MasterID)
        {
            Int64 ReturnValue = 0;
            InventoryTransactionsDetails oDetails = new InventoryTransactionsDetails();
            oDetails.InvTransactionMasterID = MasterID;
            oDetails.VoucherType = "BI";
            for (int i = 0; i < dgvPromotion.Rows.Count - 1; i++)
            {
                if (BTOFromBRanch)
                {
                    if (dgvPromotion.Rows[i].Cells["dgvPromotion_nBranchID"].FormattedValue.ToString() != FromBranchID.ToString())
                        continue;
                }
                else
                {
                    if (dgvPromotion.Rows[i].Cells["nRefBranchID"].FormattedValue.ToString() != ToBranchID.ToString())
                        continue;
                }
                oDetails.ProductBatchID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["dgvPromotion_nRefProductBatchID"].Value.ToString());
                oDetails.ProductID = Convert.ToInt64(dgvPromotion.Rows[i].Cells["dgvPromotion_nProductID"].Value.ToString());
                oDetails.Quantity = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_Quantity"].FormattedValue.ToString());
                if (BTOFromBRanch)
                {
                    oDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_NewPrice"].FormattedValue.ToString());
                }
                else
                {
                    oDetails.UnitPrice = ZenbeVia.General.Val(dgvPromotion.Rows[i].Cells["dgvPromotion_NewPrice"].FormattedValue.ToString());
                }
                oDetails.RateWithTax = oDetails.UnitPrice;
                oDetails.UnitID = Convert.ToInt32(dgvPromotion.Rows[i].Cells["dgvPromotion_nUnitID"].Value.ToString());
                oDetails.GrossValue = oDetails.Quantity * oDetails.UnitPrice;
                oDetails.NetValue = oDetails.GrossValue;
                oDetails.NetAmount = oDetails.GrossValue;
                oDetails.ProductDescription = "";
                oDetails.InvStatus = "";
                oDetails.InvStatus = "";
                oDetails.WareHouseID = 1;
                oDetails.BranchID = ToBranchID;
                oDetails.InvTransactionMasterID = MasterID;
                ReturnValue = oDetails.SaveDetails();
            }

            DataSet oDataSet = new DataSet();
            BranchLedgers oLedgerClass = new BranchLedgers();
            oLedgerClass.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            // The ledger lookup pairs the global branch with the line branch, which is ToBranchID
            // once any row has been saved.
            oLedgerClass.RefBranchID = Convert.ToInt32("0" + oDetails.BranchID);
            oDataSet = oLedgerClass.getLedgerofRefBranches();
            Int64 DrLedgerID = 0, CrLedgerID = 0;
            if (oDataSet.Tables[0].Rows.Count > 0)
            {
                DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                CrLedgerID = Convert.ToInt64("0" + oDataSet.Tables[0].Rows[0]["nLedgerID"].ToString());
            }

            // With BO the debit side is the BTI account when positive, otherwise the purchase
            // account. Either way it replaces the purchase account set above.
            if (VOUCHERTYPE == "BO")
            {
                if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                }
                else
                {
                    DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                }
            }
            else
            {
                DrLedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
            }
            if (DrLedgerID > 0 && CrLedgerID > 0)
            {
                // Here the arguments are (Dr, Cr), the reverse of the order used on the sending
                // side.
                SaveAccDetails(AccMasterID, Convert.ToInt32(oDetails.BranchID), DrLedgerID, CrLedgerID);
            }
            return ReturnValue;
        }
        bool SaveAccounts(Int64 InvTransMasterID, Double GrandTotal)
        {
            try
            {
                Int32 BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                Int64 MasterID = SaveAccMaster(InvTransMasterID, BranchID, "SE", 1);
                if (MasterID > 0)
                    return false;
                
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }
        /// <summary>
        /// Creates an account header for an inventory master, dated dtpTDate, with type VType and
        /// number VNo at BranchID. The debit or credit side comes from the VOUCHERTYPE field, not
        /// from VType: BO and PE book GrandTotal as a debit, BI books it as a credit, and any other
        /// value leaves DrCr and the totals unset. Returns the saved ID, or 0 on any exception.
        /// </summary>
        long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {

            Int64 result = 0;
            AccTransactionMaster oMaster = new AccTransactionMaster();
            try
            {
                oMaster.AccTransactionMasterID = 0;
                oMaster.InvTransactionID = InvTransMasterID;
                oMaster.BankDate = System.DateTime.Today;
                oMaster.CheckBouncedDate = System.DateTime.Today;
                oMaster.CommonNarration = "";
                oMaster.CostCentreID = 0;
                oMaster.CreditNoteTransID = 0;
                oMaster.CurrencyID = 1;
                oMaster.CurrencyRate = 1;
                oMaster.DebitNoteTransID = 0;
                oMaster.DepartmentID = 1;
                oMaster.DueDate = this.dtpTDate.Value;
                oMaster.EmpIncentive = 0;
                oMaster.EmployeeID = 1;
                oMaster.FormType = "";
                oMaster.IsPosted = true;
                oMaster.OnlineTrans = "";
                oMaster.ReferenceDate = this.dtpTDate.Value.Date;
                oMaster.ReferenceNumber = "";
                oMaster.Remarks = "";
                oMaster.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "BO":
                        oMaster.DrCr = "Dr";
                        oMaster.TotalDebit = GrandTotal;
                        oMaster.TotalCredit = 0;
                        break;
                    case "BI":
                        oMaster.DrCr = "Cr";
                        oMaster.TotalCredit = GrandTotal;
                        oMaster.TotalDebit = 0;
                        break;
                    case "PE":
                        oMaster.DrCr = "Dr";
                        oMaster.TotalCredit = 0;
                        oMaster.TotalDebit = GrandTotal;
                        break;
                }
                oMaster.TotDiscount = 0;
                oMaster.TransactionDate = this.dtpTDate.Value.Date;
                oMaster.VoucherNumber = VNo;
                oMaster.VoucherPrefix = "";
                oMaster.VoucherType = VType;
                oMaster.BranchID = BranchID;
                result = oMaster.Save();
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// Writes one debit line (isDr true) for the shared GrandTotal under MasterID. LedgerID is
        /// the posted ledger, and RelLedgerID is both the related and the particulars ledger. There
        /// is no try/catch here, so an exception from Save propagates to the caller.
        /// </summary>
        long SaveAccDetails(Int64 MasterID, Int32 BranchID, Int64 LedgerID, Int64 RelLedgerID)
        {
            Int64 Result = 0;
            AccTransactionDetails oDetails = new AccTransactionDetails();
            oDetails.AccTransactionMasterID = MasterID;
            oDetails.AdjAmount = 0;
            oDetails.BankDate = Convert.ToDateTime("11-Nov-2013");
            oDetails.CheckStatus = "NONE";
            oDetails.ChequeNumber = "";
            oDetails.CurrencyID = 1;
            oDetails.Discount = 0;
            oDetails.ExchangeRate = 1;
            oDetails.Incentives = 0;
            oDetails.isDisplay = true;
            oDetails.isDr = true;
            oDetails.BranchID = BranchID;
            oDetails.Narration = "";
            oDetails.ProjectSiteID = 0;
            oDetails.RelatedLedgerID = RelLedgerID;
            oDetails.LedgerID = LedgerID;
            oDetails.Amount = GrandTotal;
            oDetails.ParticularsLedgerID = oDetails.RelatedLedgerID;
            Result = oDetails.Save();
            return Result;
        }

        /// <summary>
        /// Creates the single DN header for the run at branch 1. RefBranchID is the global branch
        /// ID, which btnProcess_Click has already restored by this point. Particulars are the
        /// supplier's name, the debit total is parsed from txtTotalPromotion, and Remarks record
        /// the mode. Returns the saved ID, or 0 on any exception.
        /// </summary>
        private long SaveDebitNoteAccMaster()
        {
            Int64 result = 0;
            AccTransactionMaster oMaster = new AccTransactionMaster();
            try
            {
                oMaster.AccTransactionMasterID = 0;
                oMaster.InvTransactionID = 0;
                oMaster.BankDate = System.DateTime.Today;
                oMaster.CheckBouncedDate = System.DateTime.Today;
                oMaster.CommonNarration = "";
                oMaster.CostCentreID = 0;
                oMaster.CreditNoteTransID = 0;
                oMaster.CurrencyID = 1;
                oMaster.CurrencyRate = 1;
                oMaster.DebitNoteTransID = 0;
                oMaster.DepartmentID = 1;
                oMaster.DueDate = this.dtpTDate.Value.Date;
                oMaster.EmpIncentive = 0;
                oMaster.EmployeeID = 1;
                oMaster.FormType = "";
                oMaster.IsPosted = true;
                oMaster.OnlineTrans = "";
                oMaster.ReferenceDate = this.dtpTDate.Value.Date;
                oMaster.ReferenceNumber = "";
                if (!rdPriceProtection.Checked)
                {
                    oMaster.Remarks = "Promotion";
                }
                else
                {
                    oMaster.Remarks = "Price Protection";
                }

                oMaster.DrCr = "Dr";
                oMaster.TotalDebit = ZenbeVia.General.Val(this.txtTotalPromotion.Text);
                oMaster.TotalCredit = 0;
                oMaster.TotDiscount = 0;
                oMaster.TransactionDate = this.dtpTDate.Value;
                oMaster.VoucherNumber = 0;
                oMaster.VoucherPrefix = "";
                oMaster.VoucherType = "DN";
                oMaster.BranchID = 1;
                oMaster.Particulars = this.cbSupplier.Text;
                oMaster.RefBranchID = ZenbeVia.General.BRANCHID;
                result = oMaster.Save();
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Adds the one debit-note line: the selected supplier is LedgerID and the default purchase
        /// account is the related ledger, for the txtTotalPromotion amount. With no supplier
        /// selected, "0" plus null gives ledger 0; a value of 15 becomes "015", which is 15.
        /// </summary>
        private long SaveDebitNoteAccDetails(Int64 MasterID)
        {
            Int64 rowsAffected = 0;
            AccTransactionDetails oDetails = new AccTransactionDetails();
            oDetails.AccTransactionMasterID = MasterID;
            Int64 HoLedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
            Int64 SRLedgerID = Convert.ToInt64("0" + this.cbSupplier.SelectedValue);
            oDetails.AdjAmount = 0;
            oDetails.BankDate = Convert.ToDateTime("11-Nov-2013");
            oDetails.CheckStatus = "NONE";
            oDetails.ChequeNumber = "";
            oDetails.CurrencyID = 1;
            oDetails.Discount = 0;
            oDetails.ExchangeRate = 1;
            oDetails.Incentives = 0;
            oDetails.isDisplay = true;
            oDetails.isDr = true;
            oDetails.BranchID = 1;
            if (!rdPriceProtection.Checked)
            {
                oDetails.Narration = "Promotion Amount Credit";
            }
            else
            {
                oDetails.Narration = "Price Protection Amount Credit";
            }

            oDetails.ProjectSiteID = 0;
            oDetails.RelatedLedgerID = HoLedgerID;
            oDetails.LedgerID = SRLedgerID;
            oDetails.Amount = ZenbeVia.General.Val(this.txtTotalPromotion.Text);
            oDetails.ParticularsLedgerID = oDetails.RelatedLedgerID;
            rowsAffected = oDetails.Save();
            return rowsAffected;
        }

        /// <summary>
        /// Makes every cell the user enters read-only, so grid values change only through
        /// btnSetNewPrice_Click and Calculate.
        /// </summary>
        private void dgvPromotion_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            dgvPromotion.CurrentCell.ReadOnly = true;
        }
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBTOModify));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabBTO = new System.Windows.Forms.TabPage();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.chkProceedBTOModify = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnStartModifyBTO = new ZenbeVia.Windows.Forms.Button();
            this.dgvBTOModify = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowBTO = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpToBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromBTO = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.tabPriceProtection = new System.Windows.Forms.TabPage();
            this.txtTotalPromotion = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.btnSetNewPrice = new ZenbeVia.Windows.Forms.Button();
            this.txtPriceDifference = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.rdPromotion = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdPriceProtection = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.btnProcess = new ZenbeVia.Windows.Forms.Button();
            this.dgvPromotion = new ZenbeVia.Windows.Forms.DataGridView();
            this.dtpTDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.dtpPriceProtectionToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpPriceProtectionFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabBTO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBTOModify)).BeginInit();
            this.tabPriceProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabBTO);
            this.tabControl1.Controls.Add(this.tabPriceProtection);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(602, 585);
            this.tabControl1.TabIndex = 162;
            // 
            // tabBTO
            // 
            this.tabBTO.Controls.Add(this.progressBar1);
            this.tabBTO.Controls.Add(this.lblCount);
            this.tabBTO.Controls.Add(this.chkProceedBTOModify);
            this.tabBTO.Controls.Add(this.btnStartModifyBTO);
            this.tabBTO.Controls.Add(this.dgvBTOModify);
            this.tabBTO.Controls.Add(this.btnShowBTO);
            this.tabBTO.Controls.Add(this.dtpToBTO);
            this.tabBTO.Controls.Add(this.dtpFromBTO);
            this.tabBTO.Controls.Add(this.lblFormType);
            this.tabBTO.Controls.Add(this.lblVoucherType);
            this.tabBTO.Location = new System.Drawing.Point(4, 22);
            this.tabBTO.Name = "tabBTO";
            this.tabBTO.Padding = new System.Windows.Forms.Padding(3);
            this.tabBTO.Size = new System.Drawing.Size(594, 559);
            this.tabBTO.TabIndex = 0;
            this.tabBTO.Text = "BTO Modify";
            this.tabBTO.UseVisualStyleBackColor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(275, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(120, 19);
            this.progressBar1.TabIndex = 171;
            this.progressBar1.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(26, 538);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(35, 13);
            this.lblCount.TabIndex = 170;
            this.lblCount.Text = "Count";
            // 
            // chkProceedBTOModify
            // 
            this.chkProceedBTOModify.AutoFoucsToNextControl = true;
            this.chkProceedBTOModify.AutoSize = true;
            this.chkProceedBTOModify.ControlCode = null;
            this.chkProceedBTOModify.ControlValue = null;
            this.chkProceedBTOModify.Location = new System.Drawing.Point(189, 36);
            this.chkProceedBTOModify.Name = "chkProceedBTOModify";
            this.chkProceedBTOModify.Size = new System.Drawing.Size(195, 17);
            this.chkProceedBTOModify.TabIndex = 169;
            this.chkProceedBTOModify.Text = "Check Here To Proceed Modify BTO";
            this.chkProceedBTOModify.UseVisualStyleBackColor = true;
            this.chkProceedBTOModify.CheckedChanged += new System.EventHandler(this.chkProceedBTOModify_CheckedChanged);
            // 
            // btnStartModifyBTO
            // 
            this.btnStartModifyBTO.ButtonValue = null;
            this.btnStartModifyBTO.ControlCode = null;
            this.btnStartModifyBTO.Enabled = false;
            this.btnStartModifyBTO.Location = new System.Drawing.Point(401, 11);
            this.btnStartModifyBTO.Name = "btnStartModifyBTO";
            this.btnStartModifyBTO.Size = new System.Drawing.Size(187, 42);
            this.btnStartModifyBTO.TabIndex = 168;
            this.btnStartModifyBTO.Text = "Start Modify BTO";
            this.btnStartModifyBTO.UseVisualStyleBackColor = true;
            this.btnStartModifyBTO.Click += new System.EventHandler(this.btnStartModifyBTO_Click);
            // 
            // dgvBTOModify
            // 
            this.dgvBTOModify.AllowUserToAddRows = false;
            this.dgvBTOModify.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBTOModify.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBTOModify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBTOModify.ControlCode = null;
            this.dgvBTOModify.CustomeErrorText = "";
            this.dgvBTOModify.FirstVisibleWritableColumnIndex = 0;
            this.dgvBTOModify.GridViewCode = "frmBTOModify.dgvBTOModify";
            this.dgvBTOModify.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBTOModify.Location = new System.Drawing.Point(6, 57);
            this.dgvBTOModify.MoveToNextOnEnterKey = true;
            this.dgvBTOModify.Name = "dgvBTOModify";
            this.dgvBTOModify.RequiredColumnIndex = 0;
            this.dgvBTOModify.ShowAutoSummary = false;
            this.dgvBTOModify.ShowSummaryRow = false;
            this.dgvBTOModify.Size = new System.Drawing.Size(592, 468);
            this.dgvBTOModify.TabIndex = 167;
            this.dgvBTOModify.UserNavigation = false;
            // 
            // btnShowBTO
            // 
            this.btnShowBTO.ButtonValue = null;
            this.btnShowBTO.ControlCode = null;
            this.btnShowBTO.Image = ((System.Drawing.Image)(resources.GetObject("btnShowBTO.Image")));
            this.btnShowBTO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowBTO.Location = new System.Drawing.Point(189, 6);
            this.btnShowBTO.Name = "btnShowBTO";
            this.btnShowBTO.Size = new System.Drawing.Size(80, 28);
            this.btnShowBTO.TabIndex = 166;
            this.btnShowBTO.Tag = "Refresh BTO";
            this.btnShowBTO.Text = "Show";
            this.btnShowBTO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowBTO.UseVisualStyleBackColor = true;
            this.btnShowBTO.Click += new System.EventHandler(this.btnShowBTO_Click);
            // 
            // dtpToBTO
            // 
            this.dtpToBTO.AutoFoucsToNextControl = true;
            this.dtpToBTO.ControlCode = null;
            this.dtpToBTO.CustomFormat = "dd/MM/yyyy";
            this.dtpToBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToBTO.Location = new System.Drawing.Point(52, 31);
            this.dtpToBTO.Name = "dtpToBTO";
            this.dtpToBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpToBTO.TabIndex = 165;
            // 
            // dtpFromBTO
            // 
            this.dtpFromBTO.AutoFoucsToNextControl = true;
            this.dtpFromBTO.ControlCode = null;
            this.dtpFromBTO.CustomFormat = "dd/MM/yyyy";
            this.dtpFromBTO.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromBTO.Location = new System.Drawing.Point(52, 6);
            this.dtpFromBTO.Name = "dtpFromBTO";
            this.dtpFromBTO.Size = new System.Drawing.Size(114, 20);
            this.dtpFromBTO.TabIndex = 164;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(26, 31);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(19, 13);
            this.lblFormType.TabIndex = 163;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "To";
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(16, 3);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(31, 13);
            this.lblVoucherType.TabIndex = 162;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "From";
            // 
            // tabPriceProtection
            // 
            this.tabPriceProtection.Controls.Add(this.txtTotalPromotion);
            this.tabPriceProtection.Controls.Add(this.label8);
            this.tabPriceProtection.Controls.Add(this.btnSetNewPrice);
            this.tabPriceProtection.Controls.Add(this.txtPriceDifference);
            this.tabPriceProtection.Controls.Add(this.label6);
            this.tabPriceProtection.Controls.Add(this.rdPromotion);
            this.tabPriceProtection.Controls.Add(this.rdPriceProtection);
            this.tabPriceProtection.Controls.Add(this.btnLoad);
            this.tabPriceProtection.Controls.Add(this.btnProcess);
            this.tabPriceProtection.Controls.Add(this.dgvPromotion);
            this.tabPriceProtection.Controls.Add(this.dtpTDate);
            this.tabPriceProtection.Controls.Add(this.label5);
            this.tabPriceProtection.Controls.Add(this.label4);
            this.tabPriceProtection.Controls.Add(this.dtpPriceProtectionToDate);
            this.tabPriceProtection.Controls.Add(this.dtpPriceProtectionFromDate);
            this.tabPriceProtection.Controls.Add(this.label3);
            this.tabPriceProtection.Controls.Add(this.cbProduct);
            this.tabPriceProtection.Controls.Add(this.label2);
            this.tabPriceProtection.Controls.Add(this.cbSupplier);
            this.tabPriceProtection.Controls.Add(this.label1);
            this.tabPriceProtection.Location = new System.Drawing.Point(4, 22);
            this.tabPriceProtection.Name = "tabPriceProtection";
            this.tabPriceProtection.Padding = new System.Windows.Forms.Padding(3);
            this.tabPriceProtection.Size = new System.Drawing.Size(594, 559);
            this.tabPriceProtection.TabIndex = 1;
            this.tabPriceProtection.Text = "Auto Price Protection";
            this.tabPriceProtection.UseVisualStyleBackColor = true;
            // 
            // txtTotalPromotion
            // 
            this.txtTotalPromotion.AllowEmptyString = true;
            this.txtTotalPromotion.AutoFocusToPreviousControl = true;
            this.txtTotalPromotion.AutoFoucsToNextControl = true;
            this.txtTotalPromotion.ControlCode = null;
            this.txtTotalPromotion.ControlValue = null;
            this.txtTotalPromotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPromotion.ForeColor = System.Drawing.Color.Red;
            this.txtTotalPromotion.HideSelection = false;
            this.txtTotalPromotion.Location = new System.Drawing.Point(353, 85);
            this.txtTotalPromotion.Name = "txtTotalPromotion";
            this.txtTotalPromotion.ReadOnly = true;
            this.txtTotalPromotion.Size = new System.Drawing.Size(100, 22);
            this.txtTotalPromotion.TabIndex = 121;
            this.txtTotalPromotion.Text = "0.00";
            this.txtTotalPromotion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(296, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 120;
            this.label8.Text = "Balance";
            // 
            // btnSetNewPrice
            // 
            this.btnSetNewPrice.ButtonValue = null;
            this.btnSetNewPrice.ControlCode = null;
            this.btnSetNewPrice.Location = new System.Drawing.Point(483, 85);
            this.btnSetNewPrice.Name = "btnSetNewPrice";
            this.btnSetNewPrice.Size = new System.Drawing.Size(105, 24);
            this.btnSetNewPrice.TabIndex = 119;
            this.btnSetNewPrice.Text = "Set New Price";
            this.btnSetNewPrice.UseVisualStyleBackColor = true;
            this.btnSetNewPrice.Click += new System.EventHandler(this.btnSetNewPrice_Click);
            // 
            // txtPriceDifference
            // 
            this.txtPriceDifference.AllowEmptyString = true;
            this.txtPriceDifference.AutoFocusToPreviousControl = true;
            this.txtPriceDifference.AutoFoucsToNextControl = true;
            this.txtPriceDifference.ControlCode = null;
            this.txtPriceDifference.ControlValue = null;
            this.txtPriceDifference.HideSelection = false;
            this.txtPriceDifference.Location = new System.Drawing.Point(98, 85);
            this.txtPriceDifference.Name = "txtPriceDifference";
            this.txtPriceDifference.Size = new System.Drawing.Size(71, 20);
            this.txtPriceDifference.TabIndex = 116;
            this.txtPriceDifference.Text = "0.00";
            this.txtPriceDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(9, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 115;
            this.label6.Text = "Price Difference";
            // 
            // rdPromotion
            // 
            this.rdPromotion.AutoFoucsToNextControl = true;
            this.rdPromotion.AutoSize = true;
            this.rdPromotion.Checked = true;
            this.rdPromotion.ControlCode = null;
            this.rdPromotion.ControlValue = null;
            this.rdPromotion.Location = new System.Drawing.Point(266, 6);
            this.rdPromotion.Name = "rdPromotion";
            this.rdPromotion.Size = new System.Drawing.Size(73, 17);
            this.rdPromotion.TabIndex = 113;
            this.rdPromotion.TabStop = true;
            this.rdPromotion.Text = "Promotion";
            this.rdPromotion.UseVisualStyleBackColor = true;
            // 
            // rdPriceProtection
            // 
            this.rdPriceProtection.AutoFoucsToNextControl = true;
            this.rdPriceProtection.AutoSize = true;
            this.rdPriceProtection.ControlCode = null;
            this.rdPriceProtection.ControlValue = null;
            this.rdPriceProtection.Location = new System.Drawing.Point(99, 8);
            this.rdPriceProtection.Name = "rdPriceProtection";
            this.rdPriceProtection.Size = new System.Drawing.Size(100, 17);
            this.rdPriceProtection.TabIndex = 112;
            this.rdPriceProtection.TabStop = true;
            this.rdPriceProtection.Text = "Price Protection";
            this.rdPriceProtection.UseVisualStyleBackColor = true;
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(353, 115);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(100, 39);
            this.btnLoad.TabIndex = 111;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnProcess
            // 
            this.btnProcess.ButtonValue = null;
            this.btnProcess.ControlCode = null;
            this.btnProcess.Location = new System.Drawing.Point(483, 115);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(105, 39);
            this.btnProcess.TabIndex = 108;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // dgvPromotion
            // 
            this.dgvPromotion.AllowUserToAddRows = false;
            this.dgvPromotion.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPromotion.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPromotion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPromotion.ControlCode = null;
            this.dgvPromotion.CustomeErrorText = "";
            this.dgvPromotion.FirstVisibleWritableColumnIndex = 0;
            this.dgvPromotion.GridViewCode = "frmBTOModify.dgvPromotion";
            this.dgvPromotion.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPromotion.Location = new System.Drawing.Point(6, 160);
            this.dgvPromotion.MoveToNextOnEnterKey = true;
            this.dgvPromotion.Name = "dgvPromotion";
            this.dgvPromotion.RequiredColumnIndex = 0;
            this.dgvPromotion.ShowAutoSummary = false;
            this.dgvPromotion.ShowSummaryRow = false;
            this.dgvPromotion.Size = new System.Drawing.Size(582, 335);
            this.dgvPromotion.TabIndex = 107;
            this.dgvPromotion.UserNavigation = false;
            this.dgvPromotion.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPromotion_CellEnter);
            // 
            // dtpTDate
            // 
            this.dtpTDate.AutoFoucsToNextControl = true;
            this.dtpTDate.ControlCode = null;
            this.dtpTDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpTDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTDate.Location = new System.Drawing.Point(450, 6);
            this.dtpTDate.Name = "dtpTDate";
            this.dtpTDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTDate.TabIndex = 106;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(385, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 105;
            this.label5.Text = "Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(213, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 104;
            this.label4.Text = "To:";
            // 
            // dtpPriceProtectionToDate
            // 
            this.dtpPriceProtectionToDate.AutoFoucsToNextControl = true;
            this.dtpPriceProtectionToDate.ControlCode = null;
            this.dtpPriceProtectionToDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpPriceProtectionToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPriceProtectionToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPriceProtectionToDate.Location = new System.Drawing.Point(239, 122);
            this.dtpPriceProtectionToDate.Name = "dtpPriceProtectionToDate";
            this.dtpPriceProtectionToDate.Size = new System.Drawing.Size(108, 21);
            this.dtpPriceProtectionToDate.TabIndex = 103;
            // 
            // dtpPriceProtectionFromDate
            // 
            this.dtpPriceProtectionFromDate.AutoFoucsToNextControl = true;
            this.dtpPriceProtectionFromDate.ControlCode = null;
            this.dtpPriceProtectionFromDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpPriceProtectionFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpPriceProtectionFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPriceProtectionFromDate.Location = new System.Drawing.Point(99, 122);
            this.dtpPriceProtectionFromDate.Name = "dtpPriceProtectionFromDate";
            this.dtpPriceProtectionFromDate.Size = new System.Drawing.Size(108, 21);
            this.dtpPriceProtectionFromDate.TabIndex = 102;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(36, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Date Range";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(98, 58);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(490, 21);
            this.cbProduct.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(48, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Product";
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.BackColor = System.Drawing.Color.White;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.Location = new System.Drawing.Point(98, 31);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(490, 21);
            this.cbSupplier.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Supplier Name";
            // 
            // frmBTOModify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 594);
            this.Controls.Add(this.tabControl1);
            this.KeyPreview = true;
            this.Name = "frmBTOModify";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmBTOModify";
            this.Load += new System.EventHandler(this.frmBTOModify_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabBTO.ResumeLayout(false);
            this.tabBTO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBTOModify)).EndInit();
            this.tabPriceProtection.ResumeLayout(false);
            this.tabPriceProtection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPromotion)).EndInit();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabBTO;
        private ZenbeVia.Windows.Forms.CheckBox chkProceedBTOModify;
        private ZenbeVia.Windows.Forms.Button btnStartModifyBTO;
        private ZenbeVia.Windows.Forms.DataGridView dgvBTOModify;
        private ZenbeVia.Windows.Forms.ShowButton btnShowBTO;
        /// <summary>
        /// dtpToBTO and dtpFromBTO are public, so code outside the form can set the BTO range
        /// before Show is pressed.
        /// </summary>
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToBTO;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromBTO;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private System.Windows.Forms.TabPage tabPriceProtection;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.AccLedgerCombo cbSupplier;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnProcess;
        /// <summary>
        /// Columns are read by name throughout. The loaded data must supply the dgvPromotion_*
        /// columns as well as nProductID, nRefBranchID, TotalGross, PC5 and PC7.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvPromotion;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTDate;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPriceProtectionToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPriceProtectionFromDate;
        private ZenbeVia.Windows.Forms.RadioButton rdPromotion;
        private ZenbeVia.Windows.Forms.RadioButton rdPriceProtection;
        /// <summary>
        /// Read-only. btnSetNewPrice_Click fills it, and btnProcess_Click and both debit-note
        /// savers read it as the amount to post.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalPromotion;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Button btnSetNewPrice;
        /// <summary>
        /// The difference that btnSetNewPrice_Click subtracts from PC5; an empty box counts as 0.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtPriceDifference;
        private ZenbeVia.Windows.Forms.Label label6;

        #endregion
    }
}
