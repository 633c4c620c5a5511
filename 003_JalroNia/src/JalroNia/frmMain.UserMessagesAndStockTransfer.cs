/*
 * Event handlers for the main MDI window. A timer polls initiated stock transfers and shows them
 * in a grid panel. Double-clicking a row opens a modal transfer dialog and then polls again. A
 * user-to-user message panel loads, sends and refreshes on a timer, and the IsMinmizeMsg flag is
 * shared between the minimise button and that timer. Most menu items open a child form with
 * MdiParent set to this window. A load timer keeps the menu and status strips disabled until
 * startup data is present, and the closing and date-change handlers add confirmation, backup, demo
 * and subscription checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ValvoLio;
using Newtonsoft.Json;
using DevExpress.Utils;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.ComponentModel;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Polls only for the four listed user types and only when the inventory setting is on; for
        /// other users nothing changes, so the panel keeps whatever state it had. sender and e are
        /// unused, so other handlers call this directly with nulls to force a refresh. Any
        /// exception, from the query or from a missing grid column, is swallowed and leaves the
        /// panel as it was.
        /// </summary>
        private void tmrInitiatedStockTransfer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.USERTYPECODE == USER_TYPES.SUPER_ACCOUNTANT ||
                    ZenbeVia.General.USERTYPECODE == USER_TYPES.SALES_MAN ||
                    ZenbeVia.General.USERTYPECODE == USER_TYPES.DEVELOPER ||
                    ZenbeVia.General.USERTYPECODE == USER_TYPES.ACCOUNTANT_LIMITED)
                {
                    if (Settings.InventorySettings.ShowTransitModeStockTransferAlert)
                    {
                        object[,] parameters = {{ "@BranchID", ZenbeVia.General.BRANCHID }
                                               ,{ "@EmployeeID", ZenbeVia.General.EMPLOYEEID }};
                        ds_STT = DB.ExecuteQuery_SP("spu_GetInitiatedTempStockTransfer", parameters);
                        // The panel and button are shown only when the first table has at least
                        // one row; a missing table or an empty one hides both.
                        if (ds_STT.Tables.Count > 0 && ds_STT.Tables[0].Rows.Count > 0)
                        {
                            btnTempStockTransfer.Visible = true;
                            pnlTempStockTransfer.Visible = true;
                            dgvTempStockTransfer.DataSource = ds_STT.Tables[0];
                            // These column lookups by name require the result table to contain
                            // BillSort, VoucherNo and TransfDate; a missing one throws and falls
                            // into the empty catch.
                            dgvTempStockTransfer.Columns["BillSort"].Visible = false;
                            dgvTempStockTransfer.Columns["VoucherNo"].Width = 50;
                            dgvTempStockTransfer.Columns["TransfDate"].Width = 30;
                            // Every column is set read-only after binding, because a fresh
                            // DataSource recreates the columns on each poll.
                            foreach (DataGridViewColumn column in dgvTempStockTransfer.Columns)
                            {
                                column.ReadOnly = true;
                            }
                        }
                        else
                        {
                            pnlTempStockTransfer.Visible = false;
                            btnTempStockTransfer.Visible = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refreshes the grid first and then forces the panel visible, so it shows even when the
        /// poll found no rows and hid it.
        /// </summary>
        private void btnTempStockTransfer_Click(object sender, EventArgs e)
        {
            tmrInitiatedStockTransfer_Tick(null, null);
            pnlTempStockTransfer.Visible = true;
        }

        /// <summary>
        /// Reads from CurrentRow rather than e.RowIndex, so the dialog opens for the selected row.
        /// VoucherNo and BillSort are turned into longs by prefixing the text "1000000000" before
        /// parsing. For example, a VoucherNo shown as "25" becomes "100000000025", which is
        /// 100000000025. An empty cell gives 1000000000. A non-numeric value throws
        /// FormatException, which is not caught here.
        /// </summary>
        private void dgvTempStockTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Inventory.Transactions.frmTempStockTransfer frm = new Inventory.Transactions.frmTempStockTransfer("STT",
                dgvTempStockTransfer.CurrentRow.Cells["TransfDate"].FormattedValue.ToString(),
                "",
                "STT",
                "994",
                Convert.ToInt64("1000000000" + dgvTempStockTransfer.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString()),
                Convert.ToInt64("1000000000" + dgvTempStockTransfer.CurrentRow.Cells["BillSort"].FormattedValue.ToString()));

            // The action is recorded before the dialog opens, so it is logged even if the dialog
            // is cancelled.
            ZenbeVia.General.SaveUserActions("STT temp Bill:" + dgvTempStockTransfer.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString(), "Tmp", this.FormCode, "");
            frm.ShowDialog();
            // Re-polls after the modal dialog closes, so transfers completed in it disappear from
            // the grid.
            tmrInitiatedStockTransfer_Tick(null, null);
        }

        private void mnuJobTrackReport_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Like the other menu handlers, this sets MdiParent before Show so the form opens inside
        /// this window. It also sets a fixed VoucherType that the dialog receives before it is
        /// shown.
        /// </summary>
        private void mnuCreditPurchaseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge frm = new JalroNia.Inventory.Reports.GridviewReports.frmCrediPurchaseSummDialouge(false);
            frm.VoucherType = "34";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSIMonthWiseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge frm = new JalroNia.Inventory.Reports.GridviewReports.frmMonthWiseSummaryDialouge(false);
            frm.VoucherType = "32";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSearchInvoice_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices frm = new JalroNia.Inventory.Reports.GridviewReports.frmSearchInvoices();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuEmployeeProduct_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmPurchaserAndProductGroups frm = new JalroNia.Inventory.Masters.frmPurchaserAndProductGroups();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuHoldItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmHoldItems frm = new JalroNia.Inventory.Masters.frmHoldItems();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSubstituteItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmSubstituteItems frm = new JalroNia.Inventory.Masters.frmSubstituteItems();
            frm.MdiParent = this;
            frm.Show();
        }

        private void stockAlertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadMinAndMaxStockReminder();
        }

        /// <summary>
        /// The purchaser combo is usable only while the checkbox is ticked.
        /// </summary>
        private void chkPurchaser_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPurchaser.Checked)
            {
                cbPurchaser.Enabled = true;
            }
            else
            {
                cbPurchaser.Enabled = false;
            }
        }

        /// <summary>
        /// Reloading the min/max stock reminder on a purchaser change happens only for the
        /// GARRIREL1 database id; for any other database the selection change has no effect here.
        /// </summary>
        private void cbPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.DBID_VALUE == DBID.GARRIREL1)        // GARRIREL POS
                {
                    this.LoadMinAndMaxStockReminder();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter only moves focus to the send button; it does not send the message.
        /// </summary>
        private void txtUserMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSendMessage.Focus();
            }
        }

        /// <summary>
        /// The recipient id comes from the selected item cast to DataRowView. If nothing is
        /// selected, that cast or lookup throws, the empty catch swallows it, and nothing is sent.
        /// </summary>
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo's value is the user's name; the user's id is its row's UserID.
                object[,] parameters = {  { "@BranchID", ZenbeVia.General.BRANCHID}
                                        , { "@UserID", ZenbeVia.General.USERID }
                                        , { "@UserToID", Convert.ToInt32(((System.Data.DataRowView)cbMsgUsersTo.SelectedItem)["UserID"])}
                                        , { "@Message", txtUserMessage.Text } };
                // The scalar result is treated as a success flag: only a value above zero adds the
                // message locally, and zero, a negative value or a failed conversion gives no
                // feedback.
                long intReturn = Convert.ToInt64(DB.ExecuteScalar_SP("spu_SendUserMessage", parameters));
                if (intReturn > 0)
                {
                    // Instead of reloading from the database, the sent message is written into the
                    // row at FirstFreeRow, and the local clock supplies its time.
                    int m = 0;
                    m = dgvUserMessages.FirstFreeRow;
                    dgvUserMessages.Rows[m].Cells["UserTo"].Value = cbMsgUsersTo.Text;
                    dgvUserMessages.Rows[m].Cells["Message"].Value = txtUserMessage.Text;
                    dgvUserMessages.Rows[m].Cells["Time"].Value = System.DateTime.Now;
                    // Blue marks the current user's own messages, the same colouring
                    // LoadUserMessages applies to loaded rows.
                    dgvUserMessages.Rows[m].DefaultCellStyle.ForeColor = Color.Blue;

                    cbMsgUsersTo.Focus();
                    cbMsgUsersTo.Select();
                    // Focus returns to the recipient combo and the text is cleared, ready for the
                    // next message.
                    txtUserMessage.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the grid only when the query returns rows; an empty result leaves the
        /// previously shown messages in place. The result must contain UserID, UserFrom, Message,
        /// Time and FromUserID. A missing column throws inside the try, and the remaining setup and
        /// colouring are skipped.
        /// </summary>
        private void LoadUserMessages()
        {
            try
            {
                object[,] parameters = {  { "@UserID", ZenbeVia.General.USERID  }
                                        , { "@BranchID", ZenbeVia.General.BRANCHID  }
                };    
                                       
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("spu_GetUserMessages", parameters);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The grid is cleared before rebinding, so rows added locally by
                    // btnSendMessage_Click are replaced by the server's list.
                    dgvUserMessages.ClearGridView();
                    dgvUserMessages.DataSource = ds.Tables[0];
                    dgvUserMessages.Columns["UserID"].Visible = false;
                    dgvUserMessages.Columns["UserFrom"].Width = 60;
                    dgvUserMessages.Columns["Message"].Width = 180;
                    dgvUserMessages.Columns["Time"].Width = 120;

                    // Rows whose FromUserID equals the logged-in USERID are coloured blue, marking
                    // them as sent by this user.
                    for (int i = 0; i < dgvUserMessages.FirstFreeRow; i++)
                    {
                        if (Convert.ToInt64(dgvUserMessages.Rows[i].Cells["FromUserID"].Value) == ZenbeVia.General.USERID)
                        {
                            dgvUserMessages.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter in the recipient combo moves focus to the message box, so a message can be
        /// addressed and typed from the keyboard.
        /// </summary>
        private void cbMsgUsersTo_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    txtUserMessage.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing at all while a file named lock.dat exists. The relative path is resolved
        /// against the process's current directory.
        /// </summary>
        private void tmrUserMessages_Tick(object sender, EventArgs e)
        {
            if (!File.Exists("lock.dat"))
            {
                if (Settings.MainSettings.ShowUserMessages)
                {
                    btnShowUsrMsg.Visible = true;
                    // Once IsMinmizeMsg is true, ticks keep the show button visible but no longer
                    // reopen or reload the panel. btnShowUsrMsg_Click shows the panel without
                    // clearing the flag, so later ticks still leave it alone.
                    if (!IsMinmizeMsg)
                    {
                        cbMsgUsersTo.Refresh();
                        pnlUserMessages.Visible = true;
                        cbMsgUsersTo.Focus();
                        LoadUserMessages();
                    }
                }
            }
        }

        /// <summary>
        /// Hiding the panel here also sets the flag that stops tmrUserMessages_Tick from reopening
        /// it.
        /// </summary>
        private void btnMsgMinimize_Click(object sender, EventArgs e)
        {
            pnlUserMessages.Visible = false;
            IsMinmizeMsg = true;
        }

        private void btnShowUsrMsg_Click(object sender, EventArgs e)
        {
            pnlUserMessages.Visible = true;
            LoadUserMessages();
        }

        private void mnuJobTrack_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmJobTracking frm = new JalroNia.Inventory.Transactions.frmJobTracking();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuCashConterTender_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmCashCounterTender frm = new JalroNia.Inventory.Transactions.frmCashCounterTender();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Opens the transfer form as a non-modal MDI child through its four-argument constructor.
        /// The grid double-click instead uses the seven-argument form and ShowDialog.
        /// </summary>
        private void mnuStckTransferTransit_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmTempStockTransfer frm = new Inventory.Transactions.frmTempStockTransfer("STT", "", "0", "995");
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Both dates are SoftwareDate, so the chart covers a single day. Developers get BranchID
        /// -1 and every other user gets their own branch. No MdiParent is set, so the chart opens
        /// as a separate top-level window.
        /// </summary>
        private void btnDashboard_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.Charts.frmChartView frm = new Inventory.Reports.Charts.frmChartView();
            frm.FromDate = ZenbeVia.General.SoftwareDate;
            frm.ToDate = ZenbeVia.General.SoftwareDate;
            frm.VoucherType = "32";
            if (ZenbeVia.General.USERTYPECODE != USER_TYPES.DEVELOPER)
            {
                frm.BranchID = ZenbeVia.General.BRANCHID;
            }
            else
            {
                frm.BranchID = -1;
            }

            frm.SalesManID = -1;
            frm.Show();
        }

        /// <summary>
        /// The same report form serves two menu items: this one passes "S" and
        /// monthWisePartySummaryToolStripMenuItem_Click passes "P".
        /// </summary>
        private void mnuPartyMonthWiseSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased frm = new Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("S");
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuMonthWiseLedgerSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmMonthWiseLedgerSummary frm = new Accounts.GridviewReports.frmMonthWiseLedgerSummary();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// This menu item and mnuBranchTransferInSummary_Click share one report form and differ
        /// only in the flag passed, "T" here and "I" there.
        /// </summary>
        private void mnuBranchTransferSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport("T");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBranchTransferInSummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport frm = new Inventory.Reports.GridviewReports.frmBranchTransferSummaryReport("I");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuOnlinePaidservice_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmOnlinePaidService frm = new General.frmOnlinePaidService();
            frm.MdiParent = this;
            frm.Show();
        }

        private void monthWisePartySummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased frm = new Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("P");
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Opens only if the user has the show right, or is a developer or limited accountant.
        /// Otherwise the click does nothing and shows no message.
        /// </summary>
        private void mnuVatSalesInvoice_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("mnuVatSalesInvoice") || ZenbeVia.General.USERTYPECODE == USER_TYPES.DEVELOPER
                || ZenbeVia.General.USERTYPECODE == USER_TYPES.ACCOUNTANT_LIMITED)
            {
                ShowSalesInvoice("865");
            }
        }

        private void mnuVatPurchaseInvoice_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("mnuVatPurchaseInvoice") || ZenbeVia.General.USERTYPECODE == USER_TYPES.DEVELOPER
                || ZenbeVia.General.USERTYPECODE == USER_TYPES.ACCOUNTANT_LIMITED)
            {
                ShowPurchaseInvoice("900");
            }
        }

        private void btnPurchase_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Counts the startup data still missing. One is added when both language tables are null,
        /// and one more when popup item search is on and DT_Active_Items is empty. For example,
        /// with the language loaded but popup search on and no active items, the count is 1 and the
        /// timer keeps ticking. A BRANCHID of 0 forces the count to 0.
        /// </summary>
        private void tmrLoad_Tick(object sender, EventArgs e)
        {
            Boolean LanguageLoaded = false;
            int loadItemsCount = 0;

            if (MultiLang.dtLang != null || MultiLang.dtLangFromDB != null)
            {
            }
            else
            {
                loadItemsCount++;
            }

            if (Settings.InventorySettings.UsePopupWindowForItemSearch)
            {
                if (ZenbeVia.General.DT_Active_Items.Rows.Count == 0)
                {
                    loadItemsCount++;
                }
            }

            if (ZenbeVia.General.BRANCHID == 0) loadItemsCount = 0;

            // When nothing is pending, the timer stops itself and the menu and status strips
            // become usable.
            if (loadItemsCount == 0)
            {
                tmrLoad.Enabled = false;
                menuStrip.Enabled = true;
                statusStrip.Enabled = true;
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// IsForce_Close skips every prompt and lets the close proceed. Otherwise the close goes
        /// ahead only if ClosingClicked is still false and the user answers Yes. After
        /// ClosingClicked is set, any later FormClosing is cancelled without asking.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ZenbeVia.General.IsForce_Close)
            {
                if (!ClosingClicked && ZenbeVia.General.ShowMessageBox("Close Application ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false)
                == System.Windows.Forms.DialogResult.Yes)
                {
                    if (Settings.MainSettings.backupMethods == "POS-Garrirel" && !ZenbeVia.General.BACKUP_ON_CLOSE_DONE)
                    {
                        // The flag is set before the question is asked, so answering No also
                        // suppresses the backup prompt for the rest of the session. The prompt
                        // appears only when backupMethods is exactly "POS-Garrirel".
                        ZenbeVia.General.BACKUP_ON_CLOSE_DONE = true;
                        if (ZenbeVia.General.ShowMessageBox("Do Data Backup & Close?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            DoDBBackups(true);
                        }
                    }

                    ClosingClicked = true;
                    // The form is disposed directly after confirmation rather than left to finish
                    // the close.
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void mnuOnlyJobtarck_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmJobTrackReportDialogue frm = new Inventory.Reports.GridviewReports.frmJobTrackReportDialogue();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuOnlyDelivery_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport frm = new Inventory.Reports.GridviewReports.frmInvoiceDeliveryReport();
            frm.MdiParent = this;
            frm.Show();
        } 

        private void mnuSalesReturnVAT_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("mnuSalesReturnVAT") || ZenbeVia.General.USERTYPECODE == USER_TYPES.DEVELOPER
                || ZenbeVia.General.USERTYPECODE == USER_TYPES.ACCOUNTANT_LIMITED)
            {
                ShowSalesReturnTaxInvoice("894");
            }
        }

        private void mnuPurchaseReturnVAT_Click(object sender, EventArgs e)
        {
            ShowPurchaseReturnInvoice("896");
        }

        /// <summary>
        /// In demo mode, remaining days are the expiry date minus SoftwareDate, rounded to the
        /// nearest whole number by Convert.ToInt32. Any value below 0 or above 30 counts as
        /// expired: the menus are disabled, a message is shown and the quit handler is called. For
        /// example, 12 days left passes, while -1 or 45 trips the check.
        /// </summary>
        private void dateChangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(ZenbeVia.General.IsDemoVersion)
            {
                int demoexpiryRemainingDays = Convert.ToInt32((Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate) - ZenbeVia.General.SoftwareDate).TotalDays);
                if (demoexpiryRemainingDays<0 || demoexpiryRemainingDays>30)
                {
                    menuStrip.Enabled = statusStrip.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("DEMO Period is Expired!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    btnQuit_Click_1(null, null);
                }
            }

            General.frmDateChange frm = new General.frmDateChange();
            frm.ShowDialog();

            // After the date dialog closes, the subscription allows 5 days of grace. If it ends on
            // day 1 and the chosen date is day 10, then day 1 is earlier than day 5, so
            // SoftwareDate is reset to today and a warning is shown. A chosen date of day 6 would
            // be allowed.
            if(ZenbeVia.General.SUBSCRIPTION_VALID_UNITIL < ZenbeVia.General.SoftwareDate.AddDays(-5))
            {
                ZenbeVia.General.SoftwareDate = DateTime.Today.Date;
                ZenbeVia.General.ShowMessageBox("Subscription Expired. \n Please contact your Service Provider!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Reuses the sales invoice path with the "STF" code; the matching transfer-in uses the
        /// purchase path with the same code.
        /// </summary>
        private void mnuStockTransferToBranch_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice("STF");
        }

        private void mnuStockTransferFromBranch_Click(object sender, EventArgs e)
        {
            ShowPurchaseInvoice("STF");
        }

        /// <summary>
        /// The periodic min/max stock reminder runs only for the GARRIREL1 database id.
        /// </summary>
        private void tmrMinAndMaxStockAlert_Tick(object sender, EventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE == DBID.GARRIREL1)
            {
                LoadMinAndMaxStockReminder();
            }
        }

        private void mnuImportPunchDetails_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmImportEmployeePunches frm = new HR.Transactions.frmImportEmployeePunches();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Requires the show right. The new form is constructed first so its Name can be checked;
        /// if ActivateIfOpened finds and activates an existing window, this instance is not shown.
        /// No MdiParent is set.
        /// </summary>
        private void btnCashTender_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight("btnCashTender"))
            {
                Inventory.Transactions.frmSalesReceiptsGarrirel frm = new Inventory.Transactions.frmSalesReceiptsGarrirel();
                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// Re-polls through the timer handler. Unlike btnTempStockTransfer_Click, this leaves panel
        /// visibility to the poll result.
        /// </summary>
        private void mnuStockTransitAlert_Click(object sender, EventArgs e)
        {
            tmrInitiatedStockTransfer_Tick(null, null);
        }
    }
}
