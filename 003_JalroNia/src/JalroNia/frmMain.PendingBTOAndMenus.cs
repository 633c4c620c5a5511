/*
 * Keeps the main window's pending stock-transfer notifications current and handles a group of menu
 * and toolbar clicks. ShowPendingBTOAndOtherTrans runs a series of branch stock-transfer stored
 * procedures for the current branch. It binds the results into the notification grids while pnlBTO
 * is visible, drops tabs the database and the user's rights don't call for, and sets
 * btnPendingBTO's visibility. tmrBTO_Tick runs the same checks in the same order but stops at the
 * first non-empty result, and only toggles the button. The panel button and a double-click on the
 * BTO grid refresh the lists and restart tmrBTO. The dsBTI_BTO field and the global branch values
 * are shared state. The remaining handlers open report and transaction forms, most of them as MDI
 * children of this window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using ZenbeVia;
using System.Security.AccessControl;

using DevExpress.XtraBars;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void ShowPendingBTOAndOtherTrans()
        {
            // Any section that returns rows sets this, even when the panel is hidden and no grid
            // is bound. This lets a refresh with the panel closed still decide the button's
            // visibility.
            bool FoundPendingBTO = false;
            try
            {
                tmrBTO.Stop();

                // When this file exists at the root of the current drive, only the BTO list is
                // checked. The method then returns from inside the try. That skips the tab
                // removals and the visibility block after the catch, so when rows are found the
                // button keeps its current state.
                if (File.Exists(@"\ShowPendingBTO.72"))
                {
                    //Get Pending BTO
                    object[,] sParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListByToBranchID, sParms);
                    // Tables[0] assumes the procedure returns at least one table. If it doesn't,
                    // the outer empty catch takes the exception and every later section is
                    // skipped.
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        // Grids are filled only while the panel is open. btnPendingBTO_Click calls
                        // this method after making the panel visible, so refreshing with the panel
                        // closed only probes for rows.
                        if (this.pnlBTO.Visible)
                        {
                            dgvPendingSO.DataSource = BranchStockTransfer.Tables[0];
                            dgvPendingSO.Columns["TransToBranchID"].Visible = false;
                            dgvPendingSO.Columns["FromBranchCode"].Visible = false;
                            dgvPendingSO.Columns["TransDetName"].Visible = false;
                            dgvPendingSO.Tag = "BranchStockTransfer";
                        }
                        FoundPendingBTO = true;
                    }
                    if (!FoundPendingBTO)
                    {
                        this.pnlBTO.Visible = false;
                        btnPendingBTO.Visible = false;
                    }
                    return;
                }


                //REMOVE PENDING SO TAB
                try { tabNotificationForApproval.TabPages.Remove(tabPendingSO); } catch (Exception e1) { }


                //REMOVE PENDING ST TAB
                if (!(ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockOrder)))
                {
                    try
                    {
                        // Once the tab is gone, IndexOf returns -1 and the indexer throws. On
                        // later calls the catch therefore skips the Remove as well.
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabPendingST);
                    }
                    catch (Exception e1) { }
                }
                else
                {
                    //Get Pending ST
                    object[,] sParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListToBranch, sParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible)
                        {
                            dgvPendingST.DataSource = BranchStockTransfer.Tables[0];
                            dgvPendingST.Columns["TransToBranchID"].Visible = false;
                            dgvPendingST.Columns["FromBranchCode"].Visible = false;
                            dgvPendingST.Columns["TransDetName"].Visible = false;
                            dgvPendingST.Tag = FormTags.BranchStockOrder;
                        }
                        FoundPendingBTO = true;
                    }
                    else
                    {
                        // An empty result still binds the empty table, so rows from an earlier
                        // refresh are cleared whether or not the panel is open.
                        try
                        {
                            dgvPendingST.DataSource = BranchStockTransfer.Tables[0];
                            tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabPendingST)].Hide();
                        }
                        catch (Exception e1) { }
                    }
                }


                //PENDING SRO                
                if (ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockOrder))
                {
                    //Get Pending SRO
                    object[,] sParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListSRO, sParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible)
                        {
                            dgvRejectedSt.DataSource = BranchStockTransfer.Tables[0];
                            dgvRejectedSt.Columns["TransToBranchID"].Visible = false;
                            dgvRejectedSt.Columns["FromBranchCode"].Visible = false;
                            dgvRejectedSt.Columns["TransDetName"].Visible = false;
                            dgvRejectedSt.Tag = FormTags.BranchStockOrder;
                        }
                        FoundPendingBTO = true;
                    }
                    else
                    {
                        // Binding the empty table clears any earlier SRO rows from the grid.
                        dgvRejectedSt.DataSource = BranchStockTransfer.Tables[0];
                    }
                }
                else
                {
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedST)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedST);
                    }
                    catch (Exception e1) { }
                }

                
                //REMOVE ISSUE NOTE
                if (!(ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockTransfer)))
                {
                    try
                    {
                        tabNotificationForApproval.TabPages[tabNotificationForApproval.TabPages.IndexOf(tabRejectedBTI)].Hide();
                        tabNotificationForApproval.TabPages.Remove(tabRejectedBTI);
                    }
                    catch (Exception e1) { }
                }
                else
                {
                    //Get Pending BTI
                    object[,] sParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListSirPendingIssue, sParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible)
                        {
                            dgvRejectedBTI.DataSource = BranchStockTransfer.Tables[0];
                            dgvRejectedBTI.Columns["TransToBranchID"].Visible = false;
                            dgvRejectedBTI.Columns["FromBranchCode"].Visible = false;
                            dgvRejectedBTI.Columns["TransDetName"].Visible = false;
                            dgvRejectedBTI.Tag = FormTags.StockTransferIN;
                        }
                        FoundPendingBTO = true;
                    }
                    else
                    {
                        dgvRejectedBTI.DataSource = BranchStockTransfer.Tables[0];
                    }
                }

                //SHOW BTI
                if (!ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                {
                    //Get Pending BTI
                    dsBTI_BTO = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BTI_BTO_Pending_Count);
                    // dsBTI_BTO is a field, and the next section assigns it too. With
                    // MaintainSynchronization off and ShowBTINotification on, both sections run
                    // and the field ends up holding the second result. This procedure takes no
                    // branch parameter.
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible)
                        {
                            dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTO.Columns["xx_TblName"].Visible = false;
                            dgvPendingBTO.Columns["DBID"].Visible = false;
                            dgvPendingBTO.Tag = FormTags.BranchStockTransfer;
                        }
                        FoundPendingBTO = true;
                    }
                    else
                    {
                        dgvPendingBTO.DataSource = dsBTI_BTO.Tables[0];
                    }
                }


                //BTI
                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization || ZenbeVia.Settings.MainSettings.ShowBTINotification)
                {
                    object[,] sParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListInPendingNew, sParms);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        if (this.pnlBTO.Visible)
                        {
                            dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                            dgvPendingBTI.Columns["xx_TblName"].Visible = false;
                            dgvPendingBTI.Columns["DBID"].Visible = false;
                            dgvPendingBTI.Columns["BranchCode"].Visible = false;
                            dgvPendingBTI.Tag = FormTags.StockTransferIN;
                        }
                        FoundPendingBTO = true;
                    }
                    else
                    {
                        dgvPendingBTI.DataSource = dsBTI_BTO.Tables[0];
                    }
                }
            }
            catch (Exception e2) { }
            // The timer is stopped again and not restarted here. Restarting is left to the
            // callers: the tick handler, the panel button and the grids' row handlers.
            tmrBTO.Stop();
            // Reached after all sections, or after an exception partway through. Whatever
            // FoundPendingBTO holds at that point decides the result: the panel and button are
            // both hidden when nothing was found.
            if (!FoundPendingBTO)
            {
                this.pnlBTO.Visible = false;
                btnPendingBTO.Visible = false;
            }
            else
            {
                btnPendingBTO.Visible = true;
            }
        }
   
        /// <summary>
        /// Polls for pending transfers without filling any grid. Each check runs only when the same
        /// setting or rights test as in the refresh passes. The first list with rows shows the
        /// button and ends the tick at once.
        /// </summary>
        private void tmrBTO_Tick(object sender, EventArgs e)
        {
            bool FoundPendingBTO = false;
            tmrBTO.Stop();

            try
            {
                // The interval comes from BToInterval before any check runs. Only the no-hit path
                // at the end resets BToInterval.
                tmrBTO.Interval = BToInterval;
                //REM' - Check BTO Present or Not
                if (File.Exists(@"\ShowPendingBTO.72"))
                {
                    object[,] xParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListByToBranchID, xParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        FoundPendingBTO = true;
                        btnPendingBTO.Visible = true;
                        // Each early return skips the restart at the end. After a hit the timer
                        // stays stopped until the panel button or a grid double-click starts it
                        // again.
                        return;
                    }
                }


                //Get Pending ST
                if (ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockOrder))
                {
                    object[,] xParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListToBranch, xParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        FoundPendingBTO = true;
                        return;
                    }
                }

                // This test is the same as the ST check above. It passes here only when that list
                // came back empty, because a non-empty list already returned.
                if (!(ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockOrder)))
                {
                    //REM' - No STR Rights
                }
                else
                {
                    //Get Pending SRO
                    object[,] cParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListSRO, cParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        FoundPendingBTO = true;
                        return;
                    }
                }

                if (!(ZenbeVia.General.DBID_VALUE == DBID.SABERS1 && UserRights.HasAddRight(FormTags.BranchStockTransfer)))
                {
                    //REM' - No BTO Rights
                }
                else
                {
                    //Get BTI Issued Rejected
                    object[,] cParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    DataSet BranchStockTransfer = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListSirPendingIssue, cParms);
                    if (BranchStockTransfer.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        FoundPendingBTO = true;
                        return;
                    }
                }

                

                //REM' - Check BTI Present or Not
                if (!ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                {
                    dsBTI_BTO = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BTI_BTO_Pending_Count);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        FoundPendingBTO = true;
                        return;
                    }
                }

                if (ZenbeVia.Settings.MainSettings.MaintainSynchronization || ZenbeVia.Settings.MainSettings.ShowBTINotification)
                {
                    object[,] cParms = { { "@BranchId", ZenbeVia.General.BRANCHID } };
                    dsBTI_BTO = DB.ExecuteQuery_SP(ZenbeVia.SQLStoreProcedures.BranchStockTransferListInPendingNew, cParms);
                    if (dsBTI_BTO.Tables[0].Rows.Count > 0)
                    {
                        btnPendingBTO.Visible = true;
                        FoundPendingBTO = true;
                        return;
                    }
                }
            }
            catch (Exception e1) { }
  
  
            // Reached when no check returned rows or when one of them threw. In both cases the
            // button is hidden and polling resumes.
            if (!FoundPendingBTO)
            {
                //REM' - No rows, so no need to show or fill data
                btnPendingBTO.Visible = false;
            }
            else
            {
                btnPendingBTO.Visible = true;
            }

            // 180000 ms puts three minutes between checks.
            BToInterval = 180000;
            tmrBTO.Interval = BToInterval;
            tmrBTO.Start();
        }

        /// <summary>
        /// Opens the branch transfer form for the double-clicked row. While the dialog is open, the
        /// global branch ID and name are swapped to the row's values. Afterwards the lists are
        /// refreshed and polling restarts.
        /// </summary>
        private void dgvPendingBTO_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Only the BTI/BTO count section sets this tag, and only when it bound rows. A
                // null Tag throws, and the outer catch ignores the click.
                if (dgvPendingBTO.Tag.ToString() == FormTags.BranchStockTransfer)
                {
                    Int64 nBranchID;
                    string CurrentBranchName;
                    nBranchID = ZenbeVia.General.BRANCHID;
                    CurrentBranchName = ZenbeVia.General.BRANCHNAME;

                    //Get Branch Details:- BranchName and BranchId
                    try
                    {
                    // The ID is built by putting "2" in front of the cell text: a TransToBranchID
                    // of 15 gives 215. A missing or non-numeric cell throws, the finally restores
                    // the globals, and the outer catch ends the handler.
                    ZenbeVia.General.BRANCHID = Convert.ToInt64("2" + dgvPendingBTO.CurrentRow.Cells["TransToBranchID"].FormattedValue.ToString());
                    ZenbeVia.General.BRANCHNAME = dgvPendingBTO.CurrentRow.Cells["FromBranchCode"].FormattedValue.ToString();

                    JalroNia.Inventory.Transactions.frmBranchTransfer F1;
                    F1 = new JalroNia.Inventory.Transactions.frmBranchTransfer(FormTags.BranchStockTransfer, dgvPendingBTO.CurrentRow.Cells["TransDetName"].FormattedValue.ToString(), "", FormTags.BranchStockTransfer, ZenbeVia.General.BRANCHNAME, Convert.ToInt64("2" + dgvPendingBTO.CurrentRow.Cells["TransToBranchID"].FormattedValue.ToString()));
                    F1.IsIBTTransfer = true;
                    F1.FromBranchID = Convert.ToInt64("2" + dgvPendingBTO.CurrentRow.Cells["TransToBranchID"].FormattedValue.ToString());
                    F1.FromBranchName = dgvPendingBTO.CurrentRow.Cells["FromBranchCode"].FormattedValue.ToString();
                    F1.SetIBTSaveMode();

                    // The double-click is logged with the row's TransDetName before the dialog
                    // opens.
                    ZenbeVia.General.SaveUserActions(FormTags.BranchStockTransfer + " : Trans into Unit - " + dgvPendingBTO.CurrentRow.Cells["TransDetName"].FormattedValue.ToString(), FormTags.Register, UserActivities.BrowseRecordBTI, "");
                    // ShowDialog blocks until the form closes. Anything reading
                    // ZenbeVia.General.BRANCHID in the meantime sees the swapped branch.
                    F1.ShowDialog();
                    }
                    finally
                    {
                    // This restore is in a finally block, so the globals get this branch's values
                    // back even if ShowDialog or anything before it throws after the swap.
                    ZenbeVia.General.BRANCHID = nBranchID;
                    ZenbeVia.General.BRANCHNAME = CurrentBranchName;
                    }

                    // The refresh and the restart are skipped if anything above threw, so the
                    // timer stays stopped in that case.
                    this.ShowPendingBTOAndOtherTrans();
                    tmrBTO.Start();
                }
            }
            catch (Exception e1) { }
        }

        /// <summary>
        /// On each tick, mirrors the global SYNCSERVERCONNECTED and SYNCSTATUS values into the sync
        /// label and button.
        /// </summary>
        private void tmr_AutoSyncProgess_Tick(object sender, EventArgs e)
        {

            if (ZenbeVia.General.SYNCSERVERCONNECTED == false)
            {
                lblAutoSyncProgress.Text = "Connecting to Incloud Server";
            }
            else
            {
                lblAutoSyncProgress.Text = "Connected with Incloud Server";
            }
            

            // An empty status hides the label and re-enables the button and status strip. Any
            // other status disables the button and turns it red.
            if (ZenbeVia.General.SYNCSTATUS == "")
            {
                lblAutoSyncProgress.Visible = false;

                btnSync.Enabled = true;
                btnSync.BackColor = System.Drawing.Color.SteelBlue;
                statusStrip.Enabled = true;

                btnSync.Text = "IN Cloud";
            }
            else
            {
                btnSync.Enabled = false;
                btnSync.BackColor = System.Drawing.Color.Red;
                btnSync.Text = "Syncing";
            }
        }

        /// <summary>
        /// Toggles the notification panel. It refreshes the grids only when the panel is being
        /// opened, because a closed panel gets no grid binding.
        /// </summary>
        private void btnPendingBTO_Click(object sender, EventArgs e)
        {
            pnlBTO.Visible = !pnlBTO.Visible;

            // SoftwareDate is reset to today's date on every click, whether the panel opens or
            // closes.
            ZenbeVia.General.SoftwareDate = System.DateTime.Today.Date;  

            tmrBTO.Stop();
            if (pnlBTO.Visible) this.ShowPendingBTOAndOtherTrans();
            // ShowPendingBTOAndOtherTrans leaves the timer stopped, so this Start resumes polling
            // at whatever interval was last set.
            tmrBTO.Start();          
        }

        private void mnuServiceReport_Click(object sender, EventArgs e)
        {
            // Unlike the report handlers below, this dialog is not given an MDI parent, so it
            // opens as a separate window.
            new JalroNia.Inventory.Reports.GridviewReports.frmServiceReportDialoge().Show();
        }

        private void btnPurchaseReturn_Click(object sender, EventArgs e)
        {
            // With taxes maintained, the invoice opens under the tax form tag.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                this.ShowPurchaseInvoice(FormTags.PurchaseInvoiceTax);
            }
            else
            {
                this.ShowPurchaseInvoice("");
            }
        }

        private void purchaseQuotationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates a new dialog as a non-modal MDI child. The FormTags value picks
            // the transaction type, and the following report handlers differ only in that tag.
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.PurchaseQuotation);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void openingStockSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.OpeningStock);
            IReport.MdiParent = this;
            IReport.Show();
        }


        private void substituteToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.Substitute);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void branchTransferOutToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.BranchStockTransfer);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void branchTransferInToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.StockTransferIN);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void excessStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.StockAddition);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void shortageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.StockReduction);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void damageStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog IReport = new JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog(ZenbeVia.FormTags.StockDamages);
            IReport.MdiParent = this;
            IReport.Show();
        }

        private void MnuPDC_Click(object sender, EventArgs e)
        {
            // A new PDC form is created on every click and shown as an MDI child.
            JalroNia.Accounts.Transactions.frmPDC F1 = new JalroNia.Accounts.Transactions.frmPDC();
            F1.MdiParent = this;
            F1.Show();
        }

        private void advanceOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmAdvanceOptions F1 = new JalroNia.General.frmAdvanceOptions();
            F1.MdiParent = this;
            F1.Show();
        }

        private void mnuGoodsDelivery_Click(object sender, EventArgs e)
        {
            // The delivery form receives VehicleDelivery as both its first and fourth argument,
            // and PINV as its last.
            JalroNia.Inventory.Transactions.frmGoodsDelivery frm = new JalroNia.Inventory.Transactions.frmGoodsDelivery(FormTags.VehicleDelivery, "", "", FormTags.VehicleDelivery, FormTags.PINV);
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
