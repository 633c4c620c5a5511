/*
 * A small Windows Forms menu whose buttons open other screens (sales returns and refunds,
 * reservations, reports, cash vouchers, items, counter shift, settings) or run a two-way sync with
 * a sync server. The constructor enables or shows buttons from user rights and settings, after the
 * designer layout has set their defaults. The sync handler blocks concurrent runs through the
 * shared General.SYNCSTATUS string, downloads and then uploads, and starts DoDbRefresh on a
 * background thread, guarded by blnDbRefreshStarted, to rebuild stock tables while a result window
 * is shown.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class frmOtherMenus : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true by btnSync_Click just before it starts the refresh thread, and cleared by
        /// DoDbRefresh when it finishes; while it is true, a further sync does not start a second
        /// refresh thread.
        /// </summary>
        bool blnDbRefreshStarted = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnFinishedProducts;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnRefund;
        private ZenbeVia.Windows.Forms.Button btnReturn;
        private ZenbeVia.Windows.Forms.Button btnSettings;
        private ZenbeVia.Windows.Forms.Button btnReservation;
        private ZenbeVia.Windows.Forms.Button btnProducts;
        private ZenbeVia.Windows.Forms.Button btnReservationReport;
        private ZenbeVia.Windows.Forms.Button btnShiftCloseOpen;
        private ZenbeVia.Windows.Forms.Button btnCashBalanceReport;
        private ZenbeVia.Windows.Forms.Button btnCashPayment;
        private ZenbeVia.Windows.Forms.Button btnCashReceipt;
        private ZenbeVia.Windows.Forms.Button btnSync;

        public frmOtherMenus()
        {
            InitializeComponent();

            // The cash balance report button starts enabled in the designer, so this line can only
            // turn it off.
            if (!UserRights.HasShowRight(ZenbeVia.Strings.INVENTORYSALES_REPORT)) btnCashBalanceReport.Enabled = false;

            // The receipt and payment buttons start disabled in the designer, so these two lines
            // can only turn them on.
            if (UserRights.HasShowRight(ZenbeVia.Strings.FINANCIALACCOUNTS_RECEIPT)) btnCashReceipt.Enabled = true;
            if (UserRights.HasShowRight(ZenbeVia.Strings.FINANCIALACCOUNTS_PAY)) btnCashPayment.Enabled = true;
            

            // The sync button starts hidden and appears only when synchronization is maintained,
            // this database is not the sync server, and the ISSOFTBILLVERSION flag is off.
            if (Settings.MainSettings.MaintainSynchronization && !General.IsSyncServerDB && !General.ISSOFTBILLVERSION) btnSync.Visible = true;

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void btnFinishedProducts_Click(object sender, EventArgs e)
        {
            frmDailyFinishedStocks objfrmDailyFinishedStocks = new frmDailyFinishedStocks();
            // ShowDialog blocks this menu until the finished-stock screen closes; the other
            // screens opened here use Show and leave the menu usable.
            objfrmDailyFinishedStocks.ShowDialog();
        }

        private void frmOtherMenus_Load(object sender, EventArgs e)
        {

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The two branches differ only in the third argument: the VAT2 tax code when taxes are
            // maintained, otherwise an empty string.
            if (Settings.MainSettings.MaintainTaxes)
            {
                JalroNia.Inventory.Transactions.frmSalesReturns objfrmReturnSales = new JalroNia.Inventory.Transactions.frmSalesReturns(ZenbeVia.Strings.INVENTORYSALES_RETURNS, "", Strings.TAX_VAT2, Strings.SALESAREAID_KITCHEN, Strings.SALESMANID_COUNTER);
                objfrmReturnSales.Show();
            }
            else
            {
                JalroNia.Inventory.Transactions.frmSalesReturns objfrmReturnSales = new JalroNia.Inventory.Transactions.frmSalesReturns(ZenbeVia.Strings.INVENTORYSALES_RETURNS, "", "", Strings.SALESAREAID_KITCHEN, Strings.SALESMANID_COUNTER);
                objfrmReturnSales.Show();
            }
        }

        private void btnRefund_Click(object sender, EventArgs e)
        {
            // This opens the same screen as btnReturn_Click, but with the refund type and no tax
            // code, and its caption is replaced with "Refund".
            JalroNia.Inventory.Transactions.frmSalesReturns objfrmReturnSales = new JalroNia.Inventory.Transactions.frmSalesReturns(ZenbeVia.Strings.INVENTORYSALES_REFUND, "", "", Strings.SALESAREAID_KITCHEN, Strings.SALESMANID_COUNTER);
            objfrmReturnSales.Text = "Refund";
            objfrmReturnSales.Show();

        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // A user who is not an admin gets no message; the click does nothing.
            if (ZenbeVia.General.USERTYPECODE == ZenbeVia.Strings.ADMIN)
            {

                frmOtherSettings objfrmOtherSettings = new frmOtherSettings();
                objfrmOtherSettings.ShowDialog();
            }
        }

        private void btnReservation_Click(object sender, EventArgs e)
        {
            // Reservations use the counter sales area, whereas returns and refunds use the kitchen
            // sales area.
            JalroNia.Inventory.Transactions.frmReservation frmReservation = new JalroNia.Inventory.Transactions.frmReservation(Strings.INVENTORYSALES_ADVANCE, "", "", Strings.SALESAREAID_COUNTER, Strings.SALESMANID_COUNTER);
            frmReservation.Show();
        }

        private void btnProducts_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Masters.frmItems frmItems = new JalroNia.Inventory.Masters.frmItems();
            // ActivateIfOpened is checked against the new form's Name, and the new instance is
            // shown only when that call returns false.
            if (!ActivateIfOpened(frmItems.Name, ""))
            {
                frmItems.Show();
            }
        }

        private void btnReservationReport_Click(object sender, EventArgs e)
        {
            GarteFen.Report.frmReservationReport frmReservationReport1 = new GarteFen.Report.frmReservationReport();
            frmReservationReport1.Show();
        }

        private void btnShiftCloseOpen_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmCounterShift frmCounterShift1 = new JalroNia.General.frmCounterShift();
            frmCounterShift1.Show();
        }

        private void BtnCashBalanceReport_Click(object sender, EventArgs e)
        {
            GarteFen.Report.frmDailyCashBalanceReport frmDailyCashBalanceReport1 = new GarteFen.Report.frmDailyCashBalanceReport();
            frmDailyCashBalanceReport1.Show();
        }

        private void btnCashPayment_Click(object sender, EventArgs e)
        {
            // The right is checked again at click time, even though the constructor enables the
            // button only when the user has it.
            if (UserRights.HasShowRight(Strings.FINANCIALACCOUNTS_PAY))
            {
                JalroNia.Accounts.Transactions.frmAccTransaction objfrmPayments = new JalroNia.Accounts.Transactions.frmAccTransaction(Strings.FINANCIALACCOUNTS_PAY, "", "", Strings.TAX_NONE, Strings.ACCOUNTSSLIP_OPENINGBALANCE, Strings.CONTRAACCOUNTID_CSHINHAND);
                objfrmPayments.Show();
            }
        }

        private void btnCashReceipt_Click(object sender, EventArgs e)
        {
            if (UserRights.HasShowRight(Strings.FINANCIALACCOUNTS_RECEIPT))
            {
                JalroNia.Accounts.Transactions.frmAccTransaction objfrmReceipts = new JalroNia.Accounts.Transactions.frmAccTransaction(Strings.FINANCIALACCOUNTS_RECEIPT, "", "", Strings.TAX_NONE, Strings.ACCOUNTSSLIP_OPENINGBALANCE, Strings.CONTRAACCOUNTID_CSHINHAND);
                objfrmReceipts.Show();
            }
        }

        /// <summary>
        /// Rebuilds stock data after a sync and runs on the thread started by btnSync_Click. Every
        /// exception is swallowed, so the flag is always cleared and the completion message is
        /// always shown, whether or not any step worked.
        /// </summary>
        void DoDbRefresh()
        {
            blnDbRefreshStarted = true;
            try
            {
                // If RefreshStocks throws, the outer catch skips every database step below.
                IxdeNex.Masters.Products ob = new IxdeNex.Masters.Products();
                ob.RefreshStocks();

                try
                {
                    // Each procedure call is guarded by a SYSOBJECTS existence check and its own
                    // try, so a missing or failing procedure does not stop the next step.
                    DB.ExecuteNonQuery("IF EXISTS(SELECT NAME FROM SYSOBJECTS WHERE NAME='Proc_ReCreateTableStocksDetail') EXEC('EXEC Proc_ReCreateTableStocksDetail')");
                }
                catch (Exception ex) { }

                try
                {
                    DB.ExecuteNonQuery("IF EXISTS(SELECT NAME FROM SYSOBJECTS WHERE NAME='Proc_ReCreateTableProductStocksDetail') EXEC('EXEC Proc_ReCreateTableProductStocksDetail')");
                }
                catch (Exception ex) { }

                try
                {
                    // Both procedures then run again with branch and financial-year parameters; if
                    // the first one throws, the second one and the trigger step are skipped.
                    object[,] objParams = new object[,] { { "BRANCHID", General.BRANCHID }, { "FINANCIALYEARID", General.FINANCIALYEARID } };
                    string objResult = DB.ExecuteNonQuery_SP("Proc_ReCreateTableStocksDetail", objParams).ToString();
                    objResult = DB.ExecuteNonQuery_SP("Proc_ReCreateTableProductStocksDetail", objParams).ToString();

                    // The sync triggers are created only when synchronization is not maintained,
                    // and take only the branch as a parameter.
                    if (!Settings.MainSettings.MaintainSynchronization)
                    {
                        objParams = new object[,] { { "BRANCHID", General.BRANCHID } };
                        objResult = DB.ExecuteNonQuery_SP("Proc_CreateSyncTriggers", objParams).ToString();
                    }
                }
                catch (Exception ex) { }
            }
            catch (Exception ex)
            {
            }

            blnDbRefreshStarted = false;
            General.ShowMessageBox("Your Databases are synced!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            // Sync is refused without a message on the sync server itself and for branch 1.
            if (ZenbeVia.General.IsSyncServerDB) return;
            if (ZenbeVia.General.BRANCHID == 1) return;

            // SYNCSTATUS works as a lock shared by the whole process: any non-empty value means a
            // sync is running. It is set just below and cleared again before each return that
            // follows.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Other User syncing under way! Please try in a while!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ZenbeVia.General.SYNCSTATUS = "SYNCSTATUS";
            ZenbeVia.General.GridDesignSynched = false;
            ZenbeVia.SyncFramework objsync = new ZenbeVia.SyncFramework();

            if (objsync.CheckServerConnected())
            {
                // A time zone mismatch stops the sync before any data is downloaded or uploaded.
                if (objsync.IsServerTimeZoneEqual() == false)
                {
                    General.ShowMessageBox("System time zone differs from server, please sync the same before transactions!, Server TimeZone:" + new ZenbeVia.SyncFramework().GetServerTimeZone(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ZenbeVia.General.SYNCSTATUS = "";
                    return;
                }

                // The download result is assigned and the upload result is appended with no
                // separator, so when both succeed the message is "Downloading success!!Uploading
                // success!!".
                string strMessage = "";

                objsync.ShowProgressWindow = true;
                if (objsync.Download())
                {
                    strMessage = "Downloading success!!";
                }
                else
                {
                    strMessage += "Downloading failed!";
                }

                objsync.ShowProgressWindow = true;
                // Upload runs even when the download failed.
                if (objsync.Upload())
                {
                    strMessage += "Uploading success!!";
                }
                else
                {
                    strMessage += "Uploading failed!";
                }

                // The refresh thread runs alongside the analysis dialog below, so its own
                // completion message can appear while that dialog is still open.
                if (!blnDbRefreshStarted)
                {
                    blnDbRefreshStarted = true;
                    Thread DbRefreshThread;
                    DbRefreshThread = new System.Threading.Thread(new System.Threading.ThreadStart(DoDbRefresh));
                    DbRefreshThread.Start();
                }

                // The connection result is stored in a shared flag on both branches, true here and
                // false below.
                General.SYNCSERVERCONNECTED = true;
                JalroNia.General.frmSyncAnalysis objfrmSyncAnalysis = new JalroNia.General.frmSyncAnalysis(strMessage);
                objfrmSyncAnalysis.ShowDialog();

            }
            else
            {
                General.SYNCSERVERCONNECTED = false;
                General.ShowMessageBox("The Sync Server is not active. Please try while Sync Server is active !!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            ZenbeVia.General.SYNCSTATUS = "";
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out thirteen 128 by 37 buttons in two columns at x 17 and x 155, with rows 43
        /// pixels apart. Cash payment and cash receipt start disabled and sync starts hidden, which
        /// the constructor's checks depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFinishedProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.btnRefund = new ZenbeVia.Windows.Forms.Button();
            this.btnReturn = new ZenbeVia.Windows.Forms.Button();
            this.btnSettings = new ZenbeVia.Windows.Forms.Button();
            this.btnReservation = new ZenbeVia.Windows.Forms.Button();
            this.btnProducts = new ZenbeVia.Windows.Forms.Button();
            this.btnReservationReport = new ZenbeVia.Windows.Forms.Button();
            this.btnShiftCloseOpen = new ZenbeVia.Windows.Forms.Button();
            this.btnCashBalanceReport = new ZenbeVia.Windows.Forms.Button();
            this.btnCashPayment = new ZenbeVia.Windows.Forms.Button();
            this.btnCashReceipt = new ZenbeVia.Windows.Forms.Button();
            this.btnSync = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFinishedProducts
            // 
            this.btnFinishedProducts.ButtonValue = null;
            this.btnFinishedProducts.ControlCode = null;
            this.btnFinishedProducts.Location = new System.Drawing.Point(17, 12);
            this.btnFinishedProducts.Name = "btnFinishedProducts";
            this.btnFinishedProducts.Size = new System.Drawing.Size(128, 37);
            this.btnFinishedProducts.TabIndex = 0;
            this.btnFinishedProducts.Text = "Finished Products";
            this.btnFinishedProducts.UseVisualStyleBackColor = true;
            this.btnFinishedProducts.Click += new System.EventHandler(this.btnFinishedProducts_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(17, 227);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(128, 37);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.ButtonValue = null;
            this.btnRefund.ControlCode = null;
            this.btnRefund.Location = new System.Drawing.Point(155, 12);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(128, 37);
            this.btnRefund.TabIndex = 2;
            this.btnRefund.Text = "Refund";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.ButtonValue = null;
            this.btnReturn.ControlCode = null;
            this.btnReturn.Location = new System.Drawing.Point(155, 55);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(128, 37);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "Return";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.ButtonValue = null;
            this.btnSettings.ControlCode = null;
            this.btnSettings.Location = new System.Drawing.Point(17, 184);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(128, 37);
            this.btnSettings.TabIndex = 4;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnReservation
            // 
            this.btnReservation.ButtonValue = null;
            this.btnReservation.ControlCode = null;
            this.btnReservation.Location = new System.Drawing.Point(17, 55);
            this.btnReservation.Name = "btnReservation";
            this.btnReservation.Size = new System.Drawing.Size(128, 37);
            this.btnReservation.TabIndex = 5;
            this.btnReservation.Text = "Reservation";
            this.btnReservation.UseVisualStyleBackColor = true;
            this.btnReservation.Click += new System.EventHandler(this.btnReservation_Click);
            // 
            // btnProducts
            // 
            this.btnProducts.ButtonValue = null;
            this.btnProducts.ControlCode = null;
            this.btnProducts.Location = new System.Drawing.Point(155, 184);
            this.btnProducts.Name = "btnProducts";
            this.btnProducts.Size = new System.Drawing.Size(128, 37);
            this.btnProducts.TabIndex = 6;
            this.btnProducts.Text = "Products";
            this.btnProducts.UseVisualStyleBackColor = true;
            this.btnProducts.Click += new System.EventHandler(this.btnProducts_Click);
            // 
            // btnReservationReport
            // 
            this.btnReservationReport.ButtonValue = null;
            this.btnReservationReport.ControlCode = null;
            this.btnReservationReport.Location = new System.Drawing.Point(17, 98);
            this.btnReservationReport.Name = "btnReservationReport";
            this.btnReservationReport.Size = new System.Drawing.Size(128, 37);
            this.btnReservationReport.TabIndex = 7;
            this.btnReservationReport.Text = "Reservation Report";
            this.btnReservationReport.UseVisualStyleBackColor = true;
            this.btnReservationReport.Click += new System.EventHandler(this.btnReservationReport_Click);
            // 
            // btnShiftCloseOpen
            // 
            this.btnShiftCloseOpen.ButtonValue = null;
            this.btnShiftCloseOpen.ControlCode = null;
            this.btnShiftCloseOpen.Location = new System.Drawing.Point(155, 227);
            this.btnShiftCloseOpen.Name = "btnShiftCloseOpen";
            this.btnShiftCloseOpen.Size = new System.Drawing.Size(128, 37);
            this.btnShiftCloseOpen.TabIndex = 8;
            this.btnShiftCloseOpen.Text = "Shift Close/Open";
            this.btnShiftCloseOpen.UseVisualStyleBackColor = true;
            this.btnShiftCloseOpen.Click += new System.EventHandler(this.btnShiftCloseOpen_Click);
            // 
            // btnCashBalanceReport
            // 
            this.btnCashBalanceReport.ButtonValue = null;
            this.btnCashBalanceReport.ControlCode = null;
            this.btnCashBalanceReport.Location = new System.Drawing.Point(155, 98);
            this.btnCashBalanceReport.Name = "btnCashBalanceReport";
            this.btnCashBalanceReport.Size = new System.Drawing.Size(128, 37);
            this.btnCashBalanceReport.TabIndex = 9;
            this.btnCashBalanceReport.Text = "Cash Balance Report";
            this.btnCashBalanceReport.UseVisualStyleBackColor = true;
            this.btnCashBalanceReport.Click += new System.EventHandler(this.BtnCashBalanceReport_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.ButtonValue = null;
            this.btnCashPayment.ControlCode = null;
            this.btnCashPayment.Enabled = false;
            this.btnCashPayment.Location = new System.Drawing.Point(17, 141);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(128, 37);
            this.btnCashPayment.TabIndex = 12;
            this.btnCashPayment.Text = "Cash Payment";
            this.btnCashPayment.UseVisualStyleBackColor = true;
            this.btnCashPayment.Click += new System.EventHandler(this.btnCashPayment_Click);
            // 
            // btnCashReceipt
            // 
            this.btnCashReceipt.ButtonValue = null;
            this.btnCashReceipt.ControlCode = null;
            this.btnCashReceipt.Enabled = false;
            this.btnCashReceipt.Location = new System.Drawing.Point(155, 141);
            this.btnCashReceipt.Name = "btnCashReceipt";
            this.btnCashReceipt.Size = new System.Drawing.Size(128, 37);
            this.btnCashReceipt.TabIndex = 13;
            this.btnCashReceipt.Text = "Cash Receipt";
            this.btnCashReceipt.UseVisualStyleBackColor = true;
            this.btnCashReceipt.Click += new System.EventHandler(this.btnCashReceipt_Click);
            // 
            // btnSync
            // 
            this.btnSync.ButtonValue = null;
            this.btnSync.ControlCode = null;
            this.btnSync.Location = new System.Drawing.Point(155, 270);
            this.btnSync.Name = "btnSync";
            this.btnSync.Size = new System.Drawing.Size(128, 37);
            this.btnSync.TabIndex = 14;
            this.btnSync.Text = "Sync";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Visible = false;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            // 
            // frmOtherMenus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 313);
            this.Controls.Add(this.btnSync);
            this.Controls.Add(this.btnCashPayment);
            this.Controls.Add(this.btnCashReceipt);
            this.Controls.Add(this.btnCashBalanceReport);
            this.Controls.Add(this.btnShiftCloseOpen);
            this.Controls.Add(this.btnReservationReport);
            this.Controls.Add(this.btnProducts);
            this.Controls.Add(this.btnReservation);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnRefund);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFinishedProducts);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherMenus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Other Menus";
            this.Load += new System.EventHandler(this.frmOtherMenus_Load);
            this.ResumeLayout(false);

        }
    }
}
