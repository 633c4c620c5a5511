/*
 * Menu and button handlers on the main MDI form that open inventory, accounts, HR, production,
 * settings and dashboard windows. Most handlers build a new form, give it a voucher type or a text
 * kind, make this form its MDI parent and call Show. Some handlers first ask ActivateIfOpened with
 * the new form's Name, and show the new instance only when that returns false. The report handlers
 * read the global ZenbeVia.Settings.MainSettings to pick a gridview or DevExpress form, and the
 * language items write ZenbeVia.MultiLang.LanguageName and keep three menu check marks in step.
 */
using ZenbeVia;
using System;
using System.Threading;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region Inventory
        /// <summary>
        /// Opens the purchase summary dialog as an MDI child. The constructor takes false here, as
        /// it does in every summary handler below, and only the VoucherType set afterwards tells
        /// the dialogs apart.
        /// </summary>
        private void purchaseSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f =
                new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            // VoucherType is assigned before Show, so it is already in place when Show raises the
            // form's Load event for the first time.
            f.VoucherType = VchType.PurchaseInvoice;
            // Setting MdiParent keeps the dialog inside this main window rather than opening it as
            // a separate top-level window.
            f.MdiParent = this;
            f.Show();
        }
        private void salesReturnSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f =
                new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = VchType.SalesReturn;
            f.MdiParent = this;
            f.Show();
        }
        private void orderSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f =
                new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = VchType.SalesOrder;
            f.MdiParent = this;
            f.Show();
        }
        private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog f =
                new JalroNia.Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            f.VoucherType = VchType.PurchaseOrder;
            f.MdiParent = this;
            f.Show();
        }
        /// <summary>
        /// Opens the party-wise summary dialog for sales invoices, and the next handler opens the
        /// same form for purchase invoices. This form has a parameterless constructor, unlike
        /// frmSummaryReportDialog, so VoucherType alone selects the data.
        /// </summary>
        private void partyWiseSalesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog f =
                new JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog();
            f.VoucherType = VchType.SalesInvoice;
            f.MdiParent = this;
            f.Show();
        }
        private void partyWisePurchaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog f =
               new JalroNia.Inventory.Reports.GridviewReports.frmPartyWiseSummaryReportDialog();
            f.VoucherType = VchType.PurchaseInvoice;
            f.MdiParent = this;
            f.Show();
        }
        /// <summary>
        /// Opens the purchase estimate entry form. The voucher type and four text values are passed
        /// into its constructor instead of being set as properties, so they are fixed before the
        /// form exists. The form is shown with no check for an already open copy, so every click
        /// opens another window.
        /// </summary>
        private void purchaseEstimateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmPurchaseEstimates f =
                new Inventory.Transactions.frmPurchaseEstimates(VchType.PurchaseEstimate, "", "", "Debit only", "Advance");
            f.MdiParent = this;
            f.Show();
        }
        /// <summary>
        /// The sales and purchase tax reports share frmTaxReportDialog. This handler passes
        /// SalesInvoice and taxReportsToolStripMenuItem1_Click passes PurchaseInvoice.
        /// </summary>
        private void taxReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog f =
                new Inventory.Reports.GridviewReports.frmTaxReportDialog();
            f.VoucherType = VchType.SalesInvoice;
            f.MdiParent = this;
            f.Show();
        }
        private void taxReportsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmTaxReportDialog f =
                new Inventory.Reports.GridviewReports.frmTaxReportDialog();
            f.VoucherType = VchType.PurchaseInvoice;
            f.MdiParent = this;
            f.Show();
        }
        /// <summary>
        /// Opens the sales receipt entry, which can also be reached through btnSalesReceipt_Click
        /// with the same body.
        /// </summary>
        private void salesReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesReceipt f = new Inventory.Transactions.frmSalesReceipt();
            // The new form is built before the check, so its constructor runs on every click even
            // when an open copy is activated instead. When ActivateIfOpened returns true, the new
            // instance is never shown. This handler assigns no MdiParent before Show.
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.Show();
            }
        }

        /// <summary>
        /// Four register handlers share frmInventoryRegisterReportDialog and differ only in
        /// VoucherType: SalesInvoice here, then SalesReturn, PurchaseInvoice and PurchaseReturn.
        /// </summary>
        private void salesRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = VchType.SalesInvoice;
            f.MdiParent = this;
            f.Show();
        }

        private void salesReturnRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = VchType.SalesReturn;
            f.MdiParent = this;
            f.Show();
        }

        private void purchaseRegisterToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = VchType.PurchaseInvoice;
            f.MdiParent = this;
            f.Show();
        }

        private void puToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog f = new Inventory.Reports.GridviewReports.frmInventoryRegisterReportDialog();
            f.VoucherType = VchType.PurchaseReturn;
            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Opens the linked server form at most once through ActivateIfOpened. MdiParent is set
        /// only inside the branch, so an instance that is never shown is left without a parent.
        /// </summary>
        private void linkedServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmLinkedServer f = new General.frmLinkedServer();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        /// <summary>
        /// Opens the sales quotation entry with its settings passed through the constructor, like
        /// the purchase estimate handler. No open-copy check is made here either.
        /// </summary>
        private void salesQuatationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesQuotation f = new Inventory.Transactions.frmSalesQuotation(
                VchType.SalesQuotation, "", "", "Credit Only", "");
            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Toolbar button with the same body as salesReceiptToolStripMenuItem_Click, so both entry
        /// points behave alike.
        /// </summary>
        private void btnSalesReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Transactions.frmSalesReceipt f = new Inventory.Transactions.frmSalesReceipt();
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.Show();
            }
        }

        /// <summary>
        /// Opens the price list dialog only when no window with its Name is already open.
        /// </summary>
        private void productListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmPriceListDialog f = new Inventory.Reports.GridviewReports.frmPriceListDialog();
            f.MdiParent = this;
            // Here MdiParent is assigned before the open-window check, so a new instance that ends
            // up unshown still has this form as its parent.
            if (!ActivateIfOpened(f.Name, "")) f.Show();
        }
        #endregion

        #region Accounts
        private void accountPayableToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The outstanding report takes the kind it reads, "PAYABLE" or "RECEIVABLE", passed as text.
            JalroNia.Accounts.GridviewReports.frmOutstandingReport fm = new Accounts.GridviewReports.frmOutstandingReport("PAYABLE");
            fm.MdiParent = this;
            // ActivateIfOpened gets only the form's Name. Whether an open payable window also
            // blocks a receivable one therefore depends on the Name that frmOutstandingReport
            // gives its instances.
            if (!ActivateIfOpened(fm.Name, "")) fm.Show();
        }

        private void accountReceivableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Receivables are passed the same way.
            JalroNia.Accounts.GridviewReports.frmOutstandingReport fm = new Accounts.GridviewReports.frmOutstandingReport("RECEIVABLE");
            fm.MdiParent = this;
            if (!ActivateIfOpened(fm.Name, "")) fm.Show();
        }

        /// <summary>
        /// Opens the voucher list through the shared showAccountMaster helper of this form instead
        /// of building the form here.
        /// </summary>
        private void MnuVouchers_Click(object sender, EventArgs e)
        {
            showAccountMaster("GLOBAL_VOUCHERS", "Vouchers", 0, 0);
        }
        #endregion

        /// <summary>
        /// The stock report is the only report in this file opened with ShowDialog, with no
        /// MdiParent. The call is modal and does not return until the dialog is closed.
        /// </summary>
        private void stockReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue fm = new Inventory.Reports.GridviewReports.frmStockReportDialogue();
            fm.ShowDialog();
        }

        /// <summary>
        /// Opens the stock ledger dialog as an MDI child, with the MdiParent assigned before the
        /// open-window check, as in the price list handler.
        /// </summary>
        private void stockLedgerReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmStockLedgerDialog f = new Inventory.Reports.GridviewReports.frmStockLedgerDialog();
            f.MdiParent = this;
            if (!ActivateIfOpened(f.Name, "")) f.Show();
        }

        /// <summary>
        /// Picks the document title for a sales return from the global tax setting. With
        /// MaintainTaxes true the helper receives "TAX INVOICE", and otherwise an empty string.
        /// </summary>
        private void btnSalesReturn_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                ShowSalesReturnTaxInvoice("TAX INVOICE");
            }
            else
            {
                ShowSalesReturnTaxInvoice("");
            }
        }

        /// <summary>
        /// Opens the SQL commands window as an MDI child. No open-copy check is made, so each click
        /// adds another window.
        /// </summary>
        private void commandsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmSqlCommands frmExecSQL = new General.frmSqlCommands();
            frmExecSQL.MdiParent = this;
            frmExecSQL.Show();
        }

        /// <summary>
        /// Nine item-wise transaction handlers share frmItemwiseInventoryTransactionDialog. Each
        /// passes its kind as upper-case text with spaces, such as "SALES RETURN", instead of the
        /// VchType enum used by the summary and register dialogs. A new kind has to be spelled the
        /// same way as the text the form already receives.
        /// </summary>
        private void salesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES");
            fm.MdiParent = this;
            fm.Show();
        }

        private void salesReturnToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES RETURN");
            fm.MdiParent = this;
            fm.Show();
        }

        private void purchaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PURCHASE");
            fm.MdiParent = this;
            fm.Show();
        }

        private void purchaseReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PURCHASE RETURN");
            fm.MdiParent = this;
            fm.Show();
        }

        private void salesOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES ORDER");
            fm.MdiParent = this;
            fm.Show();
        }

        private void purchaseOrderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PURCHASE ORDER");
            fm.MdiParent = this;
            fm.Show();
        }

        private void salesQuataionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES QUOTATION");
            fm.MdiParent = this;
            fm.Show();
        }

        private void salesEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("SALES ESTIMATE");
            fm.MdiParent = this;
            fm.Show();
        }

        private void purchaseEstimateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog fm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("PURCHASE ESTIMATE");
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// The menu item goes through the cash book button handler, so the two entry points cannot
        /// drift apart.
        /// </summary>
        private void cashBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Null sender and event arguments are passed, so btnCashBook_Click_1 has to work
            // without reading either one.
            btnCashBook_Click_1(null, null);
        }

        /// <summary>
        /// Opens the day book only when no window with its Name is open.
        /// </summary>
        private void dayBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmDayBook f = new Accounts.GridviewReports.frmDayBook();
            // The day book is parented to the shared ZenbeVia.General.objFrmMain rather
            // than to this instance.
            if (!ActivateIfOpened(f.Name, ""))
            {
                f.MdiParent = ZenbeVia.General.objFrmMain;
                f.Show();
            }
        }

        /// <summary>
        /// Chooses between the gridview and DevExpress payment reports using the global ReportMode
        /// setting.
        /// </summary>
        private void paymentsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive. "GRIDVIEW" picks the gridview form,
            // while any other value, such as "Gridview", an empty string or null, falls through to
            // the DevExpress form.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                JalroNia.Accounts.GridviewReports.frmPaymentReport frmPaymentReport = new Accounts.GridviewReports.frmPaymentReport();
                frmPaymentReport.MdiParent = this;
                frmPaymentReport.Show();
            }
            else
            {
                JalroNia.Accounts.DevExpressReports.frmPaymentReport frmPaymentReport = new Accounts.DevExpressReports.frmPaymentReport();
                frmPaymentReport.MdiParent = this;
                frmPaymentReport.Show();
            }
        }

        /// <summary>
        /// The collection report follows the same ReportMode rule. The gridview branch uses
        /// frmReceiptReport and the DevExpress branch uses frmCollectionReport, although the local
        /// variable is named frmPaymentReport in both.
        /// </summary>
        private void collectionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                JalroNia.Accounts.GridviewReports.frmReceiptReport frmPaymentReport = new Accounts.GridviewReports.frmReceiptReport();
                frmPaymentReport.MdiParent = this;
                frmPaymentReport.Show();
            }
            else
            {
                JalroNia.Accounts.DevExpressReports.frmCollectionReport frmPaymentReport = new Accounts.DevExpressReports.frmCollectionReport();
                frmPaymentReport.MdiParent = this;
                frmPaymentReport.Show();
            }
        }
        
        /// <summary>
        /// Opens the transaction report. There is no ReportMode branch here, so the gridview form
        /// is used under every setting.
        /// </summary>
        private void transactionReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmTransactionReport transactionReport = new JalroNia.Accounts.GridviewReports.frmTransactionReport();
            transactionReport.MdiParent = this;
            transactionReport.Show();
        }

        /// <summary>
        /// Five dashboard summary handlers share frmDashboardSummary and differ only in
        /// VoucherType: SalesInvoice, SalesReturn, SalesOrder, PurchaseInvoice and PurchaseReturn.
        /// </summary>
        private void salesSummaryToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardSummary frmDashboardSummary = new JalroNia.Dashboard.frmDashboardSummary();
            frmDashboardSummary.VoucherType = VchType.SalesInvoice;
            frmDashboardSummary.MdiParent = this;
            frmDashboardSummary.Show();
        }

        private void salesReturnSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardSummary frmDashboardSummary = new JalroNia.Dashboard.frmDashboardSummary();
            frmDashboardSummary.VoucherType = VchType.SalesReturn;
            frmDashboardSummary.MdiParent = this;
            frmDashboardSummary.Show();
        }

        private void salesOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardSummary frmDashboardSummary = new JalroNia.Dashboard.frmDashboardSummary();
            frmDashboardSummary.VoucherType = VchType.SalesOrder;
            frmDashboardSummary.MdiParent = this;
            frmDashboardSummary.Show();
        }

        private void purchaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardSummary frmDashboardSummary = new JalroNia.Dashboard.frmDashboardSummary();
            frmDashboardSummary.VoucherType = VchType.PurchaseInvoice;
            frmDashboardSummary.MdiParent = this;
            frmDashboardSummary.Show();
        }

        private void purhcaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardSummary frmDashboardSummary = new JalroNia.Dashboard.frmDashboardSummary();
            frmDashboardSummary.VoucherType = VchType.PurchaseReturn;
            frmDashboardSummary.MdiParent = this;
            frmDashboardSummary.Show();
        }

        /// <summary>
        /// Six dashboard item-wise handlers share frmDashboardItemWiseReport in the same way. Their
        /// set adds PurchaseOrder to the five types used by the summary handlers.
        /// </summary>
        private void salesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.SalesInvoice;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        private void salesReturnToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.SalesReturn;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        private void salesOrderToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.SalesOrder;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        private void purchaseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.PurchaseInvoice;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        private void purchaseReturnToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.PurchaseReturn;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        private void purchaseOrderToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            JalroNia.Dashboard.frmDashboardItemWiseReport frmDashboardItemWiseReport = new JalroNia.Dashboard.frmDashboardItemWiseReport();
            frmDashboardItemWiseReport.VoucherType = VchType.PurchaseOrder;
            frmDashboardItemWiseReport.MdiParent = this;
            frmDashboardItemWiseReport.Show();
        }

        /// <summary>
        /// The expense report and the income report below use the same two forms. The income or
        /// expense choice reaches the gridview form through the IsIncome property, and the
        /// DevExpress form through a constructor argument.
        /// </summary>
        private void expenseReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same exact "GRIDVIEW" test as in the payment report decides the branch, so any
            // other value opens the DevExpress form.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                JalroNia.Accounts.GridviewReports.frmIncomeExpenseDialog f = new Accounts.GridviewReports.frmIncomeExpenseDialog();
                f.IsIncome = false;
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                // false here stands for expense, matching IsIncome = false in the gridview branch,
                // and the income handler passes true in both places.
                JalroNia.Accounts.DevExpressReports.frmIncomeExpanse f = new Accounts.DevExpressReports.frmIncomeExpanse(false);
                f.MdiParent = this;
                f.Show();
            }
        }

        private void incomeReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ReportMode == "GRIDVIEW")
            {
                JalroNia.Accounts.GridviewReports.frmIncomeExpenseDialog f = new Accounts.GridviewReports.frmIncomeExpenseDialog();
                f.IsIncome = true;
                f.MdiParent = this;
                f.Show();
            }
            else
            {
                JalroNia.Accounts.DevExpressReports.frmIncomeExpanse f = new Accounts.DevExpressReports.frmIncomeExpanse(true);
                f.MdiParent = this;
                f.Show();
            }
        }

        private void btndashboard_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the application settings form, passing true to its constructor, and uses
        /// ActivateIfOpened so that only one settings window is shown at a time.
        /// </summary>
        private void testSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmAppSettings frmAppSettings = new General.frmAppSettings(true);
            if (!ActivateIfOpened(frmAppSettings.Name, ""))
            {
                frmAppSettings.MdiParent = this;
                frmAppSettings.Show();
            }
        }

        /// <summary>
        /// Opens leave entry as an MDI child with no open-copy check, so repeated clicks open more
        /// windows.
        /// </summary>
        private void MnuLeaveEntry_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmLeaveEntry frmNew = new HR.Transactions.frmLeaveEntry();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Opens salary processing, passing an empty string to its constructor.
        /// </summary>
        private void MnuSalaryProcess_Click(object sender, EventArgs e)
        {
            JalroNia.HR.Transactions.frmSalaryProcessing frmNew = new HR.Transactions.frmSalaryProcessing("");
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutUs aboutus = new AboutUs();
            aboutus.MdiParent = this;
            aboutus.Show();
        }

        /// <summary>
        /// Opens the production form at most once, assigning MdiParent only when the new instance
        /// is actually shown.
        /// </summary>
        private void MnuProduction_Click(object sender, EventArgs e)
        {
            JalroNia.Production.frmProduction frmNew = new Production.frmProduction();
            if (!ActivateIfOpened(frmNew.Name, ""))
            {
                frmNew.MdiParent = this;
                frmNew.Show();
            }
        }

        /// <summary>
        /// Switches the interface language to Arabic. The three language items are kept mutually
        /// exclusive by setting every Checked flag in each handler.
        /// </summary>
        private void tsArabic_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = "Arabic";
            tsArabic.Checked = true;
            tsEnglish.Checked = false;
            tsMalayalam.Checked = false;

            // BackGroundUpdateLanguageDictionary runs on a new thread, so the click handler
            // returns without waiting for it. The thread is started after LanguageName is set, so
            // the value is already in place when that method starts.
            Thread Thrad1 = new Thread(new ThreadStart(BackGroundUpdateLanguageDictionary));
            Thrad1.Start();

        }

        /// <summary>
        /// Switches to English and is the only language handler here that also resets the form's
        /// RightToLeft property to No.
        /// </summary>
        private void tsEnglish_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = "English";
            tsArabic.Checked = false;
            tsEnglish.Checked = true;
            tsMalayalam.Checked = false;
            RightToLeft = RightToLeft.No;
        }

        /// <summary>
        /// Switches to Malayalam. It sets LanguageName and the check marks only, without starting
        /// the dictionary thread or changing RightToLeft.
        /// </summary>
        private void tsMalayalam_Click(object sender, EventArgs e)
        {
            ZenbeVia.MultiLang.LanguageName = "Malayalam";
            tsArabic.Checked = false;
            tsEnglish.Checked = false;
            tsMalayalam.Checked = true;
        }

        /// <summary>
        /// Opens the daily balance report dialog as an MDI child with no open-copy check.
        /// </summary>
        private void MnuDailyBalanceRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDailyBalanceDialog fm = new Inventory.Reports.GridviewReports.frmDailyBalanceDialog();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Opens the cash summary dialog, which comes from the accounts gridview reports namespace.
        /// </summary>
        private void MnuCashSummaryRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmCashSummaryDlg frmNew = new Accounts.GridviewReports.frmCashSummaryDlg();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Opens the currency exchange master from the accounts masters namespace, so this is a
        /// data-entry form rather than a report.
        /// </summary>
        private void MnuExchangeRates_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Masters.frmCurrencyExchange frmNew = new Accounts.Masters.frmCurrencyExchange();
            frmNew.MdiParent = this;
            frmNew.Show();
        }

        /// <summary>
        /// Opens the user actions report dialog, a new MDI child on every click.
        /// </summary>
        private void MnuUserActionsRpt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmUserActionDlg frmNew = new Accounts.GridviewReports.frmUserActionDlg();
            frmNew.MdiParent = this;
            frmNew.Show();
        }
    }
}
