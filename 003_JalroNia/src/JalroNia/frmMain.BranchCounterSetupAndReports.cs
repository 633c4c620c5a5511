/*
 * Event handlers and helpers on the main MDI window that open child forms for reports, masters and
 * transactions, and that set up the working branch, user, counter and company database. Most menu
 * handlers build a form, make this window its MdiParent and show it. Choosing a branch runs
 * through btnBranchSet_Click, which writes ZenbeVia.General.BRANCHID and then calls
 * SetupAllBranch, LoadComboUsers, ShowMenu and SetupCounter, all of which read that shared value.
 * btnSetUser_Click then fixes USERID and checks the product serial against the branch. Company
 * switching reads four lines from a file into FROM_/TO_ fields, points DB.SWITCHDB and
 * DB.SWITCHSERVER at the other pair, and logs in again through LoginSwitchCompany.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;

using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Diagnostics;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void MnuTransactionHistory_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmTransactionHistoryDlg ObjfrmTransactionHistory = new Accounts.GridviewReports.frmTransactionHistoryDlg();
            ObjfrmTransactionHistory.MdiParent = this;
            ObjfrmTransactionHistory.Show();
           
        }

        private void testFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the registration form with two empty strings as its constructor arguments.
            General.frmRegistration frm = new General.frmRegistration("","");
            frm.MdiParent = this;
            frm.Show();
        }

        

        #region <<<<<<<<<<<<<<<<<<<<<<<<<<< HR RELATED METHODS >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>
        #region  >>>>>>>>>>>>>>>>>>>>>>>>> MASTER METHODS  >>>>>>>>>>>>>>>>>>>>>>>
        private void MnuEmpDocuments_Click(object sender, EventArgs e)
        {
            HR.Masters.frmEmpDocuments ObjfrmEmpDocuments = new HR.Masters.frmEmpDocuments();
            ObjfrmEmpDocuments.MdiParent = this;
            ObjfrmEmpDocuments.Show();
        }

        
        private void MnuJobWorkEntry_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmJobWorkEntry ObjfrmJobWorkEntry = new HR.Transactions.frmJobWorkEntry();
            ObjfrmJobWorkEntry.MdiParent = this;
            ObjfrmJobWorkEntry.Show();
        }
        #region <<<<<<<<<<<<<<<< DOCUMENT REMINDER >>>>>>>>>>>>>>>>>>>>
        private void label2_Click(object sender, EventArgs e)
        {
            pnlRemainder.Visible = false;
        }

        /// <summary>
        /// Opens the expiry report for the document named in the first cell of the double-clicked
        /// reminder row.
        /// </summary>
        private void dgvReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, so the index check keeps header clicks out
            // and the null check skips rows with an empty first cell.
            if (e.RowIndex >= 0 && dgvReminder.Rows[e.RowIndex].Cells[0].Value != null)
            {
                string docName = dgvReminder.Rows[e.RowIndex].Cells[0].Value.ToString();
                // No MdiParent is set here, so this report opens as a standalone window rather
                // than an MDI child.
                HR.GridViewReports.frmDocExpiryRptView ObjfrmExpiryDate = new HR.GridViewReports.frmDocExpiryRptView();
                ObjfrmExpiryDate.DocumentName = docName;
                ObjfrmExpiryDate.Show();
            }
        }
        #endregion
        private void MnuJobWorkAdd_Click(object sender, EventArgs e)
        {
            HR.Masters.frmJobWorks ObjfrmJobWork = new HR.Masters.frmJobWorks();
            ObjfrmJobWork.MdiParent = this;
            ObjfrmJobWork.Show();
        }
        #endregion
        #region>>>>>>>>>>>>>>>>>>>>>>> REPORTS METHODS >>>>>>>>>>>>>>>>>
        #endregion
        #endregion


        private void tsmDailySummary_Click(object sender, EventArgs e)
        {

            Accounts.GridviewReports.frmDailySummaryRptDlg ObjfrmDailySummary = new Accounts.GridviewReports.frmDailySummaryRptDlg();
            ObjfrmDailySummary.MdiParent = this;
            ObjfrmDailySummary.Show();
        }

        private void mnuBillManagement_Click(object sender, EventArgs e)
        {
            General.frmBillManagement ObjfrmBillManagement = new General.frmBillManagement();
            ObjfrmBillManagement.MdiParent = this;
            ObjfrmBillManagement.Show();
        }

        private void MnuResetDB_Click(object sender, EventArgs e)
        {
            General.frmDBReset ObjfrmDBReset = new General.frmDBReset();
            ObjfrmDBReset.MdiParent = this;
            ObjfrmDBReset.Show();
        }

        

        private void MnuSalesmanRoute_Click(object sender, EventArgs e)
        {
            this.ShowInventoryMaster("Salesman_Route", "Salesman Route", 600);
        }

        private void btnUserTypeAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmUserTypes ObjfrmUserType = new JalroNia.General.frmUserTypes();
            ObjfrmUserType.MdiParent = this;
            ObjfrmUserType.Show();
        }

        private void MnuOpeningStock_Click(object sender, EventArgs e)
        {
            // The constructor takes five strings: three from ProtectedStrings and two empty ones.
            Inventory.Transactions.frmOpeningStock ObjfrmOpeningStock 
                    = new Inventory.Transactions.frmOpeningStock(ProtectedStrings.Get(unchecked(-670620116 - 474158460) ^ -1144679952), "", "", ProtectedStrings.Get(293006027 >> 1 ^ 146469925), ProtectedStrings.Get(-1914705291 << 4 ^ -570776930));
            ObjfrmOpeningStock.MdiParent = this;
            ObjfrmOpeningStock.Show();
        }

        /// <summary>
        /// This handler and the next three build the same frmStockTransaction type. They differ
        /// only in the ProtectedStrings keys passed as the first, third and fourth arguments.
        /// </summary>
        private void MnuStockTransfer_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction ObjfrmStockTransaction
                        = new Inventory.Transactions.frmStockTransaction(ProtectedStrings.Get(-1771582746 ^ -1771663280), "", ProtectedStrings.Get(431530789 ^ 431618451), ProtectedStrings.Get(436475940 ^ 436215240));
            ObjfrmStockTransaction.MdiParent = this;
            ObjfrmStockTransaction.Show();
        }


        private void MnuDamageEntry_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction ObjfrmStockTransaction
                        = new Inventory.Transactions.frmStockTransaction(ProtectedStrings.Get(-291697380 ^ -291730322), "", ProtectedStrings.Get(~-835557004 ^ 835459065), ProtectedStrings.Get(-892907769 ^ -893171445));
            ObjfrmStockTransaction.MdiParent = this;
            ObjfrmStockTransaction.Show();
        }

        private void MnuExcessAddStock_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction ObjfrmStockTransaction
                        = new Inventory.Transactions.frmStockTransaction(ProtectedStrings.Get(-827944206 ^ -827911222), "", ProtectedStrings.Get(unchecked(-2076295498 - -108198359) ^ -1968129611), ProtectedStrings.Get(~-474947215 ^ 474683552));
            ObjfrmStockTransaction.MdiParent = this;
            ObjfrmStockTransaction.Show();
        }

        private void MnuShortagelessStock_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmStockTransaction ObjfrmStockTransaction
                        = new Inventory.Transactions.frmStockTransaction(ProtectedStrings.Get(-1780077430 ^ -1779978784), "", ProtectedStrings.Get(unchecked(687596410 + -2080646420) ^ -1393148148), ProtectedStrings.Get(-140861387 >> 6 ^ -2462512));
            ObjfrmStockTransaction.MdiParent = this;
            ObjfrmStockTransaction.Show();
        }

        #region <<<<<<<<<<<<<<<<<<<<< STOCKJOURNAL/VIEW REPORTS >>>>>>>>>>>>>>>>>>>>>>>
        /// <summary>
        /// The four stock journal reports share one dialog type, and the single string passed to
        /// its constructor decides which report it shows.
        /// </summary>
        private void MnuStockTransferRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog ObjfrmStockTransfer 
                    = new Inventory.Reports.GridviewReports.frmStockJournalDialog(ProtectedStrings.Get(-1752423660 ^ -1752335966));
            ObjfrmStockTransfer.MdiParent = this;
            ObjfrmStockTransfer.Show();
        }

        private void MnuDamageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog ObjfrmDamageStock
                      = new Inventory.Reports.GridviewReports.frmStockJournalDialog(ProtectedStrings.Get(unchecked(-1447375287 + 983201951) ^ -464205926));
            ObjfrmDamageStock.MdiParent = this;
            ObjfrmDamageStock.Show();
        }

        private void MnuExcessStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog ObjfrmAddExcess
                        = new Inventory.Reports.GridviewReports.frmStockJournalDialog(ProtectedStrings.Get(~-764925300 ^ 764826699));
            ObjfrmAddExcess.MdiParent = this;
            ObjfrmAddExcess.Show();
        }

        private void MnuShortageStockRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmStockJournalDialog ObjfrmAddShortage
                        = new Inventory.Reports.GridviewReports.frmStockJournalDialog(ProtectedStrings.Get(unchecked(1727282121 - -699093363) ^ -1868690346));
            ObjfrmAddShortage.MdiParent = this;
            ObjfrmAddShortage.Show();
        }
        #endregion

        private void balanceSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowBalanceSheet(ProtectedStrings.Get(unchecked(-241154551 + 814166941) ^ 572751824));
        }
        /// <summary>
        /// Builds the balance sheet dialog with a fixed first argument and the caller's
        /// BalancesheetType.
        /// </summary>
        private void ShowBalanceSheet(string BalancesheetType)
        {
            Accounts.GridviewReports.frmBalanceSheetDlg ObjfrmBalanceSheet
                    = new Accounts.GridviewReports.frmBalanceSheetDlg(ProtectedStrings.Get(-694858977 ^ -695120487), BalancesheetType);
            ObjfrmBalanceSheet.StartPosition = FormStartPosition.CenterParent;
            // The form is built before this check so that its Name is available to
            // ActivateIfOpened. If a window with that name is already open, the new instance is
            // never shown and the open one is used.
            if (!this.ActivateIfOpened(ObjfrmBalanceSheet.Name, ""))
            {

                ObjfrmBalanceSheet.MdiParent = this;
                ObjfrmBalanceSheet.Show();
            }
        }

        private void MnuProductionRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmProductionReport ObjfrmProduction
                               = new Inventory.Reports.DevExpressReports.frmProductionReport();
            ObjfrmProduction.MdiParent = this;
            ObjfrmProduction.Show();
        }
        private void profitAndLossAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProfitLoss(ProtectedStrings.Get(1476130512 ^ 1476391078));

        }
        /// <summary>
        /// Uses the same open-once check as ShowBalanceSheet. The dialog is built without
        /// arguments, so PLType does not reach it.
        /// </summary>
        private void ShowProfitLoss(string PLType = "Branch")
        {
            Accounts.GridviewReports.frmProfitLossAccountDlg ObjfrmProfitLoss = new Accounts.GridviewReports.frmProfitLossAccountDlg();
            ObjfrmProfitLoss.StartPosition = FormStartPosition.CenterParent;
            if (!this.ActivateIfOpened(ObjfrmProfitLoss.Name, ""))
            {

                ObjfrmProfitLoss.MdiParent = this;
                ObjfrmProfitLoss.Show();
            }

        }

        private void tsmProfitReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmProfitReportDlg ObjfrmProfitLoss = new Accounts.GridviewReports.frmProfitReportDlg();
            ObjfrmProfitLoss.MdiParent = this;
            ObjfrmProfitLoss.Show();
        }

        private void MnuProductPriceSettings_Click(object sender, EventArgs e)
        {
            // An exception while creating or showing the price settings form is caught and
            // dropped, so the menu click then simply does nothing.
            try
            {
                Inventory.Masters.frmProductPriceSettings ObjfrmProductPriceSettings = new Inventory.Masters.frmProductPriceSettings();
                ObjfrmProductPriceSettings.MdiParent = this;
                ObjfrmProductPriceSettings.Show();
            }
            catch (Exception)
            {
            }
        }

        #region << SETUP ALL BRANCH >>
        /// <summary>
        /// Enables or disables the main menus and the financial report items together. The choice
        /// depends only on whether a branch has been chosen: BRANCHID 0 disables them and any other
        /// value enables them.
        /// </summary>
        private void SetupAllBranch()
        {
            Boolean Status = false;
            // BRANCHID 0 means no branch is set, so the module menus and the branch-level reports
            // are switched off.
            if (ZenbeVia.General.BRANCHID == 0)
            {
                Status = false;
                mnuSystem.Enabled = Status;
                mastersToolStripMenuItem.Enabled = Status;
                transactionsToolStripMenuItem.Enabled = Status;
                mnuMore.Enabled = Status;
                transactionsToolStripMenuItem1.Enabled = Status;
                MnuHRHeader.Enabled = Status;
                MnuManufacture.Enabled = Status;
                windowsMenu.Enabled = Status;

                
                MnuBalanceSheet.Enabled = Status;
                MnuProfitLossReport.Enabled = Status;
                mnuGroupBalanceReport.Enabled = Status;
                MnuPartySummary.Enabled = Status;
                MnuSalesRegisterRpt.Enabled = Status;
                MnuSaleReturnRegister.Enabled = Status;
                MnuPurchaseRegisterRpt.Enabled = Status;
                MnuPurchaseReturnRegRpt.Enabled = Status;
                MnuProfitReport.Enabled = Status;
            }
            else
            {
                Status = true;
                mnuSystem.Enabled = Status;
                mastersToolStripMenuItem.Enabled = Status;
                transactionsToolStripMenuItem.Enabled = Status;
                mnuMore.Enabled = Status;
                transactionsToolStripMenuItem1.Enabled = Status;
                MnuHRHeader.Enabled = Status;
                MnuManufacture.Enabled = Status;
                windowsMenu.Enabled = Status;
                MnuBalanceSheet.Enabled = Status;
                MnuProfitLossReport.Enabled = Status;
                // MnuTrailBalance is set only in this enabling branch. When BRANCHID is 0 it keeps
                // whatever state it already had.
                MnuTrailBalance.Enabled = Status;
                mnuGroupBalanceReport.Enabled = Status;
                MnuPartySummary.Enabled = Status;
                MnuSalesRegisterRpt.Enabled = Status;
                MnuSaleReturnRegister.Enabled = Status;
                MnuPurchaseRegisterRpt.Enabled = Status;
                MnuPurchaseReturnRegRpt.Enabled = Status;
                MnuProfitReport.Enabled = Status;
            }
        }


        /// <summary>
        /// Fills cbUsers with the users of the branch picked in cbBranch, without committing that
        /// branch to BRANCHID.
        /// </summary>
        private void ShowUserNameAndPasswordForChangeBranch()
        {
            // The branch id is built by joining a ProtectedStrings prefix with
            // cbBranch.SelectedValue and parsing the result as Int32. If the joined text is not
            // numeric, Convert throws FormatException.
            LoadComboUsers(Convert.ToInt32(ProtectedStrings.Get(-1468736424 ^ -1468737302) + cbBranch.SelectedValue));
            cbUsers.Focus();
        }

        #endregion

        /// <summary>
        /// Commits the branch chosen in cbBranch, unless the DBID_VALUE check below holds.
        /// </summary>
        private void btnBranchSet_Click(object sender, EventArgs e)
        {
            // When DBID_VALUE equals the protected value and BranchClickCount is below 11, the
            // branch is not committed. Only the user list for the selected branch is loaded.
            if (ZenbeVia.General.DBID_VALUE == ProtectedStrings.Get(187601191 >> 3 ^ 23477426) && BranchClickCount < 11)
            {
                ShowUserNameAndPasswordForChangeBranch();
            }
            else
            {
                // BRANCHID must be set first. SetupAllBranch and the parameterless LoadComboUsers
                // below both read it.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                // The button stays disabled until cbBranch_SelectedIndexChanged enables it again.
                btnBranchSet.Enabled = false;
                ZenbeVia.General.getGeneralValues();
                this.Text = ProtectedStrings.Get(-134687515 ^ -134425995) + cbBranch.Text;
                ZenbeVia.General.BRANCHNAME = cbBranch.Text;
                SetupAllBranch();
                LoadComboUsers();
                btnSetUser.Enabled = true;
                // Settings and the menu are reloaded after the branch values are in place.
                // SetupCounter runs last, once everything else is set.
                ZenbeVia.Settings.LoadAllSettings();
                ShowMenu();
                SetupCounter();
               
               
            }

        }

        #region >> Setup Counter >> 
        /// <summary>
        /// Reads this system's counter row into COUNTERID, COUNTERNAME and IsMaintainshift. If the
        /// counter id is positive, it also loads the current shift into COUNTERSHIFTID.
        /// </summary>
        private void SetupCounter()
        {
            DataSet ds = ZenbeVia.General.GetSystemCounterID();
            // Only the first table is checked, and only for rows. A DataSet with no tables would
            // throw on Tables[0].
            if (ds.Tables[0].Rows.Count > 0)
            {
                ZenbeVia.General.COUNTERID = Convert.ToInt64(ds.Tables[0].Rows[0][ProtectedStrings.Get(unchecked(1718329583 - 1186420164) ^ 531916521)].ToString());
                ZenbeVia.General.COUNTERNAME = ds.Tables[0].Rows[0][ProtectedStrings.Get(293006027 >> 1 ^ 146495677)].ToString();
                // The column text is parsed with Convert.ToBoolean, so it must read "True" or
                // "False". Any other text throws FormatException.
                ZenbeVia.General.IsMaintainshift = Convert.ToBoolean(ds.Tables[0].Rows[0][ProtectedStrings.Get(-1834523978 ^ -1834528956)].ToString());
                // A counter id of 0 or less skips the shift lookup and leaves COUNTERSHIFTID as it
                // was.
                if (ZenbeVia.General.COUNTERID > 0)
                {
                    DataTable c = new DataTable();
                    JalroNia.General.Classes.CounterShift ObjShift = new JalroNia.General.Classes.CounterShift();
                    c = ObjShift.LoadCounterShift();
                    if (c.Rows.Count > 0)
                    {
                        // As with the branch id, the first row's shift value is joined to a
                        // ProtectedStrings prefix before being parsed as Int64.
                        ZenbeVia.General.COUNTERSHIFTID = Convert.ToInt64(ProtectedStrings.Get(941378698 >> 5 ^ 29419222) + c.Rows[0][ProtectedStrings.Get(unchecked(-2076295498 - -108198359) ^ -1968100659)].ToString());
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Binds cbUsers to the users returned by a stored procedure for the current BRANCHID.
        /// </summary>
        private void LoadComboUsers()
        {
            DataSet ds = new DataSet();
            object[,] Parms = { { ProtectedStrings.Get(-1819144763 ^ -1819147591), ZenbeVia.General.BRANCHID }, 
                                { ProtectedStrings.Get(1348187117 << 5 ^ 192179698), ProtectedStrings.Get(-1641914110 ^ -1641650238) } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(ProtectedStrings.Get(-201448498 ^ -201576118), Parms);
                // The old DataSource is cleared before the new table is bound. If the procedure
                // returns no tables, the combo is left empty.
                cbUsers.DataSource = null;
                if (ds.Tables.Count > 0)
                {
                    // DisplayMember and ValueMember are set after DataSource, and they name
                    // columns of the returned table.
                    cbUsers.DataSource = ds.Tables[0];
                    cbUsers.DisplayMember = ProtectedStrings.Get(-1727461985 ^ -1727326327);
                    cbUsers.ValueMember = ProtectedStrings.Get(-2108085056 ^ -719111177 ^ 1467619545);
                }
            }
            catch (Exception)
            {
           
            }
        }

        /// <summary>
        /// Same as the parameterless overload, but filters by the BranchID it is given instead of
        /// the committed BRANCHID. This lets the user list be shown before a branch is set.
        /// </summary>
        private void LoadComboUsers(int BranchID)
        {
            DataSet ds = new DataSet();
            object[,] Parms = { { ProtectedStrings.Get(1348187117 << 5 ^ 192312028), BranchID }, 
                                { ProtectedStrings.Get(1389269056 ^ 1389133842), ProtectedStrings.Get(unchecked(-(1538497352)) ^ -1538760072) } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP(ProtectedStrings.Get(-1727461985 ^ -1727326437), Parms);
                cbUsers.DataSource = null;
                if (ds.Tables.Count > 0)
                {
                    cbUsers.DataSource = ds.Tables[0];
                    cbUsers.DisplayMember = ProtectedStrings.Get(828087305 ^ 827952671);
                    cbUsers.ValueMember = ProtectedStrings.Get(unchecked(-241154551 + 814166941) ^ 573011528);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Once cbBranch has items, both the branch and user buttons are enabled. With no items
        /// only btnBranchSet is disabled, and btnSetUser keeps its state.
        /// </summary>
        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbBranch.Items.Count > 0)
            {
                btnBranchSet.Enabled = true;
                btnSetUser.Enabled = true;
            }
            else
            {
                btnBranchSet.Enabled = false;
            }
        }

        #region <<< UPDATE LAST ONLINE SYSTEM >>>
        /// <summary>
        /// Fills a ProductRegistration from the global product, system and database values and
        /// records this system as last online.
        /// </summary>
        private void SetSystemOnline()
        {

            ProductRegistrations.ProductRegistration Objregistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            Objregistration.ProductSerial = ZenbeVia.General.PRODUCTSERIAL;
            Objregistration.SystemCode = ZenbeVia.General.SYSTEMCODE;
            // Demo installs report DEMOPRODUCTVERSION, and all others report PRODUCTVERSION.
            if (ZenbeVia.General.IsDemoVersion)
            {
                Objregistration.PRODUCTVERSION = ZenbeVia.General.DEMOPRODUCTVERSION;
            }
            else
            { Objregistration.PRODUCTVERSION = ZenbeVia.General.PRODUCTVERSION; }
            Objregistration.VERSIONNUMBER = ProtectedStrings.Get(2055333028 >> 3 ^ 257178202);
            Objregistration.DBName = DB.Dbname;
            Objregistration.DBServerName = DB.Server;
            // BRANCHID is a long, and it is narrowed to int here.
            Objregistration.DBBranchID = (int)ZenbeVia.General.BRANCHID;


            Objregistration.UpdateLastOnlineSystems();
        }
        #endregion

        private void tmrBackup_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the scalar from Proc_BackUp_LastBackedUp as a long, or -1 if the call or the
        /// conversion throws. Callers can therefore tell a failure apart from any non-negative
        /// result.
        /// </summary>
        private long LastBackupElapsedTime()
        {
            try
            {
                return Convert.ToInt64( DB.ExecuteScalar_SP("Proc_BackUp_LastBackedUp"));
            }
            catch (Exception)
            {
               return -1;
            }
        }

        
        /// <summary>
        /// Toggles the branch panel. The button's Tag holds the current state, and the background
        /// image is swapped to match.
        /// </summary>
        private void btnBranchShow_Click(object sender, EventArgs e)
        {
            // Tag is uppercased before it is compared, so a null Tag would throw here.
            if (btnBranchShow.Tag.ToString().ToUpper() == ProtectedStrings.Get(-1641914110 ^ -1641650658))
            {
                pnlBranch.Visible = true;
                btnBranchShow.Tag = ProtectedStrings.Get(-1988907930 >> 4 ^ -124568082);
                btnBranchShow.BackgroundImage = Properties.Resources.OFF_BUTTON1;

            }
            else
            {
                pnlBranch.Visible = false;
                btnBranchShow.Tag = ProtectedStrings.Get(-1211179915 ^ -1211442327);
                btnBranchShow.BackgroundImage = Properties.Resources.ON_BUTTON_1;
            }
        }

        /// <summary>
        /// Commits the user chosen in cbUsers, reloads the company profile and menu, then checks
        /// where the product serial is registered.
        /// </summary>
        private void btnSetUser_Click(object sender, EventArgs e)
        {
            // Convert.ToInt64 turns a null SelectedValue into 0, so no selection still takes this
            // branch.
            if (Convert.ToInt64(cbUsers.SelectedValue) >= 0)
            {
                // The same prefix-and-parse pattern as the branch id. A non-numeric result throws
                // FormatException.
                ZenbeVia.General.USERID = Convert.ToInt64(ProtectedStrings.Get(171353070 ^ 171353948) + cbUsers.SelectedValue);
            }
            else
            {
                ZenbeVia.General.USERID = 0;
            }
            btnSetUser.Enabled = false;
            CompanyProfile.LoadCompanyProfile();
            ShowMenu();

            JalroNia.General.Classes.Registration ObjReg = new JalroNia.General.Classes.Registration();
            // The check runs only for a registered version with a branch set. If the serial is not
            // registered in this branch but is registered in another, the session is flagged as
            // IsRDPConnection and a label is shown.
            if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0 && !ObjReg.CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
            {
                if (ObjReg.CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                {
                    ZenbeVia.General.IsRDPConnection = true;
                    lblRemoteConnection.Text = ProtectedStrings.Get(unchecked(-(1229278081)) ^ -1229371107);
                    lblRemoteConnection.Visible = true;
                    // Keeps the label 10 pixels in from the right edge of the main window. For
                    // example, a 1024-wide form and a 200-wide label give Left = 814.
                    lblRemoteConnection.Left = this.Width - lblRemoteConnection.Width - 10;
                }
            }

            // The same DBID_VALUE and BranchClickCount condition as in btnBranchSet_Click, here
            // sending focus to txtPassword.
            if (ZenbeVia.General.DBID_VALUE == ProtectedStrings.Get(unchecked(1727282121 - -699093363) ^ -1868799062) && BranchClickCount < 11)
            {
                txtPassword.Focus();
            }

        }

        #region << SALE INVOICE >>
        private void mnuSalesForm8_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice(ProtectedStrings.Get(-1579115469 ^ -1578853625));
        }

        #endregion

        /// <summary>
        /// Flips the menu item's check mark and makes the status strip visibility follow it.
        /// </summary>
        private void tsToolbar_Click(object sender, EventArgs e)
        {
            tsToolbar.Checked = !tsToolbar.Checked;
            statusStrip.Visible = tsToolbar.Checked;
        }

        private void MnuCashFlow_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt ObjfrmCashFlow = new Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt();
            ObjfrmCashFlow.MdiParent = this;
            ObjfrmCashFlow.Show();
        }

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {

            

            // WaitForInputIdle blocks the UI thread until the started process is ready for input.
            Process proc = System.Diagnostics.Process.Start(ProtectedStrings.Get(-751883856 ^ -752144652));
            proc.WaitForInputIdle();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            
            Process proc = System.Diagnostics.Process.Start(ProtectedStrings.Get(-1319602322 ^ -1319342038));
            proc.WaitForInputIdle();
        }

        private void MnuInventyAnalysisRpt_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmTransactionAnalysisReport ObjfrmTransactionAnalysis
                               = new Inventory.Reports.GridviewReports.frmTransactionAnalysisReport();
            ObjfrmTransactionAnalysis.MdiParent = this;
            ObjfrmTransactionAnalysis.Show();
        }

        private void MnuPrivilageCardAdd_Click(object sender, EventArgs e)
        {
            Accounts.Masters.frmPrivilageCard ObjfrmPrivilageCard = new Accounts.Masters.frmPrivilageCard();
            ObjfrmPrivilageCard.MdiParent = this;
            ObjfrmPrivilageCard.Show();
        }



        private void tsSalesInv_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice("");
        }




        #region <<<< CHANGE DATABASE  >>>>

        /// <summary>
        /// Loads four uppercased lines from the file into FROM_SERVER, FROM_DB, TO_SERVER and
        /// TO_DB, in that order. If the file is missing, the fields keep their previous values.
        /// </summary>
        private void ReadNextCompany()
        {
            FileInfo Objfile = new FileInfo(ProtectedStrings.Get(-271917555 ^ -272026629));
            if (Objfile.Exists)
            {
                // The file must hold at least four lines. A missing line makes ReadLine return
                // null, and the ToString call then throws.
                System.IO.StreamReader sr = new StreamReader(ProtectedStrings.Get(-428631740 ^ -428837710));
                FROM_SERVER = sr.ReadLine().ToString().ToUpper();
                FROM_DB = sr.ReadLine().ToString().ToUpper();
                TO_SERVER = sr.ReadLine().ToString().ToUpper();
                TO_DB = sr.ReadLine().ToString().ToUpper(); ;
                sr.Close();
            }
        }
        /// <summary>
        /// Switches from the FROM pair to the TO pair, but only when the current connection matches
        /// the FROM pair.
        /// </summary>
        private void SwitchToNextCompany()
        {
            ReadNextCompany();
            if (FROM_SERVER != "" && FROM_DB != "")
            {
                // SERVER_NAME receives the database name and DB_NAME receives the server name. The
                // comparison and the restore below use them in that same crossed way.
                String SERVER_NAME = DB.GetDBName().ToUpper();
                String DB_NAME = DB.GetServerName().ToUpper();

                if (DB_NAME == FROM_SERVER && SERVER_NAME == FROM_DB)
                {
                    // Setting the SWITCH values before the dialog and login lets the new
                    // connection target the TO server and database.
                    DB.SWITCHDB = TO_DB;
                    DB.SWITCHSERVER = TO_SERVER;
                    // Shows the switch dialog modally, then logs in with NextCompanyUserName and
                    // NextCompanyPassword.
                    new JalroNia.General.frmSwitchCompany(this).ShowDialog();
                    if (this.LoginSwitchCompany(NextCompanyUserName, NextCompanyPassword) == true)
                    {
                        btnIndicator.Visible = true;
                        switchToolStripMenuItem.Visible = false;

                    }
                    else
                    {
                        // On a failed login the switch targets are cleared and the names captured
                        // above are written back, so the connection returns to the original
                        // company.
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";

                        DB.SetDBName(SERVER_NAME);
                        DB.SetServerName(DB_NAME);

                    }
                }
            }
        }
        /// <summary>
        /// Does the reverse of SwitchToNextCompany. It runs only when the connection matches the TO
        /// pair, and it logs back in with the user's original credentials.
        /// </summary>
        private void SwitchToPrevCompany()
        {
            ReadNextCompany();
            if (FROM_SERVER != "" && FROM_DB != "")
            {
                String SERVER_NAME = DB.GetDBName().ToUpper();
                String DB_NAME = DB.GetServerName().ToUpper();

                if (DB_NAME == TO_SERVER && SERVER_NAME == TO_DB)
                {
                    DB.SWITCHDB = FROM_DB;
                    DB.SWITCHSERVER = FROM_SERVER;
                    if (this.LoginSwitchCompany(ZenbeVia.General.LOGGED_USERNAME, ZenbeVia.General.LOGGED_PASSWORED) == true)
                    {
                        btnIndicator.Visible = false;
                        switchToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        DB.SWITCHDB = "";
                        DB.SWITCHSERVER = "";

                        DB.SetDBName(SERVER_NAME);
                        DB.SetServerName(DB_NAME);
                        
                    }
                }
            }
        }
        /// <summary>
        /// Closes the current connection and logs in with the given credentials. On success it
        /// reloads settings, general values and the form, then runs frmMain_Load again. It returns
        /// false if the login fails.
        /// </summary>
        private Boolean LoginSwitchCompany(String UserName, String Password)
        {
            Boolean suceeded = true;
            ValraTo.Masters.Users ObjUser = new ValraTo.Masters.Users();
            ObjUser.UserName = UserName;
            ObjUser.Passwd = Password;
            // The connection is closed first so that the login opens it against the current SWITCH
            // server and database.
            DB.CloseDBConection();

            if (ObjUser.loginUser(ProtectedStrings.Get(unchecked(687596410 + -2080646420) ^ -1393050924)) == true)
            {
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.VersionUpdator _versionUpdator = new VersionUpdator(Path.GetDirectoryName(Application.ExecutablePath));

                ZenbeVia.General.getGeneralValues();
                // InitializeForm and frmMain_Load are run again so the whole window reflects the
                // newly opened company. ZenbeVia.General.objFrmMain is pointed back at this window
                // before that.
                this.InitializeForm();
                if (ZenbeVia.Settings.MainSettings.ShowReminders)
                {
                    ShowReminders();
                }
                PUser.Text = this.userName.ToString();
                PDate.Text = DateTime.Today.ToShortDateString();
                ZenbeVia.General.objFrmMain = this;
                frmMain_Load(null, null);
            }
            else
                suceeded = false;
            return suceeded;
        }
        #endregion

        #region << SWITCH COMPANY >>

        /// <summary>
        /// Only the forward switch is reached from this menu item, and that switch hides the item
        /// once it succeeds.
        /// </summary>
        private void switchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchToNextCompany();
        }

        #endregion
    }
}
