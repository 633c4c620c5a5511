/*
 * Turns a command typed into the main window's shortcut box into an action. When Enter is pressed
 * in txtShortCut, the text is upper-cased and matched against accounts and inventory command
 * constants plus two string literals. The matching case opens a form, runs an existing menu or
 * toolbar click handler, reveals a panel or starts a sync. Most cases first check a show right
 * through UserRights, a button or menu item's Visible flag, the branch id, the user type, an
 * installed add-on or the database id, and silently do nothing when that check fails. The box is
 * then cleared so the next command starts empty, except on the one path that returns early.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using System.Security.Cryptography;
using ZenbeVia;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region "ShortCut Keys"

        /// <summary>
        /// Runs for every key pressed in the shortcut box but acts only on Enter; other keys are
        /// left alone so ordinary typing still reaches the box. Handlers invoked from here receive
        /// null for both sender and event args, so any click handler reached this way must work
        /// without reading its arguments.
        /// </summary>
        private void txtShortCut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled and suppressing its KeyPress stops the Enter from going
                // on to the text box, so the typed command is not altered before it is matched
                // below.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The text is upper-cased before matching, so a label containing lower-case
                // letters can never be reached, and typing a command in any mix of case reaches
                // its upper-case label. C# requires all case labels to be distinct, so a new
                // command constant must not share a value with any existing constant or literal
                // here. Two labels stacked on one body are alternative spellings of the same
                // command.
                switch (txtShortCut.Text.ToUpper())
                {
                    //ACCOUNTS
                    case AccountsConst.ACTUV_BANK_PAYMENT_C:
                        // This is the pattern for most of the switch: the action runs only if
                        // UserRights grants the show right for the given control constant. Without
                        // that right nothing opens and no message appears, but the box is still
                        // cleared.
                        if (UserRights.HasShowRight(AccountsConst.BANK_PAYMENT_CONTRA))
                            bankPaymentContraToolStripMenuItem_Click(null, null);
                        // This clear is repeated by the unconditional clear after the switch, so
                        // removing either one alone does not change what the user sees.
                        txtShortCut.Text = "";
                        break;
                    // Contra receipt mirrors the contra payment case above, with its own right
                    // constant and menu handler.
                    case AccountsConst.ACTUV_BANK_RECEIPT_C:
                        if (UserRights.HasShowRight(AccountsConst.BANK_RECEIPT_CONTRA))
                            bankRecieptContraToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    //    btnCashBook
                    case AccountsConst.ACTUV_CASH_BOOK:
                        // Cash book goes through the toolbar button's click handler rather than a
                        // menu item, so it opens exactly as a button click would.
                        if (UserRights.HasShowRight(AccountsConst.CASH_BOOK))
                            btnCashBook_Click_1(null, null);
                        txtShortCut.Text = "";
                        break;
                    // Accounts commands check rights named in AccountsConst, while most inventory
                    // commands further down check ControlNames entries; the two sets are separate.
                    case AccountsConst.ACTUV_CASH_PAYMENTS:
                        if (UserRights.HasShowRight(AccountsConst.CASH_PAYMENTS))
                            cashPaymentsToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_CASH_RECEIPT:
                        if (UserRights.HasShowRight(AccountsConst.CASH_RECEIPT))
                            mnuCashRcpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_CREDIT_NOTE:
                        if (UserRights.HasShowRight(AccountsConst.CREDIT_NOTE))
                            creditNoteToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // The plain balance sheet needs only the SHOW_BALANCE right. The value passed
                    // to ShowBalanceSheet chooses which variant is built: BALANCE here, BALANCE1
                    // and BALANCE1P in the next two cases.
                    case AccountsConst.ACTUV_BALANCE_SHEET:
                        if (UserRights.HasShowRight(AccountsConst.SHOW_BALANCE))
                            ShowBalanceSheet(AccountsConst.BALANCE);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_BALANCE_SHEET_10:
                        // This variant is offered only when General.BRANCHID is 0. On any other
                        // branch the right is not even checked and the case does nothing; with
                        // BRANCHID 3, for example, the command is silently ignored and only the
                        // clear after the switch runs.
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(AccountsConst.SHOW_BALANCE))
                                ShowBalanceSheet(AccountsConst.BALANCE1);
                            txtShortCut.Text = "";
                        }
                        break;
                    // Uses the same branch-0 gate as above and the same SHOW_BALANCE right,
                    // passing BALANCE1P to ShowBalanceSheet.
                    case AccountsConst.ACTUV_BALANCE_SHEET_PLUS:
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(AccountsConst.SHOW_BALANCE))
                                ShowBalanceSheet(AccountsConst.BALANCE1P);
                            txtShortCut.Text = "";
                        }
                        break;
                    case AccountsConst.ACTUV_DAY_BOOK:
                        if (UserRights.HasShowRight(AccountsConst.DAY_BOOK))
                            dayBookToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_DEBIT_NOTE:
                        if (UserRights.HasShowRight(AccountsConst.DEBIT_NOTE))
                            debitNoteToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // The three daily summary commands below have no rights check here, so
                    // whatever gating they have lies inside the menu handlers they call.
                    case AccountsConst.ACTUV_DSR:
                        dailySammaryReportDSRToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_DSR_CONSOLIDATE:
                        consolidateSummaryReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_DSR_UAE_CURRENCY:
                        dailySummaryReportDSR2ToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    //    btnLedger
                    case AccountsConst.ACTUV_LEDGER:
                        // Ledger, like cash book, is reached through a toolbar button handler,
                        // btnLedger_Click_1, rather than a menu item.
                        if (UserRights.HasShowRight(AccountsConst.LEDGER))
                            btnLedger_Click_1(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_CASH_FLOW:
                        if (UserRights.HasShowRight(AccountsConst.CASH_FLOW))
                            MnuCashFlow_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_COLLECTION:
                        // The right checked here is the COLLACTION constant as spelled, and it
                        // gates the collection report menu handler.
                        if (UserRights.HasShowRight(AccountsConst.COLLACTION))
                            collectionReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_COST_CENTER:
                        if (UserRights.HasShowRight(AccountsConst.COST_CENTER))
                        {
                            // The cost-centre report has no menu handler called here; the form is
                            // created directly and given this window as MdiParent, so it opens as
                            // a child inside the main window.
                            Accounts.GridviewReports.frmProfitAndLossByCostCentre costCentreReport = new Accounts.GridviewReports.frmProfitAndLossByCostCentre();
                            costCentreReport.MdiParent = this;
                            costCentreReport.Show();
                        }
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_EXPENSE:
                        if (UserRights.HasShowRight(AccountsConst.EXPENCE))
                            expenseReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_INCOME:
                        if (UserRights.HasShowRight(AccountsConst.INCOME))
                            incomeReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_JOURNAL_ENTRY:
                    // Either spelling opens the same journal entry screen under the JOURNAL_ENTRY
                    // right.
                    case AccountsConst.ACTUV_JOURNAL:
                        if (UserRights.HasShowRight(AccountsConst.JOURNAL_ENTRY))
                            journalEntryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_MULTI_JOURNAL:
                    // Either spelling opens the multi-journal entry screen under the MULTIJOURNAL
                    // right.
                    case AccountsConst.ACTUV_MULTI_JOURNAL_ENTRY:
                        if (UserRights.HasShowRight(AccountsConst.MULTIJOURNAL))
                            mnumultiJournalEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_OPENING_BAL:
                        if (UserRights.HasShowRight(AccountsConst.OPENING_BALANCE))
                            mnuOpeningBalance_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_PAYMENT_REPORT:
                        if (UserRights.HasShowRight(AccountsConst.PAYMENTS_REPORT))
                            paymentsReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // Profit and loss follows the balance sheet scheme: SHOW_PL_VAL selects the
                    // plain report, and the branch-0 case below passes SHOW_PL_VAL1 under the same
                    // SHOW_PL right.
                    case AccountsConst.ACTUV_P_L:
                        if (UserRights.HasShowRight(AccountsConst.SHOW_PL))
                            ShowProfitLoss(AccountsConst.SHOW_PL_VAL);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_P_L_10:
                        if (ZenbeVia.General.BRANCHID == 0)
                        {
                            if (UserRights.HasShowRight(AccountsConst.SHOW_PL))
                                ShowProfitLoss(AccountsConst.SHOW_PL_VAL1);
                            txtShortCut.Text = "";
                        }
                        break;
                    // Trial balance runs through the menu handler as spelled,
                    // trailBalanceToolStripMenuItem_Click, under the TRIAL_BALANCE right.
                    case AccountsConst.ACTUV_TRIAL_BALANCE:
                        if (UserRights.HasShowRight(AccountsConst.TRIAL_BALANCE))
                            trailBalanceToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case AccountsConst.ACTUV_OPENING_DATE:
                        // Opens the period closing dialog modally with no rights check. ShowDialog
                        // blocks this handler until the dialog closes, and only then does the
                        // clear after the switch run.
                        General.frmPeriodClosing periodClosing = new General.frmPeriodClosing();
                        periodClosing.ShowDialog();
                        break;
                    //INVENTRY
                    case InventoryConst.ACTUV_INVENTORY_SUMMARY_POSTING:
                        // Many inventory commands create their form directly instead of calling a
                        // menu handler, and several have no rights check. This one opens the
                        // posting summary as an MDI child.
                        Inventory.Reports.DevExpressReports.frmInventorySummaryForPosting inventorySummary = new Inventory.Reports.DevExpressReports.frmInventorySummaryForPosting();
                        inventorySummary.MdiParent = this;
                        inventorySummary.Show();
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_STOCK_AGING:
                        // Opened as a separate top-level window rather than an MDI child; the box
                        // is emptied by the clear after the switch.
                        new Inventory.Reports.GridviewReports.frmStockAgingReportDialog().Show();
                        break;
                    case InventoryConst.ACTUV_OPTICS_DETAILS:
                        // Modal; the handler waits here until the optics details dialog is closed.
                        new JalroNia.Inventory.Masters.frmOptics_details().ShowDialog();
                        break;
                    case InventoryConst.ACTUV_GROUP_SMS:
                        // Group SMS opens only when the SendSMS main setting is on and the
                        // database id equals this exact literal. In every other case the command
                        // is ignored without a message.
                        if (ZenbeVia.Settings.MainSettings.SendSMS == true)
                        {
                            if (ZenbeVia.General.DBID_VALUE == "JALRARIX")
                            {
                                new JalroNia.General.frmGroupSMS().Show();
                            }
                        }
                        break;
                    case InventoryConst.ACTUV_Inventory_Branch_Request:
                        // Gated on whether the matching menu item is visible, so this shortcut is
                        // available exactly when that menu entry is shown.
                        if (mnubranchInventoryRequestPendingReportToolStripMenuItem.Visible)
                        {
                            mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(null, null);
                        }
                        break;
                    case InventoryConst.ACTUV_ITEM_POPUP_SELECTION:
                        // The item popup selection opens modally, so this handler waits for it to
                        // close.
                        new JalroNia.Inventory.Masters.frmItemPopupSelection().ShowDialog();
                        break;
                    case InventoryConst.ACTUV_ITEM_LIST_SEARCH:
                    case InventoryConst.ACTUV_ITEM_SEARCH:
                        // Each use creates a new instance, so repeating the command opens another
                        // search window as an MDI child.
                        Inventory.Masters.frmItemListSearch itemListSearch = new Inventory.Masters.frmItemListSearch();
                        itemListSearch.MdiParent = this;
                        itemListSearch.Show();
                        break;
                    case InventoryConst.ACTUV_SALES_SUMMARY_SEARCH:
                    case InventoryConst.ACTUV_SALES_SEARCH:
                        // Both labels open the sales summary search as an MDI child, with no
                        // rights check.
                        Inventory.Masters.frmSalesSummarySearch sS = new Inventory.Masters.frmSalesSummarySearch();
                        sS.MdiParent = this;
                        sS.Show();
                        break;
                    case InventoryConst.ACTUV_VAN_ITEM_LOAD_REQUEST:
                        // The van item load request screen opens as an MDI child with no rights
                        // check.
                        Inventory.Transactions.frmVANItemLoadRequest ivlr = new Inventory.Transactions.frmVANItemLoadRequest();
                        ivlr.MdiParent = this;
                        ivlr.Show();
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_VANSALES_PDT:
                        // PDT transactions require the PDT_Transfer add-on, checked through a new
                        // Addons object each time. Without the add-on, the user gets the
                        // NOT_INSTALLED_PDT_ADDON message instead of the form.
                        if (new JalroNia.General.Addons().IsAddonInstalled(ModuleCode.PDT_Transfer))
                        {
                            JalroNia.Inventory.Transactions.frmPDTTransactions pdtTransactions = new Inventory.Transactions.frmPDTTransactions();
                            pdtTransactions.MdiParent = this;
                            pdtTransactions.Show();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox(Messages.NOT_INSTALLED_PDT_ADDON, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_STK_ADJ_V_RP:
                        // The stock adjuster variance report opens as an MDI child with no rights
                        // check; the monthwise and TESTRPT forms below follow the same pattern.
                        Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport varianceReport = new Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport();
                        varianceReport.MdiParent = this;
                        varianceReport.Show();
                        break;
                    case InventoryConst.ACTUV_MONTHWISE_REP:
                        Inventory.Reports.DevExpressReports.frmMonthwiseReport monthwiseReport = new Inventory.Reports.DevExpressReports.frmMonthwiseReport();
                        monthwiseReport.MdiParent = this;
                        monthwiseReport.Show();
                        break;
                    case InventoryConst.ACTUV_TEST_RPT:
                        Inventory.Reports.DevExpressReports.TESTRPT testReport = new Inventory.Reports.DevExpressReports.TESTRPT();
                        testReport.MdiParent = this;
                        testReport.Show();
                        break;
                    case InventoryConst.ACTUV_CUST_REPPCK:
                        // The custom report opens as a top-level window because no MdiParent is
                        // set.
                        Accounts.DevExpressReports.frmCustomeReport customReport = new Accounts.DevExpressReports.frmCustomeReport();
                        customReport.Show();
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PRODUCT_MASTER:
                        // Product master opens directly as an MDI child with no rights check,
                        // unlike the product list command further down, which is gated.
                        Inventory.Masters.frmProductMaster productMaster = new Inventory.Masters.frmProductMaster();
                        productMaster.MdiParent = this;
                        productMaster.Show();
                        break;
                    case InventoryConst.ACTUV_PRICE_LIST_PRT:
                    case InventoryConst.ACTUV_PRICE_LIST:
                        // Both labels open the customer price list as an MDI child.
                        Inventory.Reports.GridviewReports.frmCustomerPriceList priceList = new Inventory.Reports.GridviewReports.frmCustomerPriceList();
                        priceList.MdiParent = this;
                        priceList.Show();
                        break;
                    case InventoryConst.ACTUV_SALESMAN_WISE_SALES_COLLECTION:
                        Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport salesManWiseReport = new Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport();
                        salesManWiseReport.MdiParent = this;
                        salesManWiseReport.Show();
                        break;
                    case InventoryConst.ACTUV_HOLD_ITEM:
                        // Hold items and substitute items each open a new master form as an MDI
                        // child with no rights check.
                        Inventory.Masters.frmHoldItems hi = new Inventory.Masters.frmHoldItems();
                        hi.MdiParent = this;
                        hi.Show();
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SUBSTITUTE_ITEM:
                        Inventory.Masters.frmSubstituteItems si = new Inventory.Masters.frmSubstituteItems();
                        si.MdiParent = this;
                        si.Show();
                        break;
                    case InventoryConst.ACTUV_MIN_MAX_STOCK:
                        // Delegates to LoadMinAndMaxStockReminder in this form; nothing else is
                        // created here.
                        LoadMinAndMaxStockReminder();
                        break;
                    case InventoryConst.ACTUV_IMPORT_EMP_PUNCHES:
                        // Although listed among the inventory constants, this opens the HR form
                        // for importing employee punches.
                        HR.Transactions.frmImportEmployeePunches importPunches = new HR.Transactions.frmImportEmployeePunches();
                        importPunches.MdiParent = this;
                        importPunches.Show();
                        break;
                    case InventoryConst.ACTUV_TEMP_STOCK_TRANSFER:
                        // The temporary stock transfer screen is built with the TEMPST prefix, an
                        // empty second argument, its icon constant and its control name, passed
                        // straight to the form's constructor.
                        Inventory.Transactions.frmTempStockTransfer tempStockTransfer = new Inventory.Transactions.frmTempStockTransfer(TransPrefix.TEMPST, "", CommandIcons.ICON_STK_TRNSF_E, ControlNames.TEMP_STOCK_TRANSFER);
                        tempStockTransfer.MdiParent = this;
                        tempStockTransfer.Show();
                        break;
                    case InventoryConst.ACTUV_PAYMENT_REPORT_TOT:
                        // The total payment report opens as an MDI child with no rights check.
                        Accounts.DevExpressReports.frmPaymentReport paymentReport = new Accounts.DevExpressReports.frmPaymentReport();
                        paymentReport.MdiParent = this;
                        paymentReport.Show();
                        break;
                    case InventoryConst.ACTUV_JOB_SHOW:
                        // Commands-to-branch opens as a separate, non-modal window.
                        General.frmCommandsToBranch commandsToBranch = new General.frmCommandsToBranch();
                        commandsToBranch.Show();
                        break;
                    case InventoryConst.ACTUV_PENDING_ORDER_LIST:
                    case InventoryConst.ACTUV_PENDING_ORDERS:
                        Inventory.Transactions.frmPendingOrderList pendingOrderList = new Inventory.Transactions.frmPendingOrderList();
                        // The pending order list is modal; both labels block here until it closes.
                        pendingOrderList.ShowDialog();
                        break;
                    case InventoryConst.ACTUV_RDP_TEST:
                        // Shows General.IsRDPConnection converted to text, so the message box
                        // reads either True or False.
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.General.IsRDPConnection.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        break;
                    case InventoryConst.ACTUV_SYNC:
                        // Sync runs only on a branch other than 1 whose database is not the sync
                        // server; with BRANCHID 1 or IsSyncServerDB true the command does nothing.
                        // Download is called before Upload.
                        if (ZenbeVia.General.BRANCHID != 1 && ZenbeVia.General.IsSyncServerDB == false)
                        {
                            // Each direction uses its own SyncFramework instance, with the second
                            // constructor argument true for download and false for upload. A
                            // last-sync time is recorded only when the call returns true, but the
                            // completion message appears either way, so a transfer returning false
                            // still ends with SYNC_COMPLETED.
                            if (new SyncFramework(true, true).Download())
                                SetLastSyncDownloadedTime();
                            if (new SyncFramework(true, false).Upload())
                                SetLastSyncUploadTime();
                            ZenbeVia.General.ShowMessageBox(Messages.SYNC_COMPLETED, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case InventoryConst.ACTUV_SYNC_DOWNLOAD:
                        // Download-only variant with the same branch and server gate. It records
                        // only the download time, and its message is shown whatever Download
                        // returns.
                        if (ZenbeVia.General.BRANCHID != 1 && ZenbeVia.General.IsSyncServerDB == false)
                        {
                            if (new SyncFramework(true, true).Download())
                                SetLastSyncDownloadedTime();
                            ZenbeVia.General.ShowMessageBox(Messages.SYNC_DOWNLOAD_COMPLETED, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case InventoryConst.ACTUV_SYNC_UPLOAD:
                        // Upload-only variant with the same gate. It records only the upload time,
                        // and its message is shown whatever Upload returns.
                        if (ZenbeVia.General.BRANCHID != 1 && ZenbeVia.General.IsSyncServerDB == false)
                        {
                            if (new SyncFramework(true, false).Upload())
                                SetLastSyncUploadTime();
                            ZenbeVia.General.ShowMessageBox(Messages.SYNC_UPLOAD_COMPLETED, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        break;
                    case InventoryConst.ACTUV_SYNC_ANALYSIS:
                        // Sync analysis shares the same gate and opens as a separate window.
                        if (ZenbeVia.General.BRANCHID != 1 && ZenbeVia.General.IsSyncServerDB == false)
                        {
                            new JalroNia.General.frmSyncAnalysis().Show();
                        }
                        break;
                    case InventoryConst.ACTUV_BTO_MODIFY:
                        // This is the inverse gate: BTO modify and the purchase branch switch
                        // below open only on branch 1 when its database is the sync server, which
                        // is exactly where the sync commands above are refused.
                        if ((ZenbeVia.General.BRANCHID == 1) && ZenbeVia.General.IsSyncServerDB == true)
                        {
                            new General.frmBTOModify().ShowDialog();
                        }
                        break;
                    case InventoryConst.ACTUV_SWITCH_PUR_BRANCH_TO_TOS_BRANCH:
                        if ((ZenbeVia.General.BRANCHID == 1) && ZenbeVia.General.IsSyncServerDB == true)
                        {
                            new Inventory.Transactions.frmSwitchPurchaseFromOtherBranchToMain().ShowDialog();
                        }
                        break;
                    case InventoryConst.ACTUV_INVENTORY_STATUS_SHOW:
                        // These two cases clear the box only inside the rights check. When the
                        // right is missing, the clear after the switch still empties it.
                        if (UserRights.HasShowRight(ControlNames.INVENTORY_STATA_REPORT))
                        {
                            mnuInventoryStatusReport_Click(null, null);
                            txtShortCut.Text = "";
                        }
                        break;
                    case InventoryConst.ACTUV_TOE_PAYMENT:
                        if (UserRights.HasShowRight(ControlNames.TOE_PAYMENT))
                        {
                            MnuTOEPayments_Click(null, null);
                            txtShortCut.Text = "";
                        }
                        break;
                    case InventoryConst.ACTUV_SHORTUSAGE_TOOLTIP:
                        // This command opens the warehouse delivery confirmation screen as an MDI
                        // child with no rights check.
                        Inventory.Transactions.frmWarehouseDeliveryConfirmation dc = new Inventory.Transactions.frmWarehouseDeliveryConfirmation();
                        dc.MdiParent = this;
                        dc.Show();
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SHORTAGECH_REPORT:
                        // The warehouse delivery report, by contrast, needs the
                        // WAREHOUSE_DELIVERY_REPORT right before it opens.
                        if (UserRights.HasShowRight(ControlNames.WAREHOUSE_DELIVERY_REPORT))
                        {
                            Inventory.Reports.DevExpressReports.frmWarehouseDeliveryReport warehouseDeliveryReport = new Inventory.Reports.DevExpressReports.frmWarehouseDeliveryReport();
                            warehouseDeliveryReport.MdiParent = this;
                            warehouseDeliveryReport.Show();
                            txtShortCut.Text = "";
                        }
                        break;
                    case InventoryConst.ACTUV_SALES_BOOKING:
                        // Sales booking and sales view call their menu handlers with no check and
                        // no clear here; the box is emptied after the switch.
                        salesBookingToolStripMenuItem_Click(null, null);
                        break;
                    case InventoryConst.ACTUV_SALES_VIEW:
                        salesViewToolStripMenuItem_Click(null, null);
                        break;
                    case InventoryConst.ACTUV_SALES_INVOICE:
                    case InventoryConst.ACTUV_SALES:
                        // Sales invoice and sales cash are gated on btnSales.Visible rather than a
                        // rights lookup, so hiding that button also disables both shortcuts.
                        if (btnSales.Visible)
                            tsSalesInv_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_CASH:
                        if (btnSales.Visible)
                            mnuSalesCash_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_FIRST_CASH_RECEIPT:
                        // This label opens the sales return screen through btnSalesReturn's click
                        // handler, and only while that button is visible.
                        if (btnSalesReturn.Visible)
                            btnSalesReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_POS:
                        // The POS form opens as a separate window with no check, and a new
                        // instance is created on every use.
                        new PelneTo.frmPOS().Show();
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_FIRST_CASH_PAYMENT:
                    case InventoryConst.ACTUV_PURCHASE_INVOICE:
                        // Both labels open the purchase invoice through btnPurchase_Click_1, gated
                        // on the MnuPurchaseInvoice menu item's visibility rather than on a
                        // button.
                        if (MnuPurchaseInvoice.Visible)
                            btnPurchase_Click_1(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_SECOND_CASH_PAYMENT:
                        // This label opens purchase return, gated on the MnuPurchaseReturn menu
                        // item's visibility.
                        if (MnuPurchaseReturn.Visible)
                            btnPurchaseRetrn_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_GOODS_RECEIPT:
                        // Goods receipt and its return are gated on separate rights,
                        // PURCHASE_RECEIPTS and PURCHASE_RECEIPTS_RETURN.
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_RECEIPTS))
                            mnuGoodsReceipts_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_GOODS_RECEIPT_RETURN:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_RECEIPTS_RETURN))
                            mnuGoodsReceiptReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_PURCHASE_ESTIMATE:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_ESTIMATE))
                            purchaseEstimateToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PURCHASE_ORDER:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_ORDER))
                            purchaseOrderToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_STOCK_TRANSFER:
                        if (UserRights.HasShowRight(ControlNames.STOCK_TRANSFER))
                            MnuStockTransfer_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_SALES_RETURN:
                        if (UserRights.HasShowRight(ControlNames.SALES_RETURN_RECEIPT))
                            mnuSalesReturnCN_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // This is a literal label rather than a constant. It is upper case and
                    // contains a space, so the user must type both words with one space between
                    // them, in any case. It calls ShowServiceReturn in this form under the
                    // SERVICE_RETURN right.
                    case "SERVICE RETURN":
                        if (UserRights.HasShowRight(ControlNames.SERVICE_RETURN))
                            ShowServiceReturn();
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_SALES_ORDER:
                        if (UserRights.HasShowRight(ControlNames.SALES_ORDER))
                            salesOrderToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_GOODS_REQUEST:
                        if (UserRights.HasShowRight(ControlNames.SALES_GOODS_REQUEST))
                            mnuGoodsRequest_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_ESTIMATE:
                        if (UserRights.HasShowRight(ControlNames.SALES_ESTIMATE))
                            salesEstimateToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_QUOTATION:
                        if (UserRights.HasShowRight(ControlNames.SALES_QUOTATION))
                            salesQuatationToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_GOODCHARM:
                        // The SALES_GOODCHARM label calls the goods delivery return handler under
                        // the SALES_GOOD_CHARM right.
                        if (UserRights.HasShowRight(ControlNames.SALES_GOOD_CHARM))
                            mnuGoodsDeliveryReturn_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_GOODS_DELIVERY:
                        if (UserRights.HasShowRight(ControlNames.GOODS_DELIVERY))
                            mnuGoodsDelivery_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_OPENING_STOCK:
                        // The stock entry commands from here to inventory adjustments each check
                        // their own ControlNames right before calling their menu handler.
                        if (UserRights.HasShowRight(ControlNames.OPENING_STOCK))
                            MnuOpeningStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_DAMAGE_ENTRY:
                        if (UserRights.HasShowRight(ControlNames.DAMAGE_ENTRY))
                            MnuDamageEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_EXCESS_ADD_STOCK:
                        if (UserRights.HasShowRight(ControlNames.EXCESS_ADD_STOCK))
                            MnuExcessAddStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SHORT_REM_STOCK:
                        if (UserRights.HasShowRight(ControlNames.SHORTAGE_OR_REMOVE_STOCK))
                            MnuShortagelessStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_INVENTORY_ADJUSTMENTS:
                        if (UserRights.HasShowRight(ControlNames.STOCK_ADJUSTMENTS))
                            MnuStockAdjuster_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PRODUCT_LIST:
                        if (UserRights.HasShowRight(ControlNames.PRODUCT_LIST))
                            productListToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_STOCK_REPORT:
                    case InventoryConst.ACTUV_STOCK:
                        if (UserRights.HasShowRight(ControlNames.STOCK_REPORT))
                            btnStock_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PARK_VIEW:
                        // Park view reuses the stock report dialog. ReportType is set to
                        // STOCK_PARK_VIEW_REPORT before ShowDialog because the dialog blocks, so a
                        // value set afterwards would only apply once it had closed.
                        if (UserRights.HasShowRight(ControlNames.INVENTORY_PARK_VIEW))
                        {
                            Inventory.Reports.GridviewReports.frmStockReportDialogue stockReport = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
                            stockReport.ReportType = ZenbeVia.Windows.Forms.Misc.MasterReportTypes.STOCK_PARK_VIEW_REPORT;
                            stockReport.ShowDialog();
                        }
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.SALES_SUMMARY))
                            salesSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_REGISTER:
                        if (UserRights.HasShowRight(ControlNames.SALES_REGISTER))
                            salesRegisterToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_RETURN_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.SALES_RETURN_SUMMARY))
                            salesReturnSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_RETURN_REGISTER:
                        if (UserRights.HasShowRight(ControlNames.SALES_RETURN_REGISTER))
                            salesReturnRegisterToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_ORDER_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.ORDER_SUMMARY))
                            orderSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_ESTIMATE_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.SALES_ESTIMATE_SUMMARY))
                            salesEstimateSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_QUOTATION_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.SALES_QUOTATION_SUMMARY))
                            salesQuotationSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // ACTUV_TAX_REPORTS and ACTUV_TAX_REPORT are separate commands. This one
                    // checks ControlNames.TAX_REPORT and calls taxReportsToolStripMenuItem_Click,
                    // while the other checks AccountsConst.TAX_REPORT and calls
                    // taxReportsToolStripMenuItem1_Click.
                    case InventoryConst.ACTUV_TAX_REPORTS:
                        if (UserRights.HasShowRight(ControlNames.TAX_REPORT))
                            taxReportsToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_PURCHASE_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_SUMMARY))
                            purchaseSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PURCHASE_REGISTER:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_REGISTER))
                            purchaseRegisterToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PURCHASE_RETURN:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_REGISTER_RETURN))
                            purchaseReturnToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_PURCHASE_BOOK:
                        // Purchase book is reached through puToolStripMenuItem_Click under the
                        // PURCHASE_BOOK right.
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_BOOK))
                            puToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_PURCHASE_ORDER_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_ORDER_SUMMARY))
                            purchaseOrderSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PURCHASE_ESTIMATE_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.PURCHASE_ESTIMATE_SUMMARY))
                            purchaseEstimateSummaryToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_TAX_REPORT:
                        if (UserRights.HasShowRight(AccountsConst.TAX_REPORT))
                            taxReportsToolStripMenuItem1_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PRIVILAGE_CARD:
                        if (UserRights.HasShowRight(ControlNames.PRIVILAGE_CARD_REPORT))
                            MnuPrivilageCardRpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_POST_DATED_CHQ_RPT:
                        if (UserRights.HasShowRight(ControlNames.POST_DATED_CHQ_REPORT))
                            MnuPostDatedChequesRpt_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    // The transaction history and payables aging labels use constants named with
                    // an ACC_ prefix but live in InventoryConst, like the other labels in this
                    // part of the switch.
                    case InventoryConst.ACC_ACTUV_TRANSACTION_HISTORY:
                        if (UserRights.HasShowRight(ControlNames.TRANSACTION_HISTORY))
                            MnuTransactionHistory_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_PARTY_SUMMARY:
                        if (UserRights.HasShowRight(ControlNames.PARTY_SUMMARY))
                            MnuPartySummary_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_ACCOUNT_RECEIVABLES_AGING_RPT:
                        if (UserRights.HasShowRight(ControlNames.RECEIVABLES_AGING_RPT))
                            accountReceivableAginReportToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACC_ACTUV_PAYABLES_AGING_RPT:
                        if (UserRights.HasShowRight(ControlNames.PAYABLES_AGING_RPT))
                            mnuAPAgingReportMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_SUMMARY_PRINT_SETTINGS:
                        // The summary report dialog is built with true, and VoucherType is set to
                        // SERIVCE_SALES_INVOICE before Show, so it opens for that voucher type as
                        // an MDI child.
                        Inventory.Reports.GridviewReports.frmSummaryReportDialog summaryReport = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(true);
                        summaryReport.VoucherType = TransType.SERIVCE_SALES_INVOICE;
                        summaryReport.MdiParent = this;
                        summaryReport.Show();
                        break;
                    case InventoryConst.ACTU_LEAVE_ENTRY:
                        if (UserRights.HasShowRight(ControlNames.LEAVE_ENTRY))
                            MnuLeaveEntry_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACC_ACTUV_SERVICE_TRANSACTION:
                        // Here the box is cleared before the handler runs, so the text is already
                        // empty even if the handler throws and the clear after the switch is never
                        // reached.
                        txtShortCut.Text = "";
                        mnuServiceTransaction_Click(null, null);
                        break;
                    case InventoryConst.ACTUV_ALL_BRANCH_SALES_REPORT:
                        // Only users whose type code equals USERTYPE_ADMIN or USERTYPE_SA can open
                        // this report. It receives SoftwareDate.Date and DateTime.Today; both
                        // carry no time of day, so a software date of 15:30 on some day arrives as
                        // midnight of that day.
                        if (ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA)
                        {
                            Inventory.Reports.GridviewReports.frmAllBranchSalesReport allBranchSales = new Inventory.Reports.GridviewReports.frmAllBranchSalesReport(ZenbeVia.General.SoftwareDate.Date, DateTime.Today);
                            allBranchSales.MdiParent = this;
                            allBranchSales.Show();
                        }
                        break;
                    case InventoryConst.ACTUV_PRODUCT_DESCRIPTION_RPT:
                    case InventoryConst.ACTUV_PRODUCT_DESCRIPTION:
                        // Both labels open the product description report as a top-level window
                        // with no rights check.
                        Inventory.Reports.GridviewReports.frmProductDescriptionReport productDescription = new Inventory.Reports.GridviewReports.frmProductDescriptionReport();
                        productDescription.Show();
                        break;
                    case InventoryConst.ACTUV_BRANCH_TRANSFER_OUT:
                        // Branch transfer out and in each need their own right before the matching
                        // menu handler runs.
                        if (UserRights.HasShowRight(ControlNames.BRANCH_TRANSFER_OUT))
                            branchTransferOutToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_BRANCH_TRANSFER_IN:
                        if (UserRights.HasShowRight(ControlNames.BRANCH_TRANSFER_IN))
                            branchTransferInToolStripMenuItem_Click(null, null);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_BTO_PENDING_LIST:
                        // The pending lists pass INVControlNames.BTO_PENDING or BTI_PENDING to
                        // ShowBTOTransactions or ShowBTITransactions, each gated by its own list
                        // right.
                        if (UserRights.HasShowRight(ControlNames.BTO_LIST_PENDING))
                            ShowBTOTransactions(INVControlNames.BTO_PENDING);
                        txtShortCut.Text = "";
                        break;

                    case InventoryConst.ACTUV_BTI_PENDING_LIST:
                        if (UserRights.HasShowRight(ControlNames.BTI_LIST_PENDING))
                            ShowBTITransactions(INVControlNames.BTI_PENDING);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_BARCODE_PRINTING:
                    case InventoryConst.ACTUV_BARCODE:
                        // Barcode printing and headers and footers have no rights check here;
                        // whatever gating they have lies in the handlers they call.
                        MnuBarcodePrint_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_HEADER_AND_FOOTER:
                        MnuHeadersAndFooters_Click(null, null);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_UOM_MASTER:
                    case InventoryConst.ACTUV_UOM:
                        // UOM settings need an admin or SA user type rather than a show right.
                        // ShowGenerealMaster receives the UOM form type, the UOM_SETTINGS control
                        // name and two zeros.
                        if (ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA)
                            ShowGenerealMaster(Inventory.Masters.frmGeneralSettings.FormType.UOM, ControlNames.UOM_SETTINGS, 0, 0);
                        txtShortCut.Text = "";
                        break;
                    case InventoryConst.ACTUV_SALES_RECEIPTS:
                        // Opens the sales receipts form as a separate window with no rights,
                        // add-on or database checks; the PINVREC command below reaches the same
                        // form only under extra conditions.
                        JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel salesReceipts = new Inventory.Transactions.frmSalesReceiptsGarrirel();
                        salesReceipts.Show();
                        break;
                    case InventoryConst.ACTUV_RECEIPT_SALES_AMOUNT:
                        // When the sales counter setting and shift maintenance are both on, a
                        // receipt cannot be taken while COUNTERSHIFTID is 0. The user is told the
                        // shift has not started, the counter shift dialog opens modally, and the
                        // method returns without opening the receipt form, even if a shift is
                        // started in that dialog, so the command must be entered again.
                        if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                        {
                            if (ZenbeVia.General.COUNTERSHIFTID == 0)
                            {
                                ZenbeVia.General.ShowMessageBox(Messages.COUNTER_SHIFT_NOT_STARTED, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                General.frmCounterShift counterShift = new General.frmCounterShift();
                                counterShift.ShowDialog();
                                // This return skips the clear after the switch, so the typed
                                // command is still in the box when the dialog closes.
                                return;
                            }
                        }
                        Inventory.Transactions.frmRecieptSalesAmount receiptSalesAmount = new Inventory.Transactions.frmRecieptSalesAmount();
                        receiptSalesAmount.Show();
                        txtShortCut.Text = "";
                        break;
                    case "PINVREC":
                        // PINVREC is a literal label gated by the PAGE_CASH_RECEIPT_COLIMATIC
                        // right. For the one database id literal checked here it opens
                        // frmSalesReceiptsGarrirel; for any other database it needs the
                        // Collection_Screen add-on and opens frmSalesReceiptsNew, and without that
                        // add-on nothing happens and no message appears.
                        if (UserRights.HasShowRight(ControlNames.PAGE_CASH_RECEIPT_COLIMATIC))
                        {
                            if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                            {
                                JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel salesReceiptsGarrirel = new Inventory.Transactions.frmSalesReceiptsGarrirel();
                                // The form is constructed before the lookup so its Name can be
                                // passed to ActivateIfOpened. When that returns true, an already
                                // open window is brought forward and this new instance is never
                                // shown.
                                if (ActivateIfOpened(salesReceiptsGarrirel.Name, "") == false)
                                {
                                    salesReceiptsGarrirel.Show();
                                }
                            }
                            else
                            {
                                if (new General.Addons().IsAddonInstalled(ModuleCode.Collection_Screen))
                                {
                                    JalroNia.Inventory.Transactions.frmSalesReceiptsNew salesReceiptsNew = new Inventory.Transactions.frmSalesReceiptsNew();
                                    if (ActivateIfOpened(salesReceiptsNew.Name, "") == false)
                                    {
                                        salesReceiptsNew.Show();
                                    }
                                }
                            }
                        }
                        break;

                    case InventoryConst.ACTUV_PRIV_CARD_SETTINGS:
                        // Privilege card settings use the advanced master view with the
                        // Item_Privilege_card module code, the settings control name and two
                        // zeros, and open as an MDI child with no rights check.
                        Inventory.Masters.frmMasterViewAdvanced privilegeCardSettings = new Inventory.Masters.frmMasterViewAdvanced(ModuleCode.Item_Privilege_card, ControlNames.PRIVILLAGE_CARD_SETTINGS, 0, 0);
                        privilegeCardSettings.MdiParent = this;
                        privilegeCardSettings.Show();
                        break;

                    case InventoryConst.ACTUV_JOB_SERVICE_TRACKING:
                        // Job tracking opens as an MDI child only with the JOB_TRACKING right.
                        if (UserRights.HasShowRight(ControlNames.JOB_TRACKING))
                        {
                            Inventory.Transactions.frmJobTracking jobTracking = new Inventory.Transactions.frmJobTracking();
                            jobTracking.MdiParent = this;
                            jobTracking.Show();
                        }
                        break;
                    case InventoryConst.ACTUV_USER_MESSAGE:
                        // Instead of opening a form, this reveals the user message panel on this
                        // window, and only when ShowUserMessages is on. IsMinmizeMsg is reset to
                        // false, the panel is made visible and focus moves to the recipient combo
                        // box, so the user can start typing a message at once.
                        if (ZenbeVia.Settings.MainSettings.ShowUserMessages)
                        {
                            IsMinmizeMsg = false;
                            pnlUserMessages.Visible = true;
                            cbMsgUsersTo.Focus();
                        }
                        break;
                    case InventoryConst.ACTUV_CHART_VIEW:
                        // Any exception thrown while creating or showing the chart dialog is
                        // caught and discarded, so a failure leaves no window and no message, and
                        // the box is still cleared afterwards.
                        try
                        {
                            Inventory.Reports.Charts.frmChartViewDialog chvFrm = new Inventory.Reports.Charts.frmChartViewDialog();
                            chvFrm.VoucherType = TransType.SALES_INVOICE; // we can use any used voucher type for chart view
                            chvFrm.MdiParent = this;
                            chvFrm.Show();
                        }
                        catch (Exception)
                        {
                        }
                        break;

                    case InventoryConst.ACTUV_DASHBOARD:
                        // As with the chart view, any exception from the dashboard handler is
                        // swallowed, and control goes on to the clear after the switch.
                        try
                        {
                            // The dashboard of the toolbar's Dashboard button.
                            btnDashboard_Click(null, null);
                        }
                        catch (Exception)
                        {
                        }
                        break;

                    case InventoryConst.ACTUV_WAREHOUSE_ORDER_LIST:
                        // The commands from here through the segregate orders case act only when
                        // DBID_VALUE equals this same literal; for any other database they are
                        // ignored without a message.
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            LoadWarehouseAlert();
                        }
                        break;

                    case InventoryConst.ACTUV_STOCK_REQUEST_CONFIRMATION:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            Inventory.Transactions.frmDeliveryConfirmation deliveryConfirmation = new Inventory.Transactions.frmDeliveryConfirmation();
                            deliveryConfirmation.Show();
                        }
                        break;
                    case InventoryConst.ACTUV_JOB_TRACKING_REPORT:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            JalroNia.Inventory.Reports.GridviewReports.JobTrackDisplayReport jobTrackDisplay = new Inventory.Reports.GridviewReports.JobTrackDisplayReport();
                            jobTrackDisplay.Show();
                        }
                        break;
                    case InventoryConst.ACTUV_DAILY_CLOSING:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            JalroNia.Accounts.GridviewReports.frmDailyClosingReport dailyClosing = new Accounts.GridviewReports.frmDailyClosingReport();
                            dailyClosing.MdiParent = this;
                            dailyClosing.Show();
                        }
                        break;

                    case InventoryConst.ACTUV_COVER_FIX:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            // The cover fix command opens frmSalesDiscount with the SALESDISCOUNT
                            // prefix, two empty strings, the sales receipt page control name and
                            // VanManagementStatus.None.
                            JalroNia.Inventory.Transactions.frmSalesDiscount salesDiscount = new Inventory.Transactions.frmSalesDiscount(TransPrefix.SALESDISCOUNT, "", "", ControlNames.PAGE_INV_SALES_RECEIPT, VanManagementStatus.None);
                            salesDiscount.MdiParent = this;
                            salesDiscount.Show();
                        }
                        break;

                    case InventoryConst.ACTUV_STOCK_ALERT:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            Inventory.Transactions.frmStockAlert_Group stockAlert = new Inventory.Transactions.frmStockAlert_Group();
                            // This case and the next both build frmStockAlert_Group and look it up
                            // by Name; the next passes true to the constructor. If both instances
                            // carry the same Name, an open one is activated instead of the other
                            // being shown.
                            if (ActivateIfOpened(stockAlert.Name, "") == false)
                            {
                                stockAlert.MdiParent = this;
                                stockAlert.Show();
                            }
                        }
                        break;

                    case InventoryConst.ACTUV_SEGREGATE_ORDER_SALES:
                        if (ZenbeVia.General.DBID_VALUE == "LANTAVAN")
                        {
                            Inventory.Transactions.frmStockAlert_Group segregateOrders = new Inventory.Transactions.frmStockAlert_Group(true);
                            if (ActivateIfOpened(segregateOrders.Name, "") == false)
                            {
                                segregateOrders.MdiParent = this;
                                segregateOrders.Show();
                            }
                        }
                        break;

                    case InventoryConst.ACTUV_STOCK_TRANSFER_BUTTON:
                        // Runs the initiated stock transfer timer's tick handler once, straight
                        // away, so its work happens now rather than on the next tick. It then
                        // shows the temporary stock transfer panel and its button.
                        tmrInitiatedStockTransfer_Tick(null, null);
                        pnlTempStockTransfer.Visible = true;
                        btnTempStockTransfer.Visible = true;
                        break;
                    // Text matching no label does nothing here and is cleared below.
                    default:
                        break;
                }
                // Clears the box after every case that ends with break, including default. Apart
                // from an exception, only the early return in the receipt amount case skips this
                // line.
                txtShortCut.Text = "";
            }
        }


        #endregion
    }
}
