/*
 * Part of the main MDI window: it trims menus and toolbar buttons to the product edition, and
 * opens master and transaction screens as MDI children. SetupVersions picks the demo or full
 * edition string, hides items per edition group, and then lets the manufacture add-on show its
 * menu again. Master-screen handlers build a form and parent and show it only when
 * ActivateIfOpened returns false for its Name (plus the form code for the generic master views).
 * Transaction screens skip that check, so each click opens another instance, and several are gated
 * on a show right or on the admin or SA user type.
 */
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using JalroNia.Inventory.Reports;
using JalroNia.General;
using JalroNia.Accounts.Masters;
using JalroNia.HR.Masters;
using JalroNia.Inventory.Masters;
using ValvoLio;
using PPR;
using JalroNia.HR.Transactions;
using JalroNia.HR.Reports;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Hides menus by edition; an edition string matching none of the three groups leaves every
        /// menu as designed. Only Visible is changed here, never Enabled, so code that calls a
        /// menu's handler directly can still open its screen.
        /// </summary>
        private void SetupVersions()
        {
            String productVersion = "";

            // The demo flag decides which edition constant is compared below, so a demo build is
            // trimmed by DEMOPRODUCTVERSION, not by PRODUCTVERSION.
            if (ZenbeVia.General.IsDemoVersion == true)
            {
                productVersion = ZenbeVia.General.DEMOPRODUCTVERSION;
            }
            else
            {
                productVersion = ZenbeVia.General.PRODUCTVERSION;
            }
            // Single- and multi-user editions lose the purchase side, HR, job work, post-dated
            // cheques, dashboards and the goods delivery and receipt screens, but keep sales,
            // accounts and the service menus.
            if (productVersion == ZenbeVia.General.PROJECTNAME_SINGLEUSER || productVersion == ZenbeVia.General.PROJECTNAME_MULTIUSER)
            {
                btnPurchase.Visible = btnPurchaseRetrn.Visible = MnuPurchaseInvoice.Visible = false;
                MnuPurchaseReturn.Visible = MnuPurchaseHeaderRpt.Visible = false;
                mnuGoodsRequest.Visible = false;
                MnuBranchTransOut.Visible = false;
                MnuManufacture.Visible = false;
                mnuFAM.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;

                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible =
                 mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
            }
            else if (productVersion == ZenbeVia.General.PROJECTNAME_OFFICEPOS || productVersion == ZenbeVia.General.PROJECTNAME_OFFICEPOS_MULTI)
            {
                // The office POS editions also drop service, purchase-order, quotation,
                // stock-count, privilege-card and several report menus, going further than the
                // single- and multi-user group on the inventory side.
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuFAM.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible =
                  mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGoodsRequest.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                mnuExpiryReport.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;

            }
            else if (productVersion == ZenbeVia.General.PROJECTNAME_INVPOS || productVersion == ZenbeVia.General.PROJECTNAME_INVPOS_MULTI)
            {
                // This global flag is set only in the inventory POS branch and is never reset
                // here, so the other editions keep whatever value it already holds.
                ZenbeVia.General.ISSOFTBILLVERSION = true;
                MnuBranchTransOut.Visible = false;
                MnuManufacture.Visible = false;
                MnuHRTransactions.Visible = MnuHRReport.Visible = MnuEmpDocuments.Visible = false;
                MnuJobWroks.Visible = MnuJobWorkEntry.Visible = false;
                mnuServiceReport.Visible = mnuServiceTransaction.Visible = false;
                MnuPDC.Visible = MnuPostDatedChequesRpt.Visible = false;
                mnuGoodsRequest.Visible = false;
                MnuProfitReport.Visible = false;
                MnuStockAdjuster.Visible = false;
                mnuGoodsDelivery.Visible = mnuGoodsDeliveryReturn.Visible =
                  mnuGoodsReceipts.Visible = mnuGoodsReceiptReturn.Visible = false;
                purchaseImportToolStripMenuItem.Visible = false;
                mnuGroupBalanceReport.Visible = false;
                mnuAdvancedReports.Visible = false;
                MnuUserActionsRpt.Visible = false;
                MnuitemsUsedForService.Visible = false;
                discountReportToolStripMenuItem.Visible = fOCRegisterReportToolStripMenuItem.Visible = false;
                MnuPrivilageCardRpt.Visible = MnuPrivilageCards.Visible = false;
                MnuDashBoard.Visible = MnuDashBoard1.Visible = false;
                mnuExpiryReport.Visible = false;
                mnuStockCountTransactions.Visible = false;
                MnuTransactionHistory.Visible = false;
                MnuPeriodClosing.Visible = false;
                mnuFAM.Visible = false;
                // Unlike the other groups, inventory POS hides the whole reports and transactions
                // top-level menus along with the account toolbar buttons, leaving an
                // inventory-only shell.
                reportsToolStripMenuItem.Visible = false;

                transactionsToolStripMenuItem.Visible = false;
                mnuChartOfAccounts.Visible = false;
                btnLedger.Visible = false;
                btnCashBook.Visible = false;
                btnPayment.Visible = false;
                btnReciept.Visible = false;

                accountGroupToolStripMenuItem.Visible = false;
                MnuAccledgers.Visible = false;
                MnuCostCenter.Visible = false;
                MnuBranchLedger.Visible = false;
                MnuPrivilageCards.Visible = false;
                MnuPartyCategory.Visible = false;
                MnuLeaveType.Visible = MnuEmpDesignation.Visible = false;

                MnuPurchaseOrder.Visible = MnuSustitute.Visible = MnuPurchaseQuotation.Visible = false;
                mnuRequestForQuotation.Visible = false;
                MnuPostTransactions.Visible = mnuGenerateLPO.Visible = MnuPurchaseEstimate.Visible = false;

                MnuSalesOrder.Visible = MnuSalesQuotation.Visible = MnuSalesView.Visible = MnuSalesReceipt.Visible = false;
                mnuPurchaseOrderTransit.Visible = mnuServiceInvoice.Visible = false;
                MnuBenifitAndDeductions.Visible = false;
                // The About item is relabelled only in this branch; the other editions keep its
                // designer text.
                toolStripMenuItem2.Text = "A&bout Inventory POS";
            }

            // This runs after every edition branch, so an installed manufacture add-on shows
            // MnuManufacture again even though all three groups hid it; without the add-on the
            // item keeps whatever the branches set.
            General.Addons ADDONSLIB = new General.Addons();
            if (ADDONSLIB.IsAddonInstalled(ZenbeVia.General.ADDONS_MANUFACTURE) == true) MnuManufacture.Visible = true;

        }

        /// <summary>
        /// Hides only the tax reports and the VAT invoice and return menus; this method never sets
        /// them visible again, and SetupVersions does not call it.
        /// </summary>
        private void HideTaxFeatures()
        {
            MnuSalesTaxRpt.Visible = MnuPurchaseTaxReport.Visible = false;
            mnuTaxReports.Visible = false;
            mnuVatPurchaseInvoice.Visible = mnuSalesReturnVAT.Visible = false;
            mnuPurchaseReturnVAT.Visible = mnuVatSalesInvoice.Visible = false;

        }

        #region Administration

        private void mnuAccGroupsAdd_Click(object sender, EventArgs e)
        {
            // A new form is built on every click just to read its Name; when an open screen is
            // activated instead, this instance is never shown.
            frmAccGroups f = new frmAccGroups();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        #endregion


        private void btnQuit_Click_1(object sender, EventArgs e)
        {
            // The backup prompt appears only when the setting equals "Exit" exactly, as an
            // ordinal, case-sensitive string comparison.
            if (Settings.MainSettings.backupMethods == "Exit")
            {
                if ((ZenbeVia.General.ShowMessageBox("Do you want to take backups?", Constants.SYSTEMNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes))
                {
                    DoDBBackups(true);
                }
            }

            //To close all opened seperate screens
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                // The loop runs backward because closing a form removes it from
                // Application.OpenForms and shifts the later indices; a forward loop would skip
                // forms. Any form whose Name matches this window's is left open here.
                if (Application.OpenForms[i].Name != this.Name) Application.OpenForms[i].Close();
            }

            // The main window closes last, after the backup and after the other screens have been
            // asked to close.
            this.Close();
        }

        private void mnuEditAndDelete_Click(object sender, EventArgs e)
        {
            // Edit and delete of account ledgers goes through the shared advanced master view with
            // the ledger code, not through frmAccLedgers.
            showAccountMaster(ZenbeVia.General.ACCOUNTNAMES_ACCLEDGERS);
        }


        #region FUNCTIONS

        /// <summary>
        /// Title and size pass straight to the form, so 0 here reaches its constructor unchanged.
        /// Passing FormCode to ActivateIfOpened lets views of different codes be open side by side
        /// while sharing one form class. Any exception is swallowed, so a failing view simply does
        /// not open.
        /// </summary>
        private void showAccountMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                Accounts.Masters.frmMasterViewAdvanced f = new Accounts.Masters.frmMasterViewAdvanced(FormCode, HTitle, Width, Height);
                if (ActivateIfOpened(f.Name, FormCode) == false)
                {
                    f.MdiParent = this;
                    f.Show();
                }
            }
            catch (Exception) { }
        }

        private void ShowGenerealMaster(string FormCode, string HTitle = "", int Width = 0, int Height = 0)
        {
            try
            {
                // The Width and Height arguments are not used: every general master view is built
                // at 600 by 450, whatever the caller passes.
                General.frmMasterView f = new General.frmMasterView(FormCode, HTitle, 600, 450);
                if (ActivateIfOpened(f.Name, FormCode) == false)
                {
                    f.MdiParent = this;
                    f.Show();
                }
            }
            catch (Exception) { }
        }


        #endregion

        private void mnuAccLedgersAdd_Click(object sender, EventArgs e)
        {
            // Ledger entry is single-instance by form Name, unlike the edit and delete view, which
            // is keyed by form code.
            Accounts.Masters.frmAccLedgers f = new Accounts.Masters.frmAccLedgers();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void mnuAccCostCenterAdd_Click_1(object sender, EventArgs e)
        {
        }

        private void mnuAccProjectSiteAdd_Click(object sender, EventArgs e)
        {

        }

        private void mnuInvPriceCategoryAdd_Click(object sender, EventArgs e)
        {
            // Price categories and currencies follow the same pattern: one instance per form Name,
            // reactivated rather than reopened.
            frmPriceCategory f = new frmPriceCategory();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void mnuAccCurrenciesAdd_Click(object sender, EventArgs e)
        {
            frmCurrencies f = new frmCurrencies();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        /// <summary>
        /// Customers and suppliers share frmParties and differ only in the party type passed in.
        /// The supplier instance takes its own Name, so an open screen of one party type is not
        /// activated in place of the other.
        /// </summary>
        private void mnuAccCustomersAdd_Click(object sender, EventArgs e)
        {
            frmParties f = new frmParties(ZenbeVia.General.PARTYCUSTOMER, false);
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void mnuAccSuppliersAdd_Click(object sender, EventArgs e)
        {
            frmParties f = new frmParties(ZenbeVia.General.PARTYSUPPLIER, false);
            // The suffix is applied before the ActivateIfOpened lookup, so the check and the shown
            // form both use the supplier-specific Name.
            f.Name = f.Name + ZenbeVia.General.PARTYSUPPLIER;
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }



        private void cashPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the show right is checked here, with no admin or SA override as the inventory
            // transaction handlers have.
            if (UserRights.HasShowRight(ZenbeVia.General.ACC_PAYMENT) == true)
            {
                // The selector is constructed without keeping a reference; this window, the "CP"
                // code, a caption and the "Cr" side are handed to its constructor.
                new General.frmVoucherSelector("CP", this, "Payment", "Cr");            
            }
        }

        private void purchaseOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A user without the show right still gets through as admin or SA; a new purchase
            // order screen opens on every click, with no single-instance check.
            if ((UserRights.HasShowRight(ZenbeVia.General.INVENTORY_PURCHASEORDERS) == true || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA)
            {
                JalroNia.Inventory.Transactions.frmPurchaseOrders obj = new JalroNia.Inventory.Transactions.frmPurchaseOrders(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", "");
                obj.MdiParent = this;
                obj.Show();
            }
        }


        private void showHRMaster(string FormCode, string HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                // A zero size falls back to 900 by 450; for example width 0 and height 500 gives a
                // 900 by 500 view.
                int K = (width == 0 ? 900 : width);
                int J = (height == 0 ? 450 : height);
                HR.Masters.frmMasterViewAdvanced f = new HR.Masters.frmMasterViewAdvanced(FormCode, HTitle, K, J);
                if (ActivateIfOpened(f.Name, FormCode) == false)
                {
                    f.MdiParent = this;
                    f.Show();
                }
            }
            catch (Exception) { }
        }

        private void ShowInventoryMaster(string FormCode, string HTitle = "", int width = 0, int height = 0)
        {
            try
            {
                // Inventory masters default to a larger 1000 by 650 when a size is zero; explicit
                // sizes pass through unchanged.
                int K = (width == 0 ? 1000 : width);
                int J = (height == 0 ? 650 : height);
                Inventory.Masters.frmMasterViewAdvanced f = new Inventory.Masters.frmMasterViewAdvanced(FormCode, HTitle, K, J);


                if (ActivateIfOpened(f.Name, FormCode) == false)
                {
                    f.MdiParent = this;
                    f.Show();
                }
            }
            catch (Exception) { }
        }

        private void AddBenefitAndDeductionstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The HR master entry screens below are single-instance by form Name, in the same way
            // as the administration screens.
            frmBenefitsAndDeductions f = new frmBenefitsAndDeductions();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void addEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmployee f = new frmEmployee();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void addEmployeeDesignationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEmpDesignation f = new frmEmpDesignation();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }

        private void addLeaveTypeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLeaveType f = new frmLeaveType();
            if (ActivateIfOpened(f.Name) == false)
            {
                f.MdiParent = this;
                f.Show();
            }
        }


        private void purchaseInvoiceToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The purchase invoice opens with an empty form type, which separates it from typed
            // variants that ShowPurchaseInvoice may be called with elsewhere.
            if ((UserRights.HasShowRight(ZenbeVia.General.INVENTORY_PURCHASEHEAD) == true || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA) ShowPurchaseInvoice("");
        }
        private void ShowPurchaseReturnInvoice(string FormType)
        {
            // The form type is forwarded as given, and each call opens a new return screen, since
            // no ActivateIfOpened check is made.
            Inventory.Transactions.frmPurchaseReturn f = new Inventory.Transactions.frmPurchaseReturn(ZenbeVia.General.VOUCHER_PURCHASE_RETURN, "", FormType);
            f.MdiParent = this;
            f.Show();
        }
        private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowPurchaseReturnInvoice("");
        }

        private void salesOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same gate as purchase orders: show right, or admin or SA user type.
            if ((UserRights.HasShowRight(ZenbeVia.General.INVENTORY_SALESORDERS) == true || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA)
            {
                JalroNia.Inventory.Transactions.frmSalesOrder obj = new JalroNia.Inventory.Transactions.frmSalesOrder(ZenbeVia.General.VOUCHER_SALES_ORDER, "", "");
                obj.MdiParent = this;
                obj.Show();
            }
        }

        private void salesInvoiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowSalesInvoice("");
        }

        private void ShowSalesInvoice(string FormType)
        {
            // Shares the sales invoice voucher code with ShowSalesTaxInvoice; the two differ in
            // form class and in the form type passed.
            JalroNia.Inventory.Transactions.frmSalesInvoices obj = new JalroNia.Inventory.Transactions.frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", FormType);
            obj.MdiParent = this;
            obj.Show();
        }
        private void ShowPurchaseInvoice(string FormType)
        {
            JalroNia.Inventory.Transactions.frmPurchaseInvoice obj = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", FormType);
            obj.MdiParent = this;
            obj.Show();
        }
        private void ShowSalesTaxInvoice(string FormType = "VAT")
        {
            // The default "VAT" type applies when a caller omits FormType; the voucher code stays
            // the plain sales invoice one.
            JalroNia.Inventory.Transactions.frmSalesTaxInvoice obj = new JalroNia.Inventory.Transactions.frmSalesTaxInvoice(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", FormType);
            obj.MdiParent = this;
            obj.Show();
        }

        private void ShowSalesReturnTaxInvoice(string FormType = "")
        {
            // Despite the name, the return screen is frmSalesReturns, and the default form type is
            // empty rather than "VAT".
            JalroNia.Inventory.Transactions.frmSalesReturns obj = new JalroNia.Inventory.Transactions.frmSalesReturns(ZenbeVia.General.VOUCHER_SALES_RETURN, "", FormType);
            obj.MdiParent = this;
            obj.Show();
        }

        private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Called with no argument, so the return screen gets the empty default form type.
            if ((UserRights.HasShowRight(ZenbeVia.General.INVENTORY_SALESRETURNS) == true || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_ADMIN) || ZenbeVia.General.USERTYPECODE == ZenbeVia.General.USERTYPE_SA) ShowSalesReturnTaxInvoice();
        }

        private void ShowServiceReturn()
        {
            // The service return always opens with empty second and third arguments and, like
            // other transactions, as a fresh instance.
            Inventory.Transactions.frmServiceReturn obj = new Inventory.Transactions.frmServiceReturn(ZenbeVia.General.VOUCHER_SERVICE_RETURN, "", "");
            obj.MdiParent = this;
            obj.Show();
        }


        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No ActivateIfOpened check here, so repeated clicks stack separate benefit and
            // deduction entry windows.
            frmEmpBenefitsDeducts f = new frmEmpBenefitsDeducts();
            f.MdiParent = this;
            f.Show();
        }

        private void editDeleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the HR master keyed by the employee title code at the default 900 by 450 size.
            showHRMaster(HR.Constants.EMPLOYEETITLE);
        }

    }
}
