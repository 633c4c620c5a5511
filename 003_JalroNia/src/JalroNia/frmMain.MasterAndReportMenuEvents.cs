/*
 * Menu and button handlers of the main MDI form. Master-data screens are opened by passing a form
 * name and two numbers to the ShowInventoryMaster, showHRMaster or showAccountMaster helpers.
 * Report and transaction screens are built directly, given a voucher or type code where needed,
 * and either shown as MDI children of this form or shown modally. The sync button runs a download
 * and then an upload through SyncFramework, using the shared ZenbeVia.General.SYNCSTATUS string as
 * a busy flag. A polling loop keeps refreshing the dsBTI_BTO branch-transfer notification dataset.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Accounts.GridviewReports;
using JalroNia.General;
using JalroNia.HR.Masters;
using JalroNia.HR.Reports;
using JalroNia.HR.GridViewReports;
using JalroNia.HR.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports.GridviewReports;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Transactions;
using ZenbeVia;
using DevExpress.XtraBars;


namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region MasterEvents
        /// <summary>
        /// Inventory masters are chosen by a string name, so the compiler does not check the name;
        /// keep the spelling and casing exactly as written when adding or changing an entry.
        /// </summary>
        private void MnuProducts_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("frmProducts", "", 0, 0);
        }

        private void MnuProductGroups_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("frmProductGroup", "", 800, 0);
        }

        private void MnuProductCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("frmProductCategory", "", 675, 0);
        }

        private void MnuBrands_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("FrmBrands", "", 575, 0);

        }

        private void MnuPriceCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("FrmPriceCategory", "", 550, 0);
        }

        private void MnuUnitofMesures_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("FrmMeasurements", "", 800, 0);
        }

        private void MnuVehicles_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("frmVehicles", "", 0, 0);
        }

        private void MnuWareHouse_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("frmStore", "", 700, 0);
        }

        private void MnuTaxCategory_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("FrmTaxCategory", "", 625, 0);
        }
        private void MnuSalesRoute_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster("FrmSalesroute", "", 600, 0);
        }

        #endregion

        #region TimeAttendanceEvents
        /// <summary>
        /// HR masters follow the same pattern through showHRMaster: a form name string plus two
        /// numbers, passed unchanged to the helper.
        /// </summary>
        private void benefitsAndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("frmBenefitDeduction", "", 390, 0);
        }

        private void employeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("frmDesignation", "", 660, 0);
        }
        private void MnuLeaveType_Click(object sender, EventArgs e)
        {
            showHRMaster("FrmLeaveType", "", 600, 0);
        }

        private void EmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showHRMaster("frmEmployee", "", 0, 0);
        }

        private void MnuJobWroks_Click(object sender, EventArgs e)
        {
            showHRMaster("frmJobWork", "", 0, 0);
        }

        /// <summary>
        /// Opens the branch transfer report modally rather than as an MDI child. Both date pickers
        /// are preset to the date part of SoftwareDate, so the default range covers one day. VType
        /// "BTO" is the only difference from the handler below, which passes "BTI".
        /// </summary>
        private void MnuBranchTransferOutRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg frmBranchTransferDlg = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg();
            frmBranchTransferDlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            frmBranchTransferDlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            frmBranchTransferDlg.VType = "BTO";
            frmBranchTransferDlg.ShowDialog();
        }

        private void MnuBranchTransferINRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg frmBranchTransferDlg = new JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferDlg();
            frmBranchTransferDlg.dtpFrom.Value = ZenbeVia.General.SoftwareDate.Date;
            frmBranchTransferDlg.dtpTo.Value = ZenbeVia.General.SoftwareDate.Date;
            frmBranchTransferDlg.VType = "BTI";
            frmBranchTransferDlg.ShowDialog();
        }
        /// <summary>
        /// Each click builds a new instance and shows it non-modally inside this MDI parent, so
        /// clicking again opens another window rather than reusing the first.
        /// </summary>
        private void MnuIncentiveProcess_Click(object sender, EventArgs e)
        {
            frmSalesmanIncentiveProcess frmSalesmanIncentiveProcess = new frmSalesmanIncentiveProcess();
            frmSalesmanIncentiveProcess.MdiParent = this;
            frmSalesmanIncentiveProcess.Show();
        }

        private void mnuServiceTransaction_Click(object sender, EventArgs e)
        {
            frmServiceTransaction frmServiceTransaction = new frmServiceTransaction();
            frmServiceTransaction.MdiParent = this;
            frmServiceTransaction.Show();
        }

        private void MnuStockAdjuster_Click(object sender, EventArgs e)
        {
            frmStockAdjusters frmStockAdjuster = new frmStockAdjusters();
            frmStockAdjuster.MdiParent = this;
            frmStockAdjuster.Show();

        }

        #endregion

        #region InventoryReportEvents

        /// <summary>
        /// All summary-report handlers construct frmSummaryReportDialog with false and differ only
        /// in the VoucherType code they set before Show.
        /// </summary>
        private void salesEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "SE";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        private void salesQuotationSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "SQ";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        private void purchaseEstimateSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "PE";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        private void purchaseOrderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "PO";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        private void offerProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void daysFromLastTransToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the same form type as totalVisitsToolStripMenuItem_Click, so both menu entries
        /// lead to the same screen.
        /// </summary>
        private void customerVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits frmNoOfVisits = new frmNoOfCustomerVisits();
            frmNoOfVisits.MdiParent = this;
            frmNoOfVisits.Show();
        }

        private void substituteReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "SBS";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        private void transactionSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog frmSummaryReportDialog = new frmSummaryReportDialog(false);
            frmSummaryReportDialog.VoucherType = "";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        /// <summary>
        /// Uses the inventory register dialog, not the summary dialog, even though the local
        /// variable shares the summary dialog's name.
        /// </summary>
        private void inventoryRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInventoryRegisterReportDialog frmSummaryReportDialog = new frmInventoryRegisterReportDialog();
            frmSummaryReportDialog.VoucherType = "";
            frmSummaryReportDialog.MdiParent = this;
            frmSummaryReportDialog.Show();
        }

        /// <summary>
        /// The opening-stock constant passed to the constructor tells the shared stock journal
        /// dialog which journal to show.
        /// </summary>
        private void openingStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmStockJournalDialog frmStockJournalDialog = new frmStockJournalDialog(ZenbeVia.Constants.OPENINGSTOCK);
            frmStockJournalDialog.MdiParent = this;
            frmStockJournalDialog.Show();
        }
        /// <summary>
        /// The item-wise transaction dialog is opened for the SALES constant and shown non-modally.
        /// </summary>
        private void salesSalesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemwiseInventoryTransactionDialog frm = new frmItemwiseInventoryTransactionDialog(ZenbeVia.Constants.SALES);
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Runs a manual two-way sync. Download always runs before upload, and upload runs whether
        /// or not download succeeded.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            // Does nothing when IsSyncServerDB is set.
            if (ZenbeVia.General.IsSyncServerDB) return;

            // Branch id 1 is also excluded from manual sync.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                return;
            }

            // A non-empty SYNCSTATUS means a sync is already running, so a second click only shows
            // the in-progress message and changes nothing.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(Constants.Messages.SYNCINPROGESS, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // The busy flag is set before any server call and cleared after both the connected
                // and the not-connected paths have finished.
                ZenbeVia.General.SYNCSTATUS = Constants.Messages.SYNCINPROGESS;

                // GridDesignSynched is reset at the start of every attempt, before the connection
                // check.
                ZenbeVia.General.GridDesignSynched = false;
                SyncFramework Sync = new SyncFramework();
                // The connection check decides between the full sync path and only refreshing and
                // marking the server as not connected.
                if (Sync.CheckServerConnected())
                {
                    // Sync goes ahead only when the server time zone matches. Otherwise a fresh
                    // SyncFramework instance fetches the server's time zone for the message.
                    if (Sync.IsServerTimeZoneEqual())
                    {

                        // str collects one download message and one upload message in order. For
                        // example, a failed download followed by a successful upload gives
                        // DOWNLOADUNSUCESSFULLY followed by UPLOADSUCESSFULLY.
                        string str = "";
                        Sync.ShowProgressWindow = true;

                        // The last-download time is recorded only when Download returns true.
                        if (Sync.Download())
                        {
                            SetLastSyncDownloadedTime();
                            str = Constants.Messages.DOWNLOADSUCESSFULLY;
                        }
                        else
                        {
                            str += Constants.Messages.DOWNLOADUNSUCESSFULLY;
                        }

                        // The progress window flag is set again before the upload, in case the
                        // download step changed it.
                        Sync.ShowProgressWindow = true;

                        if (Sync.Upload())
                        {
                            SetLastSyncUploadTime();
                            str += Constants.Messages.UPLOADSUCESSFULLY;
                        }
                        else
                        {
                            str += Constants.Messages.UPLOADUNSUCESSFULLY;
                        }

                        // These handlers are called directly with null sender and args, so they
                        // must not depend on either. Calling tmrBTO_Tick here refreshes the
                        // transfer notification straight away instead of waiting for the timer.
                        refreshToolStripMenuItem_Click(null, null);
                        ZenbeVia.General.SYNCSERVERCONNECTED = true;
                        tmrBTO_Tick(null, null);

                        // The combined result text is shown modally, so the click handler returns
                        // only after the analysis window closes.
                        new JalroNia.General.frmSyncAnalysis(str).ShowDialog();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox(Constants.Messages.TIMEZONEMISMATCH + new SyncFramework().GetServerTimeZone(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // When the server is unreachable, the menu is still refreshed and
                    // SYNCSERVERCONNECTED is set to false before the message is shown.
                    refreshToolStripMenuItem_Click(null, null);
                    ZenbeVia.General.SYNCSERVERCONNECTED = false;
                    ZenbeVia.General.ShowMessageBox(Constants.Messages.SERVERNOTCONNECTED, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

                ZenbeVia.General.SYNCSTATUS = "";
            }
        }

        /// <summary>
        /// The aging report dialog opens as a non-modal MDI child.
        /// </summary>
        private void agingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAgingReportDialog frmAgingReportDialog = new frmAgingReportDialog();
            frmAgingReportDialog.MdiParent = this;
            frmAgingReportDialog.Show();
        }

        /// <summary>
        /// VoucherType "SA" is assigned before Show, so the dialog has it set by the time it is
        /// displayed.
        /// </summary>
        private void fOCRegisterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFOCDialog frmFOCDialog = new frmFOCDialog();
            frmFOCDialog.MdiParent = this;
            frmFOCDialog.VoucherType = "SA";
            frmFOCDialog.Show();
        }

        private void totalVisitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfCustomerVisits frmNoOfVisits = new frmNoOfCustomerVisits();
            frmNoOfVisits.MdiParent = this;
            frmNoOfVisits.Show();
        }

        /// <summary>
        /// The last-visit menu entry opens the days-from-last-transaction form.
        /// </summary>
        private void lastVisitDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmNoOfDaysFromLastTrans frm = new frmNoOfDaysFromLastTrans();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The inventory discount dialog opens non-modally under this form.
        /// </summary>
        private void inventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmInvDiscountDialog frm = new frmInvDiscountDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The collection discount dialog opens non-modally under this form.
        /// </summary>
        private void collectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCollectionDiscountDialog frm = new frmCollectionDiscountDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The employee documents form opens as an MDI child.
        /// </summary>
        private void employeeDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmployeeDocuments frmEmp = new frmEmployeeDocuments();
            frmEmp.MdiParent = this;
            frmEmp.Show(); ;
        }

        /// <summary>
        /// The day-wise summary with profit dialog opens non-modally.
        /// </summary>
        private void daywiseSammaryWithProfitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDaywiseSummaryProfitDialog frmDaywise = new frmDaywiseSummaryProfitDialog();
            frmDaywise.MdiParent = this;
            frmDaywise.Show();
        }

        /// <summary>
        /// Type "Bank" selects the bank flow in the shared month-wise cash flow form; it is set
        /// before Show.
        /// </summary>
        private void bankFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmCashFlowMonthWiseViewRpt frm = new frmCashFlowMonthWiseViewRpt();
            frm.MdiParent = this;
            frm.Type = "Bank";
            frm.Show();
        }

        /// <summary>
        /// The day close screen opens as a non-modal MDI child.
        /// </summary>
        private void dayCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDayClose frmDay = new frmDayClose();
            frmDay.MdiParent = this;
            frmDay.Show();
        }

        private void txtShortCut_TextChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Receivable and payable aging share one dialog class; only the RECEIVABLE or PAYABLE
        /// constant passed to the constructor differs.
        /// </summary>
        private void accountReceivableAginReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge frmARAgingReportDialog = new frmARAPAgingReportDialoge(ZenbeVia.Constants.RECEIVABLE);
            frmARAgingReportDialog.MdiParent = this;
            frmARAgingReportDialog.Show();
        }

        private void mnuAPAgingReportMenuItem_Click(object sender, EventArgs e)
        {
            frmARAPAgingReportDialoge frmARAgingReportDialog = new frmARAPAgingReportDialoge(ZenbeVia.Constants.PAYABLE);
            frmARAgingReportDialog.MdiParent = this;
            frmARAgingReportDialog.Show();
        }

        /// <summary>
        /// Cost center is an accounts master, opened through showAccountMaster with nonzero values
        /// for both numbers.
        /// </summary>
        private void MnuCostCenter_Click(object sender, EventArgs e)
        {
            showAccountMaster("frmCostCenter", "", 500, 500);
        }

        /// <summary>
        /// The items-used-for-service dialog opens non-modally.
        /// </summary>
        private void itemsUsedForServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmItemsUsedForServiceDialog frm = new frmItemsUsedForServiceDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The purchase invoice form is reused for imports: a title, an empty string, "Purchase"
        /// and the PURCHASEIMPORT constant, passed twice, are all given to the constructor.
        /// </summary>
        private void purchaseImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPurchaseInvoice frmPurchaseInvoice = new frmPurchaseInvoice("Purchase Imports", "", "Purchase", ZenbeVia.Constants.PURCHASEIMPORT, ZenbeVia.Constants.PURCHASEIMPORT);
            frmPurchaseInvoice.MdiParent = this;
            frmPurchaseInvoice.Show();
        }


        /// <summary>
        /// Bank reconciliation opens as an MDI child.
        /// </summary>
        private void MnuBankReconcillation_Click(object sender, EventArgs e)
        {
            frmBankReconciliation frm = new frmBankReconciliation();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The general inventory masters form opens as an MDI child.
        /// </summary>
        private void mnuGenralMaster_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmInvMasters frminvmaster = new frmInvMasters();
            frminvmaster.MdiParent = this;
            frminvmaster.Show();
        }

        /// <summary>
        /// Clicking the label hides the BTO notification panel; nothing here shows it again.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            pnlBTO.Visible = false;
        }
        /// <summary>
        /// Never returns, because the while (true) loop has no exit, so it must run on its own
        /// thread or it will block the caller forever. Each pass replaces the dsBTI_BTO field, so
        /// readers see whichever dataset was assigned last. The first query runs at once, and later
        /// ones follow every 100000 ms, that is 100 seconds.
        /// </summary>
        private void SelectBTOBTINotification()
        {
            while (true)
            {
                // Without MaintainSynchronization the procedure is called with no parameters;
                // otherwise it is given the current BRANCHID.
                if (!MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = ZenbeVia.DB.ExecuteQuery_SP("spSelBTOBTINotification");
                }
                else if (MainSettings.MaintainSynchronization || MainSettings.ShowBTINotification)
                {
                    object[,] Params = {{Constants.DBColumns.BRANCHID, ZenbeVia.General.BRANCHID}};
                    dsBTI_BTO = ZenbeVia.DB.ExecuteQuery_SP("spSelBTOBTINotification", Params);
                }
                System.Threading.Thread.Sleep(Convert.ToInt32(100000));
            }
        }
    }
}
