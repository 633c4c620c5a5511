/*
 * Menu, label and button handlers for the main MDI window that open the program's transaction,
 * master, report and HR forms, plus one login-and-branch routine and a handler that keeps the
 * shared software date current. Most handlers follow one pattern: they build a new child form, set
 * this window as its MdiParent and call Show, so every click opens a fresh instance. Some pass
 * constructor strings or set a property such as Type, VoucherType or AsOnDate before Show to pick
 * which voucher or report the shared form handles. The settings value ReportMode chooses between
 * grid-based and DevExpressReports forms for the sales summaries. The password handler writes
 * branch and user ids into the shared ZenbeVia.General state and then reloads values, menus and
 * settings in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using ZenbeVia;
using ValraTo.Transactions;
using ValvoLio;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {


        #region MenuCllicks

        private void mnuGoodsDeliveryReturn_Click(object sender, EventArgs e)
        {
            // The credit-note and debit-note menus both use frmDeliveryReturn and differ only in
            // the caption and code strings passed here, so the one form class serves both return
            // directions.
            Inventory.Transactions.frmDeliveryReturn frm=new Inventory.Transactions.frmDeliveryReturn("Credit Note","","","Transactions","CreditNote");


            // Setting MdiParent before Show makes the form open as a child inside this main window
            // rather than as a separate top-level window.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuGoodsReceipts_Click(object sender, EventArgs e)
        {
            // The goods receipt form is opened with the caption and code of a pending purchase
            // bill, not a goods receipt.
            Inventory.Transactions.frmGoodsReceiptNote frm = new Inventory.Transactions.frmGoodsReceiptNote("Pending Purchase Bill", "", "", "Transactions", "PendingPurchaseBill");
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuGoodsReceiptReturn_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmDeliveryReturn frm = new Inventory.Transactions.frmDeliveryReturn("Debit Note", "", "", "Transactions", "DebitNote");

            frm.MdiParent = this;
            frm.Show();
        }


        private void goodsDeliveryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four item-wise inventory report menus share
            // frmItemwiseInventoryTransactionDialog, and the title string passed here is the only
            // difference between them.
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("Goods Delivery Note");


            frm.MdiParent = this;
            frm.Show();
        }

        private void goodsDeliveryReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("Credit Note");


            frm.MdiParent = this;
            frm.Show();
        }

        private void goodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("Goods Receipt Note");


            frm.MdiParent = this;
            frm.Show();
        }

        private void goodsRecieptReturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog frm = new Inventory.Reports.GridviewReports.frmItemwiseInventoryTransactionDialog("Debit Note");


            frm.MdiParent = this;
            frm.Show();
        }


        /// <summary>
        /// The fast-moving and unsold reports share one dialog. Type "Fast" or "UnsoldProducts" picks which
        /// report it builds.
        /// </summary>
        private void fastMovingProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmUnsoldProductsDialog frm = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            frm.MdiParent = this;
            // Type is assigned before Show, so the value is already in place when the form's Load
            // event runs on first display.
            frm.Type = "Fast";
            frm.Show();
        }

        private void unsoldProductsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmUnsoldProductsDialog frm = new Inventory.Reports.GridviewReports.frmUnsoldProductsDialog();
            frm.MdiParent = this;
            frm.Type = "UnsoldProducts";
            frm.Show();
        }

        private void lPOReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmLPOReportDialog frm = new Inventory.Reports.GridviewReports.frmLPOReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void schemesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first argument is an assembly-qualified type name in "Namespace.Type,Assembly"
            // form, while other master menus pass a Form_Code constant in this position.
            ShowInventoryMaster("JalroNia.Inventory.Masters.frmSchemes,JalroNia", "Schemes",700,0);
        }
        private void schemeSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void mnuAuthorisation_Click(object sender, EventArgs e)
        {
         PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations();
         frm.MdiParent = this;
         frm.Show();
        }

        private void counterSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Counter settings and counter shifts are each opened as new MDI children, with no
            // check for an instance that is already open.
            General.frmCounterSetting frm = new General.frmCounterSetting();
            frm.MdiParent = this;
            frm.Show();
        }

        #endregion

        private void counterReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmCounterReport frm = new Inventory.Reports.GridviewReports.frmCounterReport();
            frm.MdiParent = this;
            // AsOnDate is taken from the machine clock at midnight, not from
            // ZenbeVia.General.SoftwareDate, so the two dates can differ in the early-morning
            // hours handled in frmMain_Activated.
            frm.AsOnDate = DateTime.Today;
            frm.Show();

        }


        private void btnCounterShift_Click(object sender, EventArgs e)
        {
            General.frmCounterShift frm = new General.frmCounterShift();
            frm.MdiParent = this;
            frm.Show();
        }

        #region MenuCllicks

        private void btnExportPendingBTO_Click(object sender, EventArgs e)
        {
        }

        private void MnuPostDatedChequesRpt_Click(object sender, EventArgs e)
        {
            // The post-dated cheque dialog is opened with no preset values, so all of its filters
            // come from the user.
            Accounts.GridviewReports.frmPDCDialoge frm = new Accounts.GridviewReports.frmPDCDialoge();
            frm.MdiParent = this;

            frm.Show();
            
        }

        #endregion



        private void dgvPendingBTO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #region MenuClicks

        private void MnuEmployeeDetails_Click(object sender, EventArgs e)
        {
            // The HR report menus each open their own dialog class with no parameters set before
            // Show.
            HR.GridViewReports.frmEmployeeDetailsDialog frm = new HR.GridViewReports.frmEmployeeDetailsDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuSalarySlip_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmSalarySlipDialog frm = new HR.GridViewReports.frmSalarySlipDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuSalaryReport_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmSalaryReportDialog frm = new HR.GridViewReports.frmSalaryReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }



        private void mnuGroupBalanceReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmGroupBalanceDialog frm = new Accounts.GridviewReports.frmGroupBalanceDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuExpiryReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmExpiryReportDialog frm = new Inventory.Reports.GridviewReports.frmExpiryReportDialog();
            frm.MdiParent = this;
            frm.Show();

        }

        private void mnuGroupwiseSalesSummaryReport_Click(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive string comparison, so any other ReportMode value,
            // including null, falls through to the DevExpressReports form below.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "Grid")
            {
                Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog frm = new Inventory.Reports.GridviewReports.frmGroupwiseSalesReportDialog();
                frm.MdiParent = this;
                frm.Show();
                // The return keeps the grid path from also opening the second form.
                return;
            }
            Inventory.Reports.DevExpressReports.frmGroupedSalesSummary frm2 = new Inventory.Reports.DevExpressReports.frmGroupedSalesSummary();
            frm2.MdiParent = this;
            frm2.Show();
        }

        private void mnuCounterShiftReport_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmCounterShiftDialog frm = new Accounts.GridviewReports.frmCounterShiftDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        #endregion
        #region Sec2
        /// <summary>
        /// Activated fires each time the main window gains focus, so the software date check below
        /// runs repeatedly during a session and not only at start-up.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            // Every DBID_VALUE other than "M4" uses a business day that rolls over five hours
            // after midnight, and only when AutoChangeSoftwareDateByNextDay is on.
            if (ZenbeVia.General.DBID_VALUE != "M4")
            {
                DateTime SoftDate = DateTime.Now;
                SoftDate = SoftDate.AddHours(-5);
                // Example: at 03:00 on the 10th the shifted time is 22:00 on the 9th, so with
                // SoftwareDate on the 9th the difference is 0 and nothing changes; at 06:00 the
                // shifted date is the 10th, the difference is 1, and SoftwareDate moves to the
                // 10th. A SoftwareDate ahead of the shifted date gives a negative difference, so
                // the date only ever moves forward here.
                if (((SoftDate.Date - ZenbeVia.General.SoftwareDate).TotalDays > 0) && ZenbeVia.General.AutoChangeSoftwareDateByNextDay == true)
                {
                    SoftDate = DateTime.Now;
                    SoftDate = SoftDate.AddHours(-5);
                    ZenbeVia.General.SoftwareDate = SoftDate.Date;
                }
            }
            else
            {
                // For "M4" the software date follows the machine's calendar date directly, with no
                // five-hour shift and no check of the auto-change flag, so it can also move
                // backward.
                DateTime SoftDate = DateTime.Now;
                ZenbeVia.General.SoftwareDate = SoftDate.Date;
            }

        }

        #endregion
        #region Sec1
        private void mnubranchInventoryRequestPendingReportToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // No MdiParent is set here, unlike most handlers, so this code does not attach the
            // form as a child of the main window.
            Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest in2 = new Inventory.Reports.GridviewReports.frmBranchInventoryPendingOrderRequest();

            in2.Show();
        }


        #endregion
        private void mnuCustomerwisePriceList_Click(object sender, EventArgs e)
        {

        }
        private void salesmanWiseSalesAndCollectionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport frm = new Inventory.Reports.GridviewReports.frmSalesManWiseSalesAndCollectionReport();
            frm.MdiParent = this;
            frm.Show();
        }
        private void periodwiseAccountReceivableReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmPeriodwiseARReport frm = new Accounts.GridviewReports.frmPeriodwiseARReport();
            frm.MdiParent = this;
            // ActivateIfOpened takes the form's Name, so an instance has to be built first; when
            // it returns true, this new instance is not shown.
            if(!ActivateIfOpened(frm.Name))
            frm.Show();
        }
        private void nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery frm = new Inventory.Reports.GridviewReports.frmNonInvoicedGoodsDelivery();
            frm.MdiParent = this;
            frm.Show();
        }

        #region Sec3
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // The user name comes from the combo box text, not its selected value, so typed text
            // is what gets checked against the password.
            Users user = new Users();
            user.UserName = cbUsers.Text;
            user.Passwd = txtPassword.Text;
            if (user.loginUser("STP"))
            {
                // The selected branch must equal the branch already stored in BRANCHID. On a
                // mismatch the user text is cleared and BRANCHID is reset to 0, so later code sees
                // no branch until a branch is set again.
                if (Convert.ToInt64(cbBranch.SelectedValue) != ZenbeVia.General.BRANCHID)
                {
                    cbUsers.Text = "";
                    ZenbeVia.General.BRANCHID = 0;
                    ZenbeVia.General.ShowMessageBox("Please Select the Central BranchID", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // This stores the same value the check above has just required, so BRANCHID is
                // unchanged on this path.
                ZenbeVia.General.BRANCHID = Convert.ToInt64(cbBranch.SelectedValue);
                btnBranchSet.Enabled = false;
                // These calls run after BRANCHID is stored and before USERID is, so any of them
                // that reads the shared General values sees the new branch but still the previous
                // user id.
                ZenbeVia.General.getGeneralValues();
                Text = "Briterel ERP 8.0 - " + cbBranch.Text.ToString();
                ZenbeVia.General.BRANCHNAME = cbBranch.Text.ToString();
                SetupAllBranch();

                // Prefixing "0" turns a null or empty selection into "0" and so into user id 0; a
                // selection of 12 becomes "012", which converts to 12. A non-numeric value would
                // still throw a FormatException.
                ZenbeVia.General.USERID = Convert.ToInt64("0"+ cbUsers.SelectedValue);
                LoadComboUsers();
                // btnSetUser is enabled only while ShowMenu and LoadAllSettings run, and it ends
                // disabled.
                btnSetUser.Enabled = true;
                ShowMenu();
                ZenbeVia.Settings.LoadAllSettings();
                btnSetUser.Enabled = false;
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("User is not authenticated", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbUsers.Focus();
                txtPassword.Text = "";
            }

            // The password box is cleared on both paths, so a failed attempt clears it twice.
            txtPassword.Text = "";
        }
        #endregion
        private void bookingSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // VoucherType is set before Show so the summary dialog is fixed to sales booking
            // vouchers.
            Inventory.Reports.GridviewReports.frmSummaryReportDialog frm = new Inventory.Reports.GridviewReports.frmSummaryReportDialog(false);
            frm.VoucherType = "Sales Booking";
            frm.MdiParent = this;
            frm.Show();
        }

        private void salesBookingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other transaction forms opened here, this one gets
            // "Resturants-Transactions" as its fourth argument.
            Inventory.Transactions.frmSalesBooking frm = new Inventory.Transactions.frmSalesBooking("Sales Booking", "", "", "Resturants-Transactions", "SalesBooking");

            frm.MdiParent = this;
            frm.Show();
        }

        #region Cash Bill Counter
        private void MnuAccountStatement_Click(object sender, EventArgs e)
        {

        }
        #endregion



        #region Sec16
        private void lblSelectBranch_Click(object sender, EventArgs e)
        {
            // The click count lives in a form field and keeps growing for the life of the form,
            // since nothing here resets it.
            BranchClickCount++;
        }


        private void MnucustomerSupplierLedger_Click(object sender, EventArgs e)
        {
            // The ledger form is opened with no customer or supplier preselected.
            JalroNia.Accounts.Masters.frmCustsuppledger frm = new Accounts.Masters.
                frmCustsuppledger();
            frm.MdiParent = this;
            frm.Show();

        }
        #endregion

        private void mnuBankStatement_Click(object sender, EventArgs e)
        {
            Accounts.GridviewReports.frmBankStatmentDlg frm = new Accounts.GridviewReports.frmBankStatmentDlg();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuAccountPayableReport_Click(object sender, EventArgs e)
        {

        }

        private void fundFlowToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void MnupendingOrderReport_Click(object sender, EventArgs e)
        {
            // Three menu handlers open the same pending sales order dialog, and each click creates
            // a new instance.
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog frm = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void StmnupendingOrderReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog frm = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void StmnupendingOrderReportToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog frm = new Inventory.Reports.GridviewReports.frmPendingSalesOrderReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuGroupCategory_Click(object sender, EventArgs e)
        {
            // Group categories and sections go through ShowInventoryMaster with a Form_Code
            // constant and an empty title, unlike the schemes menu, which passes a type name and a
            // caption.
            ShowInventoryMaster(Inventory.Masters.Form_Code.GROUP_CAT, "", 800, 0);
        }

        private void MnuSections_Click(object sender, EventArgs e)
        {
            ShowInventoryMaster(Inventory.Masters.Form_Code.SECTIONS, "", 800, 0);
        }

        private void mnuNetSalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmNetSaleRptDialog frm = new Inventory.Reports.GridviewReports.frmNetSaleRptDialog();
            // VoucherType is set to an empty string rather than a named voucher type.
            frm.VoucherType = "";
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuGenerateLPO_Click(object sender, EventArgs e)
        {
            Inventory.Transactions.frmGenerateLPO frm = new Inventory.Transactions.frmGenerateLPO();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuDiscountScheme_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmSchemeSettings frm = new Inventory.Masters.frmSchemeSettings();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSpecialSchemes_Click(object sender, EventArgs e)
        {
            Inventory.Masters.frmSpecialPriceScheme frm = new Inventory.Masters.frmSpecialPriceScheme();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSalesCash_Click(object sender, EventArgs e)
        {
            string PrefixText = "";
            // The "Cash" prefix is passed only when MaintainTaxes is on; otherwise the third
            // constructor argument is empty.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                PrefixText = "Cash";
            }

            Inventory.Transactions.frmSalesInvoices frm = new Inventory.Transactions.frmSalesInvoices("Sales", "", PrefixText, "Transactions", "SalesBill");

            frm.MdiParent = this;
            frm.Show();
        }
        private void btnPnlStockAlertClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the stock alert panel, so it keeps its contents and can be shown
            // again.
            pnlMinAndMaxStockAlert.Visible = false;
        }

        private void lblMinStock_Click(object sender, EventArgs e)
        {
            // Any exception raised while building or showing the stock list is caught, and nothing
            // is reported to the user.
            try
            {
                // The list opens only when the label text is not exactly "0", so text such as ""
                // or "0.00" would still open it.
                if (lblMinStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList frm = new Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("Minimum Stock List");
                    // The purchaser filter is applied only when the checkbox is ticked; -1 is
                    // passed otherwise. A null SelectedValue would convert to 0 rather than -1.
                    if (chkPurchaser.Checked == true)
                    {
                        frm.PurchaserID = Convert.ToInt32(cbPurchaser.SelectedValue);
                    }
                    else
                    {
                        frm.PurchaserID = -1;
                    }
                    // When ActivateIfOpened returns true, the code sets stockType and calls
                    // getReport on frm and returns without showing it; on the other path stockType
                    // is never set before Show.
                    if (ActivateIfOpened(frm.Name))
                    {
                        frm.stockType = "MinStock";
                        frm.getReport();
                        return;
                    }
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        private void lblMaxStock_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the minimum list, the maximum list gets no purchaser filter, no stockType
                // and no ActivateIfOpened check.
                if (lblMaxStock.Text != "0")
                {
                    Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList frm = new Inventory.Reports.GridviewReports.frmMinimumAndMaximumStockList("Maximum Stock List");
                    
                    frm.MdiParent = this;
                    frm.Show();
                }
            }
            catch (Exception)
            {

            }
        }

        private void mnuPunchDetails_Click(object sender, EventArgs e)
        {
            HR.GridViewReports.frmPunchReportDialog frm = new HR.GridViewReports.frmPunchReportDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuSalesReturnCN_Click(object sender, EventArgs e)
        {
            // The third argument is "Back Office" here, where the cash sales menu passes either
            // "Cash" or an empty prefix.
            Inventory.Transactions.frmSalesReturns frm = new Inventory.Transactions.frmSalesReturns("Sales Return", "", "Back Office", "Transactions", "SalesReturns");


            frm.MdiParent = this;
            frm.Show();
        }

        private void stockListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            
        }
        private void mnuPromotionalsalesReport_Click(object sender, EventArgs e)
        {
            Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog frm = new Inventory.Reports.GridviewReports.frmPromotionalSalesRprtDialog();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuBrandwiseSalesReport_Click(object sender, EventArgs e)
        {
            // The same ReportMode switch as the group-wise summary picks the grid or
            // DevExpressReports version of the value-based brand report.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "Grid")
            {
                Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased frm = new Inventory.Reports.GridviewReports.frmGroupingSalesSummaryReportValueBased();
                frm.MdiParent = this;
                frm.Show();
                return;
            }
            Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased frm2 = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased();
            frm2.MdiParent = this;
            frm2.Show();
        }

        private void mnuBrandwiseItemwisesalesReport_Click(object sender, EventArgs e)
        {
            // The quantity-based brand report always opens the DevExpressReports form, whatever
            // ReportMode is set to.
            Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased frm = new Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuHourlyWageTransaction_Click(object sender, EventArgs e)
        {
            // The hourly wage form is opened as a new MDI child on each click, like the other HR
            // forms.
            JalroNia.HR.Transactions.frmHourlySalaryProcessing frm = new HR.Transactions.frmHourlySalaryProcessing();
            frm.MdiParent = this;
            frm.Show();
            
        }
        private void btnCloseTempStockTransfer_Click(object sender, EventArgs e)
        {
            // Closing only hides the temporary stock transfer panel, so its contents stay in place
            // if it is shown again.
            pnlTempStockTransfer.Visible = false;
        }
    }
}
