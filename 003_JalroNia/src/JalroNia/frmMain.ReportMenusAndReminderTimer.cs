/*
 * Menu and button handlers for the main MDI window, which open report, template, production and
 * reminder windows as child forms. Each handler creates a new form, sets MdiParent to this window
 * and calls Show, so every click opens another instance. Some handlers preset values before
 * showing the form: a date range, a voucher code with its display name, or a chart code. A timer
 * slides the notification panel upward, and a label click hides it. The resize handler keeps the
 * shortcut box a fixed distance from the bottom edge.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region FormMethods

        private void btnIndicator_Click(object sender, EventArgs e)
        {
            SwitchToPrevCompany();
        }
        #region Reports
        private void MnuProductSumm_Click(object sender, EventArgs e)
        {
          JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt();

            // Setting MdiParent before Show opens the report as a child inside this main window
            // rather than as a separate top-level window; the same pairing is repeated in every
            // handler below.
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuPartySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmPartySummaryReport frm = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport();
            frm.MdiParent = this;
            frm.Show();
            
        }

        private void MnuDailySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDailySatatementSumReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmDailySatatementSumReport();
            // DateFrom and DateTo get the same SoftwareDate value, so the summary opens on a
            // single-day range; the two daily statement handlers below follow the same pattern.
            frm.DateFrom = ZenbeVia.General.SoftwareDate;
            frm.DateTo = ZenbeVia.General.SoftwareDate;
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuDailyStatementsSales_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt();
            // The sales and purchase handlers build the same form class. Only this code and its
            // display name differ between the two views, so both values must be changed together.
            frm.VoucherType = "V16406";
            frm.VoucherTypeName = "SALES";
            frm.DateFrom = ZenbeVia.General.SoftwareDate;
            frm.DateTo = ZenbeVia.General.SoftwareDate;
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuDailyStatementsPurchase_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt frm = new JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementVTypeRpt();
            // The voucher code and name here are what separate the purchase view from the sales
            // view opened by the handler above.
            frm.VoucherType = "V29313";
            frm.VoucherTypeName = "PURCHASE";
            frm.DateFrom = ZenbeVia.General.SoftwareDate;
            frm.DateTo = ZenbeVia.General.SoftwareDate;
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuDailyStatementsAll_Click(object sender, EventArgs e)
        {
            // The all-vouchers statement uses its own form class and takes no voucher type, only
            // the one-day date range.
            JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementAllReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmDailyStatementAllReport();
            frm.DateFrom = ZenbeVia.General.SoftwareDate;
            frm.DateTo = ZenbeVia.General.SoftwareDate;
            frm.MdiParent = this;
            frm.Show();

        }
        #endregion

        private void MnuBillofMaterials_Click(object sender, EventArgs e)
        {
            JalroNia.Production.frmBillofMaterials frm = new JalroNia.Production.frmBillofMaterials();
            frm.MdiParent = this;
            frm.Show();
        }
        #region ReminderEvent

        private void MnuRemainderAdd_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmRemainders frm = new JalroNia.General.frmRemainders();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// Each tick moves the panel up 5 pixels while its Y is 380 or more, and leaves X
        /// unchanged. For example, starting at Y 400 it steps through 395, 390, 385 and 380, then
        /// to 375. At 375 the test fails and the panel stays put, although the timer keeps ticking.
        /// </summary>
        private void tmrRemiander_Tick(object sender, EventArgs e)
        {
            if (!(pnlNotification.Location.Y < 380))
            {
                pnlNotification.Location = new Point(pnlNotification.Location.X, pnlNotification.Location.Y - 5);
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
            // Only hides the panel; its position stays wherever the slide left it.
            pnlNotification.Visible = false;
        }
        #endregion

        private void salesSummaryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Reports.Charts.frmChartViewDialog box = new Inventory.Reports.Charts.frmChartViewDialog();
                // The chart window's code for the monthly sales chart.
                box.VoucherType = Inventory.Reports.Charts.CheckBox.SalesVoucherCC;
                box.MdiParent = this;
                box.Show();
            }
            catch (Exception Ex) { }


        }

        private void incomeExpenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                JalroNia.Inventory.Reports.Charts.frmChartViewDialog box = new Inventory.Reports.Charts.frmChartViewDialog();
                // The chart window's code for the monthly income/expense chart.
                box.VoucherType = Inventory.Reports.Charts.CheckBox.JournalVoucherCC;
                box.MdiParent = this;
                box.Show();
            }
            catch (Exception Ex) { }

        }

        private void MnuBarcodePrint_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmBarcodePrint frm = new JalroNia.General.frmBarcodePrint();
            frm.MdiParent = this;
            frm.Show();
        }

        private void mailTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JalroNia.Templates.frmMailTemplates frm = new Templates.frmMailTemplates();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sMSTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same open-as-child pattern as the mail template handler above, with the
            // SMS template form.
            JalroNia.General.frmSMSTemplate broadcast = new JalroNia.General.frmSMSTemplate();
            broadcast.MdiParent = this;
            broadcast.Show();
        }

        private void MnuInventorySummary_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmInventorySummaryReport frm = new JalroNia.Inventory.Reports.GridviewReports.frmInventorySummaryReport();
            frm.MdiParent = this;
            frm.Show();
        }

        private void MnuBillWiseOutStanding_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg box = new JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg();
            // The dialog's date pickers are set directly. From is set to the start of the
            // financial period and To to SoftwareDate, so the outstanding list opens covering the
            // period up to the working date.
            box.dtpFrom.Value = ZenbeVia.General.FINANCIALPERIODFROM;
            box.dtpTo.Value = ZenbeVia.General.SoftwareDate;
            box.MdiParent = this;
            box.Show();
        }
        #endregion
        #region Formevents
        private void MnuStockFlowRpt_Click(object sender, EventArgs e)
        {
            // Opens the stock flow dialog with no preset values, unlike the dated reports above.
            JalroNia.Inventory.Reports.GridviewReports.frmStockFlowDialoge frm = new JalroNia.Inventory.Reports.GridviewReports.frmStockFlowDialoge();
            frm.MdiParent = this;
            frm.Show();
        }
        #endregion

        private void frmMain_Resize(object sender, EventArgs e)
        {
            // The box is placed 50 pixels above the bottom of the client area, less its own height. With
            // client height 800 and height 20, Top becomes 730. This runs on every resize, so the offset
            // holds as the window changes size.
            txtShortCut.Top = ClientSize.Height - txtShortCut.Height - 50;
        }
        private void EnableFirwallPorts()
        {
        }
    }
}
