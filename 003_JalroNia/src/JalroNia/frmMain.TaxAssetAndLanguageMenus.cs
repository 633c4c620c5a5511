/*
 * Click handlers for the menus, toolbar buttons, pending-transaction grids and a label of the main
 * MDI window. Most handlers construct a report, master or transaction form, set this window as its
 * MDI parent and show it without blocking. Many forms are driven by a document type code and a few
 * status strings, so one form class serves several entries, as with the tax-on-expenses and
 * fixed-asset menus. Some entries first branch on MaintainTaxes or on user rights. Others open
 * forms modally and refresh pending lists afterwards, download the language dictionary, or launch
 * an external updater and end the process.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.IO;
using ZenbeVia;
using JalroNia.Accounts.Masters;
using ZenbeVia.Windows.Forms;
using PPR;
using DevExpress.XtraBars;
using static ZenbeVia.General;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Setting MdiParent before Show makes the report open as a child window inside the main
        /// frame; the same three-step pattern recurs in most handlers below.
        /// </summary>
        private void mnuSalesTaxReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement objfrmMonthlyVATSalesStatement = new Inventory.Reports.GridviewReports.frmMonthlyVATSalesStatement();
            objfrmMonthlyVATSalesStatement.MdiParent = this;
            objfrmMonthlyVATSalesStatement.Show();
        }
        private void mnuNonJobAssignedInvoices_Click(object sender, EventArgs e)
        {
            // The filter string is handed to the report's constructor, so it must be set before
            // construction.
            string strWhere = "";
            // With taxes maintained, the report is limited to rows whose Effective COA Code equals
            // 27; otherwise strWhere stays empty.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes) { strWhere = "[Effective COA Code]=27"; };

            Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport objfrm = new Inventory.Reports.GridviewReports.frmNonJobAssignedInvoiceReport(strWhere);
            objfrm.MdiParent = this;
            objfrm.Show();
        }
        private void mnuVATReturnForm_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.VATReturnForm objfrmVATReturnForm = new Inventory.Reports.GridviewReports.VATReturnForm();
            objfrmVATReturnForm.MdiParent = this;
            objfrmVATReturnForm.Show();
        }
        private void mnuPurchaseTaxRtnReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement objfrmMonthlyVATPurchaseStatement = new Inventory.Reports.GridviewReports.frmMonthlyVATPurchaseStatement();
            objfrmMonthlyVATPurchaseStatement.MdiParent = this;
            objfrmMonthlyVATPurchaseStatement.Show();
        }
        private void mnuWarehouseStockAlert_Click(object sender, EventArgs e)
        {
            LoadWarehouseAlert();
        }
        private void mnuStockTransferTransit_Click(object sender, EventArgs e)
        {
            // The stock journal dialog is opened for the DT_ST transaction type.
            Inventory.Reports.GridviewReports.frmStockJournalDialog objfrmStockJournalDialog = new Inventory.Reports.GridviewReports.frmStockJournalDialog("DT_ST");
            objfrmStockJournalDialog.MdiParent = this;
            objfrmStockJournalDialog.Show();
        }
        private void mnuWarehouseAndEmployees_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmWarehousesAndEmployees objfrmWarehousesAndEmployees = new Inventory.Masters.frmWarehousesAndEmployees();
            objfrmWarehousesAndEmployees.MdiParent = this;
            objfrmWarehousesAndEmployees.Show();
        }
        private void mnuUsersAndLedgers_Click(object sender, EventArgs e)
        {
            // Reuses the shared account master view with the DT_USR code, an empty second argument
            // and 500 for both size-like arguments.
            showAccountMaster("DT_USR", "", 500, 500);
        }
        private void mnuVATReturnFormArabic_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.VATReturnFormArabic objfrmVATReturnForm = new Inventory.Reports.GridviewReports.VATReturnFormArabic();
            objfrmVATReturnForm.MdiParent = this;
            objfrmVATReturnForm.Show();
        }
        private void mnuUpdateBriterelERP_Click(object sender, EventArgs e)
        {
            // Any exception while writing the file or starting the updater is caught silently, and
            // the application then keeps running instead of exiting.
            try
            {
                string strYBPath = "https://updates.example/_SFTP_/LiveSystem/ERPInstaller-Updater/Briterel.ERP-Updater.exe";
                string f = "";
                int z = 0;
                // The file is written relative to the current working directory with three lines:
                // the counter value 0, the text API, and the updater download path.
                StreamWriter XmlwO = new StreamWriter("UpdateinIfo.pol");
                XmlwO.WriteLine(z.ToString());
                XmlwO.WriteLine("API");
                XmlwO.WriteLine(strYBPath);
                // Closing the writer before starting the process flushes the three lines to disk
                // before the updater is launched.
                XmlwO.Close();
                // The updater executable is resolved from the working directory; the returned
                // Process is not used afterwards.
                Process r = Process.Start("Briterel.ERP-Updater.exe");
                // The force-close flag is set before Environment.Exit(0) so it is already true
                // while the process shuts down.
                ZenbeVia.General.IsForce_Close = true;
                Environment.Exit(0);
            }
            catch (Exception)
            {
            }
        }
        private void mnuPurchaseOrderTransit_Click(object sender, EventArgs e)
        {
            // Opens the purchase order transit form for the PO type with Record and Pending as its
            // mode and status arguments.
            Inventory.Transactions.frmPurchaseOrderTransit frm = new Inventory.Transactions.frmPurchaseOrderTransit("PO", "", "", "Record", "Pending");
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuDialyClosingReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmDailyClosingReport frm = new Accounts.GridviewReports.frmDailyClosingReport();
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuPrintDetails_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmInvoicePrintReport objfrmInvPrintRpt = new Inventory.Reports.GridviewReports.frmInvoicePrintReport();
            objfrmInvPrintRpt.MdiParent = this;
            objfrmInvPrintRpt.Show();
        }
        private void mnuPurchaseOrderTransitReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue objfrmPurchaseOrderTransitDialogue = new Inventory.Reports.GridviewReports.frmPurchaseOrderTransitDialogue();
            objfrmPurchaseOrderTransitDialogue.MdiParent = this;
            objfrmPurchaseOrderTransitDialogue.Show();
        }
        private void addressLabelDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZenbeVia.AddressLabelDesigner frm = new ZenbeVia.AddressLabelDesigner();
            frm.MdiParent = this;

            frm.Show();
        }
        private void mnuServiceInvoice_Click(object sender, EventArgs e)
        {
            // The service invoice opens only for users with the DT_SRVINV show right or with user
            // type UT-Admin or UT-Admin-Dept; anyone else gets no form and no message.
            if (ZenbeVia.UserRights.HasShowRight("DT_SRVINV") || ZenbeVia.General.USERTYPECODE == "UT-Admin" || ZenbeVia.General.USERTYPECODE == "UT-Admin-Dept")
            {
                Inventory.Transactions.frmServiceInvoice frm = new Inventory.Transactions.frmServiceInvoice("DT_SRVINV", "", "INSERT","", "");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void mnumultiJournalEntry_Click(object sender, EventArgs e)
        {
            // The voucher selector gets the multi-journal code, this form, and DT_JRNL as its base
            // journal type; the instance is not kept in a variable.
            new General.frmVoucherSelector("DT_JRNL_MLTP", this, "DT_JRNL", "");
        }
        private void btnPurchaseRetrn_Click(object sender, EventArgs e)
        {
            // The purchase return invoice receives DT_INV when taxes are maintained and an empty
            // string otherwise.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes) { ShowPurchaseReturnInvoice("DT_INV"); } else { ShowPurchaseReturnInvoice(""); }
        }
        private void mnuTemplateDesign_Click(object sender, EventArgs e)
        {
            // No MdiParent is set, so the report designer opens as a separate top-level window
            // instead of inside the main frame.
            Accounts.DevExpressReports.frmCustomeReport frmCustReport = new Accounts.DevExpressReports.frmCustomeReport();
            frmCustReport.Text = "Report Designer";
            frmCustReport.Show();
        }
        private void btnCashSales_Click(object sender, EventArgs e)
        {
            // Forwards to the cash sales menu handler with null sender and args, so that handler
            // must not read either of them.
            mnuSalesCash_Click(null, null);
        }
        private void mnuCouponSalesReports_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmCouponTransactionReport objfrm = new Inventory.Reports.DevExpressReports.frmCouponTransactionReport();
            objfrm.MdiParent = this;
            objfrm.Show();
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }
        private void mnuItemLoadRequest_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmVANItemLoadRequest frm = new Inventory.Transactions.frmVANItemLoadRequest();
            frm.MdiParent = this;
            frm.Show();
        }
        private void mnuStockCountTransactions_Click(object sender, EventArgs e)
        {
            // Stock count reuses the general stock transaction form with the DT_SC type code.
            Inventory.Transactions.frmStockTransaction objfrmStockCount = new JalroNia.Inventory.Transactions.frmStockTransaction("DT_SC", "", "Record", "Pending");
            objfrmStockCount.MdiParent = this;
            objfrmStockCount.Show();
        }
        private void MnuPurchaseQuotation_Click(object sender, EventArgs e)
        {
            // The purchase orders form is reused for quotations through the DT_INQ type code.
            Inventory.Transactions.frmPurchaseOrders objCfrm = new JalroNia.Inventory.Transactions.frmPurchaseOrders("DT_INQ", "", "", "Record", "Pending");
            objCfrm.MdiParent = this;
            objCfrm.Show();
        }
        private void mnuRequestForQuotation_Click(object sender, EventArgs e)
        {
            // The sales order form is reused for requests for quotation through the DT_RFQ type
            // code.
            Inventory.Transactions.frmSalesOrder objC = new JalroNia.Inventory.Transactions.frmSalesOrder("DT_RFQ", "", "", "Record", "Pending");
            objC.MdiParent = this;
            objC.Show();
        }

        private void mnuInventoryStatusReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.DevExpressReports.frmInventoryStatusReport objInventoryStatusReport = new Inventory.Reports.DevExpressReports.frmInventoryStatusReport();
            objInventoryStatusReport.MdiParent = this;
            objInventoryStatusReport.Show();
        }

        /// <summary>
        /// Cash payment, debit note, credit note, bank payment and pending entries all open
        /// frmTaxOnExpensesTransaction in INSERT mode, differing only in type code and the trailing
        /// status strings.
        /// </summary>
        private void MnuTOECashPayment_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction objTOEPaxCash = new Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE_CP", "", "INSERT", "Record", "Pending", "Standard");
            objTOEPaxCash.MdiParent = this;
            objTOEPaxCash.Show();
        }
        private void MnuTOEDebitNote_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction objTOEPaxCash = new JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE_DN", "", "INSERT", "Record", "Pending", "");
            objTOEPaxCash.MdiParent = this;
            objTOEPaxCash.Show();
        }
        private void MnuTOECreditNote_Click(object sender, EventArgs e)
        {
            // The credit note entry passes empty strings for all three trailing arguments, unlike
            // the cash and bank payment entries.
            Accounts.Transactions.frmTaxOnExpensesTransaction objTOEPaxCash = new JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE_CR", "", "INSERT", "", "", "");
            objTOEPaxCash.MdiParent = this;
            objTOEPaxCash.Show();
        }
        private void MnuTOEBankPayment_Click(object sender, EventArgs e)
        {
            Accounts.Transactions.frmTaxOnExpensesTransaction objTOEPaxCash = new Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE_BP", "", "INSERT", "Record", "Standard", "Standard");
            objTOEPaxCash.MdiParent = this;
            objTOEPaxCash.Show();
        }
        private void MnuTOEExpenses_Click(object sender, EventArgs e)
        {
        }
        private void MnuTOEIncome_Click(object sender, EventArgs e)
        {
        }
        private void MnuTOEPayments_Click(object sender, EventArgs e)
        {
            // The pending view uses the bare DT_TOE code with Pending for all three trailing
            // arguments.
            Accounts.Transactions.frmTaxOnExpensesTransaction objPendingTxns = new Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE", "", "INSERT", "Pending", "Pending", "Pending");
            objPendingTxns.MdiParent = this;
            objPendingTxns.Show();
        }

        private void MnuFAM_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asset types, departments and the fixed asset register all reuse frmMasterViewAdvanced,
        /// selected by the FAM code and caption, with both numeric arguments passed as zero.
        /// </summary>
        private void MnuAssetTypes_Click(object sender, EventArgs e)
        {
            FAM.Masters.frmMasterViewAdvanced objMasterView = new FAM.Masters.frmMasterViewAdvanced("FAM_AT", "Asset Types", 0, 0);
            objMasterView.MdiParent = this;
            objMasterView.Show();
        }

        private void MnuAssetDepartment_Click(object sender, EventArgs e)
        {
            FAM.Masters.frmMasterViewAdvanced objMasterView = new FAM.Masters.frmMasterViewAdvanced("FAM_AD", "Asset Departments", 0, 0);
            objMasterView.MdiParent = this;
            objMasterView.Show();
        }

        private void MnuFixedAssetRegister_Click(object sender, EventArgs e)
        {
            FAM.Masters.frmMasterViewAdvanced objREs = new FAM.Masters.frmMasterViewAdvanced("FAM_FA", "Fixed Asset Register", 0, 0);
            objREs.MdiParent = this;
            objREs.Show();
        }

        private void MnuDepreciationProcessing_Click(object sender, EventArgs e)
        {
            FAM.Transactions.frmDepreciationProcessing objREs = new JalroNia.FAM.Transactions.frmDepreciationProcessing();
            objREs.MdiParent = this;
            objREs.Show();
        }

        private void MnuDepreciationReports_Click(object sender, EventArgs e)
        {
            FAM.Reports.frmDepreciationReport objREs = new FAM.Reports.frmDepreciationReport();
            objREs.MdiParent = this;
            objREs.Show();
        }

        private void MnIncomeExpenseStatement_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmIncomeExpenseStatementDlg objREs = new Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
            objREs.MdiParent = this;
            objREs.Show();
        }

        private void MnuPurchaseVATtransactionSummaryReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog objREs = new Inventory.Reports.GridviewReports.frmVATTransactionSummaryReportDialog();
            objREs.MdiParent = this;
            objREs.Show();
        }

        private void MnuUpdateLanguageDictionary_Click(object sender, EventArgs e)
        {
            // A failed download is swallowed with no message, so the user sees the success message
            // only when DownloadFromServer returns normally.
            try
            {
                ZenbeVia.MultiLang.DownloadFromServer();
                ZenbeVia.General.ShowMessageBox("Dictionary Updated Successfully", "");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same download without a try block or message, so any exception propagates to whoever
        /// calls this method.
        /// </summary>
        private void BackGroundUpdateLanguageDictionary()
        {
            ZenbeVia.MultiLang.DownloadFromServer();
        }

        private void MnuCustomesTaxEntry_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmCustomesTaxEntry objREs = new Inventory.Transactions.frmCustomesTaxEntry();
            // ShowDialog opens the customs tax entry modally with no MDI parent, blocking the main
            // window until it closes.
            objREs.ShowDialog();
        }

        private void MnuListedProductPrices_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmListedProductPrices objIP = new JalroNia.Inventory.Masters.frmListedProductPrices();
            objIP.MdiParent = this;
            objIP.Show();
        }

        private void ChkPendingST_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The row comes from CurrentRow rather than the event's row index, so the selected row
        /// decides which order opens.
        /// </summary>
        private void DgvPendingSO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The integer 17 is concatenated in front of the TransactionMasterID text before
            // conversion; for example, an ID of 45 becomes the string 1745 and then the Int64
            // 1745.
            Inventory.Transactions.frmSalesOrder frm = new Inventory.Transactions.frmSalesOrder("DT_SO",
                               dgvPendingSO.CurrentRow.Cells["Order No"].FormattedValue.ToString(),
                               "", "Record", "Pending", Convert.ToInt64(17 + dgvPendingSO.CurrentRow.Cells["TransactionMasterID"].FormattedValue.ToString()));
            // Accept mode is set after construction and before showing, so the form opens in that
            // mode.
            frm.SetISOAcceptMode();
            // The logged action text joins Opened and the ID without a space, for example
            // Opened45, tagged with GridDT_SO and this form's code.
            ZenbeVia.General.SaveUserActions("Opened" + dgvPendingSO.CurrentRow.Cells["TransactionMasterID"].FormattedValue.ToString(), "GridDT_SO", FormCode);
            // ShowDialog blocks, so the pending lists are refreshed and tmrBTO restarted only
            // after the user closes the order.
            frm.ShowDialog();
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        private void DgvPendingST_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row's own transaction type code drives the form, so one handler serves every
            // stock transaction type in the grid.
            string tranCode = dgvPendingST.CurrentRow.Cells["TransactionTypeCode"].FormattedValue.ToString();
            // The type code fills the first, third and fourth arguments, the status is Accepted,
            // and the ID is prefixed with 1; for example, ID 45 becomes 145.
            Inventory.Transactions.frmStockTransaction frm = new Inventory.Transactions.frmStockTransaction(tranCode,
                   dgvPendingST.CurrentRow.Cells["InvoiceNo"].FormattedValue.ToString(), tranCode, tranCode
                   , "Accepted", Convert.ToInt64(1 + dgvPendingST.CurrentRow.Cells["TransactionMasterID"].FormattedValue.ToString()));
            // Approve/reject mode is set before the modal dialog opens.
            frm.SetApproveRejectMode();
            // The grid tag combines Grid with the row's type code, for example GridDT_ST.
            ZenbeVia.General.SaveUserActions("Opened" + dgvPendingST.CurrentRow.Cells["TransactionMasterID"].FormattedValue.ToString(), "Grid" + tranCode, FormCode);
            // As with sales orders, the refresh and timer restart wait until the modal stock
            // transaction closes.
            frm.ShowDialog();
            ShowPendingBTOAndOtherTrans();
            tmrBTO.Start();
        }

        private void Mnu_kitchens_Click(object sender, EventArgs e)
        {
            // option for Kitchen Masters
            ShowInventoryMaster("Kitchen", "Kitchen", 0, 0);
        }

        private void Mnu_tables_Click(object sender, EventArgs e)
        {
            // Table menu
            ShowInventoryMaster("Tables", "Tables", 0, 0);
        }

        private void MnuproductDescription_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmProductDescription frm = new Inventory.Masters.frmProductDescription();
            frm.MdiParent = this;
            frm.Show();
        }

        private void lblProductActivationDetails_Click(object sender, EventArgs e)
        {
            // Clicking the activation label re-fetches the details through
            // GetAMCDetailsFromServer.
            GetAMCDetailsFromServer();

        }

        private void mnuChartOfAccounts_Click(object sender, EventArgs e)
        {
            // The chart of accounts opens as an MDI child like the other master forms.
            Accounts.Masters.frmChartOfAccounts frm = new Accounts.Masters.frmChartOfAccounts();
            frm.MdiParent = this;
            frm.Show();
        }
    }
}
