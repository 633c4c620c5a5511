/*
 * Collects a cash ledger, a date range, a summary flag and an optional counter. Show copies these
 * into a new frmCashBookReport, opens it and closes this dialog. The counter controls appear only
 * when AllowSalesCounter is on. The counter combo stays disabled until chkCounter is checked.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts
{
    using frmCashBookReport = JalroNia.Accounts.GridviewReports.frmCashBookReport;
    public partial class frmCashBook : Form
    {
        public frmCashBook()
        {
            InitializeComponent();
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter) 
            {
                this.chkCounter.Visible = true;
                this.cbCounter.Visible = true;
            }
        }
        private void showButton1_Click(object sender, EventArgs e)
        {
            frmCashBookReport frmCBR = new frmCashBookReport();
            // Convert.ToInt64 turns a null selection into 0.
            frmCBR.LedgerID = Convert.ToInt64(cbLedger.SelectedValue);
            frmCBR.LedgerName = cbLedger.Text;
            frmCBR.FromDate = dtpFrom.Value;

            frmCBR.ToDate = dtpTo.Value;
            if (chkCounter.Checked)
            {
                // Prefixing "0" makes a null selection parse as 0, while a value of 5 becomes
                // "05", which parses as 5.
                frmCBR.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue);
                frmCBR.CounterName = cbCounter.Text;
            }
            frmCBR.ShowSummary = chkSummary.Checked;
            frmCBR.Show();
            // The report form already holds copies of every value, so closing this dialog does not
            // affect it.
            this.Close();
            
        }

        private void frmCashBook_Load(object sender, EventArgs e)
        {
            cbLedger.refreshAccountLedgers();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if(chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;

        }
    }
}
