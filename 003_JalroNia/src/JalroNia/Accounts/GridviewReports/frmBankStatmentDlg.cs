/*
 * A dialog that collects a bank ledger and a date range, which run by default from the financial
 * period start to the software date. It hands these to frmBankStatementReport, shows that report
 * and closes itself.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBankStatmentDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmBankStatmentDlg()
        {
            InitializeComponent();
            cbBankLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            cbBankLedger.refreshAccountLedgers();
            dtpFrom.Value = General.FINANCIALPERIODFROM;
            dtpTo.Value = General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // This guard runs before Convert.ToInt32. With no selection the dialog shows a message
            // and stays open.
            if (cbBankLedger.SelectedValue == null)
            {
                General.ShowMessageBox("Select a bank ledger", "");
                return;
            }
            frmBankStatementReport Rpt = new frmBankStatementReport();
            Rpt.FromDate = dtpFrom.Value.Date;
            Rpt.ToDate = dtpTo.Value.Date;
            Rpt.BankLedgerID = Convert.ToInt32(cbBankLedger.SelectedValue);
            Rpt.BankLedgerName = cbBankLedger.Text;
            // All properties are set before Show. No MdiParent is assigned here.
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
