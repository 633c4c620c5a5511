/*
 * Handles the main MDI window's menu clicks, double-clicks on its pending and rejected transfer
 * grids, and its periodic status timers. Most menu handlers build a new child form, set this
 * window as its MdiParent and show it non-modally, some only after a user-rights check. Grid
 * double-clicks instead open a transaction form modally in a view or accept mode and log the
 * action. Once that dialog closes, they refresh the grids through ShowPendingBTOAndOtherTrans and
 * restart tmrBTO. Timers watch for a remote desktop session and for demo or subscription expiry,
 * while a background worker loops every twenty seconds syncing loyalty cards whenever the sync
 * menu item is checked.
 */
using System;
using System.IO;
using System.Drawing;
using ZenbeVia;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Drawing.Drawing2D;


namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {

        #region Private Methods

        private void dgvRejectedSt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads from CurrentRow, so a double-click with no current row throws here. ST_NO is
            // passed as the first, third and fourth constructor argument.
            string sTransterCode = dgvRejectedSt.CurrentRow.Cells["ST_NO"].FormattedValue.ToString();
            // The serial key is built by text concatenation, not arithmetic: a serial of 123
            // becomes "4123" and then 4123. A non-numeric serial makes Convert.ToInt64 throw.
            Inventory.Transactions.frmStockTransaction frmStockTransaction = new Inventory.Transactions.frmStockTransaction(sTransterCode, dgvRejectedSt.CurrentRow.Cells["DEPART_NAME"].FormattedValue.ToString(), sTransterCode, sTransterCode, "Stock Transaction", Convert.ToInt64("4" + dgvRejectedSt.CurrentRow.Cells["ST_NO_SERIAL"].FormattedValue.ToString()));
            frmStockTransaction.SetViewRejectedTransMode();

            //save logs
            ZenbeVia.General.SaveUserActions("Viewed Rejected Stock Transfer: " + dgvRejectedSt.CurrentRow.Cells["ST_NO_SERIAL"].FormattedValue.ToString(), "Viewed Rejected Stock Transfer: " + sTransterCode, this.FormCode, "");

            // ShowDialog blocks, so the refresh and timer restart below run only after the user
            // closes the form, and they pick up any change made in it.
            frmStockTransaction.ShowDialog();
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        private void mnuGoodsRequest_Click(object sender, EventArgs e)
        {
            // Super users and admins pass even without the goods request show right. Other users
            // lacking the right get nothing, with no message.
            if (UserRights.HasShowRight(UserRights.GOODSREQUEST_FORM_RIGHT) || ZenbeVia.General.USERTYPECODE == UserRights.SUPERUSER || ZenbeVia.General.USERTYPECODE == UserRights.ADMIN)
            {
                // "SQ" is the same code that the itemwise goods request report passes to its
                // dialog below.
                Inventory.Transactions.frmSalesOrder frmSalesOrder = new Inventory.Transactions.frmSalesOrder("SQ", "", "", "Goods Request ", "");
                frmSalesOrder.MdiParent = this;
                frmSalesOrder.Show();
            }
        }

        private void mnuItemwiseGoodsRequestReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frmGoodsReceiveReportDialog = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SQ");

            frmGoodsReceiveReportDialog.MdiParent = this;
            frmGoodsReceiveReportDialog.Show();
        }

        private void dgvPendingBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same "4" prefix rule for the serial as in the rejected stock transfer grid, e.g.
            // serial 57 gives 457.
            Inventory.Transactions.frmBranchTransfer frmBranchTransfer = new Inventory.Transactions.frmBranchTransfer("SC", dgvPendingBTI.CurrentRow.Cells["BT_NO"].FormattedValue.ToString(), "", "BT In ", "BTI ", Convert.ToInt64("4" + dgvPendingBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString()));
            // The accept mode is set before ShowDialog, so the form opens already in that mode.
            frmBranchTransfer.SetIBTIAcceptMode();

            //save logs
            ZenbeVia.General.SaveUserActions("Viewed Pending BTO: " + dgvPendingBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString(), "Viewed Pending BTO: ", "SC", "");

            // Modal, so the pending grids are refreshed only after the transfer form is closed.
            frmBranchTransfer.ShowDialog();
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        private void mnuM_BenefitsAndDeducts_Click(object sender, EventArgs e)
        {
            HR.Masters.frmEmpBenefitsDeductionsMaster frmEmpBenefitsDeductionsMaster = new HR.Masters.frmEmpBenefitsDeductionsMaster("B");
            frmEmpBenefitsDeductionsMaster.MdiParent = this;
            frmEmpBenefitsDeductionsMaster.Show();
        }

        private void mnuEmpDeducts_Click(object sender, EventArgs e)
        {
            // Same master form as the benefits menu, opened with "D" instead of "B". Each click
            // opens a new instance, not a reused one.
            HR.Masters.frmEmpBenefitsDeductionsMaster frmEmpBenefitsDeductionsMaster = new HR.Masters.frmEmpBenefitsDeductionsMaster("D");
            frmEmpBenefitsDeductionsMaster.MdiParent = this;
            frmEmpBenefitsDeductionsMaster.Show();
        }

        private void employeeLoanMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HR.Masters.frmLoanMaster frm = new HR.Masters.frmLoanMaster();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuLoanProcess_Click(object sender, EventArgs e)
        {
            HR.Transactions.frmLoanTransaction frmLoanTransaction = new HR.Transactions.frmLoanTransaction();
            frmLoanTransaction.MdiParent = this;
            frmLoanTransaction.Show();
        }

        private void mnuLoanReport_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmLoanProcessedReportDialog frmLoanProcessedReportDialog = new HR.GridViewReports.frmLoanProcessedReportDialog();
            frmLoanProcessedReportDialog.MdiParent = this;
            frmLoanProcessedReportDialog.Show();
        }

        private void mnuPDTRegistration_Click(object sender, EventArgs e)
        {
            General.frmRegistration frmRegistration = new General.frmRegistration("", "R");
            frmRegistration.MdiParent = this;
            frmRegistration.Show();
        }

        private void consolidateSummaryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the goods request menu, there is no superuser or admin bypass here; only the
            // show right is checked.
            if (UserRights.HasShowRight(UserRights.CONSOLIDATEDSUMMARY_FORM_RIGHT))
            {
                Inventory.Reports.GridviewReports.frmConsolidateSummaryReport frmConsolidateSummaryReport = new Inventory.Reports.GridviewReports.frmConsolidateSummaryReport();
                frmConsolidateSummaryReport.MdiParent = this;
                frmConsolidateSummaryReport.Show();
            }
        }

        private void dailySammaryReportDSRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(UserRights.DAILYSUMMARYRESTAURANT_FORM_RIGHT))
            {
                Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport frmRestaurantDailySummaryReport = new Inventory.Reports.GridviewReports.frmRestaurantDailySummaryReport();
                frmRestaurantDailySummaryReport.MdiParent = this;
                frmRestaurantDailySummaryReport.Show();
            }
        }

        private void dailySummaryReportDSR2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Guarded by the same right as the previous daily summary menu, although it opens a
            // different report form.
            if (UserRights.HasShowRight(UserRights.DAILYSUMMARYRESTAURANT_FORM_RIGHT))
            {
                Inventory.Reports.DevExpressReports.frmDailySummaryReports frmDailySummaryReports = new Inventory.Reports.DevExpressReports.frmDailySummaryReports();
                frmDailySummaryReports.MdiParent = this;
                frmDailySummaryReports.Show();
            }
        }

        private void mnuSchemewiseSalesreport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmSchemItemSoldReport frmSchemItemSoldReport = new Inventory.Reports.DevExpressReports.frmSchemItemSoldReport();
            frmSchemItemSoldReport.MdiParent = this;
            frmSchemItemSoldReport.Show();
        }

        private void dgvRejectedBTI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The STATUS text picks the branch. "Rejected" opens the transfer form with "SC" and
            // "Rejected BTI" opens it with "PA". Any other status opens nothing.
            string sRejectedBTransfer = dgvRejectedBTI.CurrentRow.Cells["STATUS"].FormattedValue.ToString();

            // The comparison is exact and case-sensitive, so "rejected" or trailing spaces match
            // neither branch.
            if (sRejectedBTransfer == "Rejected")
            {
                Inventory.Transactions.frmBranchTransfer frmBranchTransfer = new Inventory.Transactions.frmBranchTransfer("SC", dgvRejectedBTI.CurrentRow.Cells["BT_NO"].FormattedValue.ToString(), "", "BT In ", "BTI ", Convert.ToInt64("4" + dgvRejectedBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString()));
                frmBranchTransfer.SetViewRejectedTransMode();

                //save logs
                ZenbeVia.General.SaveUserActions("Viewed Rejected BTO: " + dgvRejectedBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString(), "Viewed Rejected BTO: " + sRejectedBTransfer, this.FormCode, "");

                frmBranchTransfer.ShowDialog();
            }
            else if (sRejectedBTransfer == "Rejected BTI")
            {
                Inventory.Transactions.frmBranchTransfer frmBranchTransfer = new Inventory.Transactions.frmBranchTransfer("PA", dgvRejectedBTI.CurrentRow.Cells["BT_NO"].FormattedValue.ToString(), "", "BT In ", "BTI ", Convert.ToInt64("4" + dgvRejectedBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString()));
                frmBranchTransfer.SetViewRejectedTransMode();

                //save logs
                ZenbeVia.General.SaveUserActions("Viewed Rejected BTI: " + dgvRejectedBTI.CurrentRow.Cells["BT_NO_SERIAL"].FormattedValue.ToString(), "Viewed Rejected BTI: " + sRejectedBTransfer, this.FormCode, "");

                frmBranchTransfer.ShowDialog();
            }
            // Runs for every status, including ones that matched neither branch, so the grids are
            // always refreshed on a double-click.
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        private void mnuAddons_Click(object sender, EventArgs e)
        {
            General.frmAddons frmAddons = new General.frmAddons();
            frmAddons.MdiParent = this;
            frmAddons.Show();
        }

        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Draws onto the current background bitmap itself rather than onto a copy.
        /// </summary>
        private void DrawHelpLineNumbers()
        {
            // The cast throws if BackgroundImage is not a Bitmap, and Graphics.FromImage throws if
            // it is null.
            Bitmap bmp = (Bitmap)this.BackgroundImage;
            Graphics g = Graphics.FromImage(bmp);
            Font font = new Font("Tahoma", 14, FontStyle.Regular);
            // The width is used to centre the text: on a 1024-pixel-wide bitmap with text 200
            // wide, x = 512 - 100 = 412.
            float fontWidth = g.MeasureString(Settings.MainSettings.BriterelHelpLineNumbers, font).Width;

            // The help line sits 105 pixels above the bottom edge and the second message 40 pixels
            // above it.
            g.DrawString(Settings.MainSettings.BriterelHelpLineNumbers, font, Brushes.DarkBlue, bmp.Width / 2 - fontWidth / 2, bmp.Height - 105);
            g.DrawString(Settings.MainSettings.GCCMessageForDisplay, font, Brushes.Red, bmp.Width / 2 - fontWidth / 2, bmp.Height - 40);
            this.BackgroundImage = bmp;
        }

        /// <summary>
        /// Once a remote session has been detected, each later tick does nothing, so the flag and
        /// the label stay set.
        /// </summary>
        private void tmrStatusChecking_Tick(object sender, EventArgs e)
        {
            if (!ZenbeVia.General.IsRDPConnection)
                RDPChecking();
        }

        private void RDPChecking()
        {
            // A file named SesName in the local system folder forces the flag to false and skips
            // the environment check entirely.
            FileInfo sessioname = new FileInfo(ZenbeVia.General.LOCALSYSTEMFOLDER + @"SesName");

            if (sessioname.Exists)
                ZenbeVia.General.IsRDPConnection = false;
            else
            {
                try
                {
                    if (!ZenbeVia.General.IsRDPConnection)
                    {
                        // A SESSIONNAME such as "RDP-Tcp#0" sets the flag, and a console session
                        // gives false. If the variable is unset, GetEnvironmentVariable returns
                        // null. The exception that follows is swallowed by the empty catch,
                        // leaving the flag false.
                        ZenbeVia.General.IsRDPConnection = Environment.GetEnvironmentVariable("SESSIONNAME").StartsWith("RDP");

                        // The visibility test keeps the label from being repositioned on later
                        // detections.
                        if (ZenbeVia.General.IsRDPConnection && !lblRemoteConnection.Visible)
                        {
                            lblRemoteConnection.Visible = true;
                            // Right-aligns the label with a 10-pixel margin: a form width of 1200
                            // and a label width of 150 puts Left at 1040.
                            lblRemoteConnection.Left = this.Width - (lblRemoteConnection.Width + 10);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void mnuRoutewiseSalesAndCollections_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport frmRoutewiseSalesAndCollectionsReport = new Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport();
            frmRoutewiseSalesAndCollectionsReport.MdiParent = this;
            frmRoutewiseSalesAndCollectionsReport.Show();
        }

        private void mnuCounterChange_Click(object sender, EventArgs e)
        {
            // The counter is saved before the modal dialog so the title is rewritten only when the
            // dialog actually changed COUNTERID.
            long lTempCounterCode = ZenbeVia.General.COUNTERID;
            new General.frmCounterChange().ShowDialog();
            if (lTempCounterCode != ZenbeVia.General.COUNTERID)
                this.Text = "Briterel ERP 8 - [" + ZenbeVia.General.BRANCHNAME + ": " + ZenbeVia.General.COUNTERNAME;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.IsDemoVersion)
            {
                // Registration is re-read from the local system folder on every tick, so an expiry
                // takes effect on the next tick.
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.ReadRegistration();
                int remainedDays = productRegistration.GetDemoRemainingDays();

                // Quits when the remaining days are negative, or when the expiry date is before
                // the software date or more than 30 days after it. Convert.ToInt32 rounds
                // TotalDays, so 30.4 days passes while 30.6 becomes 31 and fails.
                if (remainedDays < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) < 0 || Convert.ToInt32(Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate).TotalDays) > 30)
                {
                    // Menus and the status strip are disabled before the message so nothing can be
                    // clicked while it shows. Then the quit handler is called directly with null
                    // arguments.
                    menuStrip.Enabled = statusStrip.Enabled = false;
                    ZenbeVia.General.ShowMessageBox(Constants.DOTNETVERSION_WRONGARCHITECTURE_INFO, "");
                    this.btnQuit_Click_1(null, null);
                }
            }
            else
            {
                // Only registered versions whose subscription ended more than five days ago
                // qualify, e.g. one that ended six days ago. The message and the subscription
                // dialog then repeat on every tick while this holds.
                if (ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < DateTime.Today.Date.AddDays(-5) && ZenbeVia.General.IsRegistredVersion)
                {
                    ZenbeVia.General.ShowMessageBox(Constants.DOTNETVERSION_WRONGARCHITECTURE_INFO, "");
                    new JalroNia.General.frmSubscriptionInfo().ShowDialog();
                }
            }
        }

        private void reportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuAccountReceivableProjectwise_Click(object sender, EventArgs e)
        {
            Accounts.DevExpressReports.frmOutstandingReport frmOutstandingReport = new Accounts.DevExpressReports.frmOutstandingReport();
            frmOutstandingReport.MdiParent = this;
            frmOutstandingReport.Show();
        }

        /// <summary>
        /// Runs on the worker thread and never leaves its loop on its own. It returns only if
        /// something outside the inner try, such as the sleep, throws.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Counts passes made while syncing. After the first pass it cycles through 1 to 100
            // and is reset to 0 at 100, so one cycle is 100 passes of 20 seconds each.
            Int32 iCount = 0;
            try
            {
                while (true)
                {
                    if (mnuSyncCentralizedCards.Checked)
                    {
                        try
                        {
                            // A new service object is created on every pass, so no state carries
                            // over between passes.
                            CentralizedLoyaltyCardServices ColumnListServices = new CentralizedLoyaltyCardServices();
                            int iRowAffected = ColumnListServices.UploadCentralizedPrivilegeCards();

                            // An upload of exactly 100 rows triggers an immediate download.
                            // Otherwise the download happens only when iCount is 30, 60, 90, or 0
                            // on the very first pass.
                            if (iRowAffected == 100)
                                ColumnListServices.DownloadCentralizedPrivilegeCards();
                            else if (iCount % 30 == 0)
                                ColumnListServices.DownloadCentralizedPrivilegeCards();

                            // The transaction uploads run on the first pass and then whenever
                            // iCount reaches 100.
                            if (iCount % 100 == 0)
                            {
                                ColumnListServices.UploadModifiedPrivilegeCardTransactions();
                                ColumnListServices.UploadPrivilegeCardTransactions();

                                iCount = 0;//to reset here
                            }
                            // Placed after the reset, so iCount becomes 1 following an upload pass
                            // rather than staying at 0.
                            iCount++;
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Sleeps 20 seconds on every pass whether or not sync is checked. Unchecking
                    // therefore idles the loop without ending it.
                    System.Threading.Thread.Sleep(20000);
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {

        }

        private void mnuSyncCentralizedCards_Click(object sender, EventArgs e)
        {
            // Checked is toggled first, so the branches below test the new state.
            mnuSyncCentralizedCards.Checked = !mnuSyncCentralizedCards.Checked;

            if (mnuSyncCentralizedCards.Checked)
            {
                mnuSyncCentralizedCards.Text = "Sync Centralized Cards";
                // The IsBusy test keeps a second loop from starting. If the worker is still
                // running, it resumes syncing on its next pass because DoWork reads the same
                // Checked flag.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                mnuSyncCentralizedCards.Text = "Stop Sync Centralized Cards";
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.CancelAsync();
            }
        }

        private void mnuSubscriptionInfo_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmSubscriptionInfo().ShowDialog();
        }


        private void mnuChangePassword_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmChangePassword().ShowDialog();
        }

        private void dashBoardDesignerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void mnuBranches_Click_1(object sender, EventArgs e)
        {
            ShowGenerealMaster("Branch", "Branch", 0, 0);
        }

        private void mnuBranchInfo_Click(object sender, EventArgs e)
        {
            General.frmBranchInfo frmBranchInfo = new General.frmBranchInfo();
            frmBranchInfo.MdiParent = this;
            frmBranchInfo.Show();
        }

        private void companyProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCompanyProfile frmCompanyProfile = new JalroNia.General.frmCompanyProfile();
            frmCompanyProfile.MdiParent = this;
            frmCompanyProfile.Show();
        }

        private void mnuDashBoardviewer_Click(object sender, EventArgs e)
        {
            General.frmDashBoardView frmDashBoardView = new General.frmDashBoardView("View");
            frmDashBoardView.MdiParent = this;
            frmDashBoardView.Show();
        }

        private void mnuCheckForUpdate_Click(object sender, EventArgs e)
        {
            new JalroNia.General.frmCheckForUpdates().ShowDialog();
        }

        #endregion
    }
}
