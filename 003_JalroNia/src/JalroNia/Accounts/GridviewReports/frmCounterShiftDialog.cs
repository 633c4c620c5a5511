/*
 * Dialog that gathers a date and optional counter and user filters, then opens the counter shift
 * report with them and closes itself. Each checkbox enables its combo. A counter is passed only
 * when its box is checked. An unchecked user box sends -1 instead of an ID.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCounterShiftDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmCounterShiftDialog()
        {
            InitializeComponent();
            cbCounter.RefreshCounter();
            cbUsers.Refresh();
            dtpFrom.Value = General.SoftwareDate;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void showButton1_Click(object sender, EventArgs e)
        {
            frmCounterShiftReport frm = new frmCounterShiftReport();
            frm.FromDate = dtpFrom.Value.Date;
            // Both bounds come from dtpFrom, so the report covers that single day.
            frm.ToDate = dtpFrom.Value.Date;
            if (chkCounter.Checked)
            {
                // Convert.ToInt32 returns 0 if SelectedValue is null.
                frm.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                frm.CounterName = cbCounter.Text;
            }
            if(chkUser.Checked)
            {
                frm.UserID = Convert.ToInt64(cbUsers.SelectedValue);
                frm.UserName = cbUsers.Text;
            }
            else
            {
                // -1 is the value sent when no user filter is chosen.
                frm.UserID = -1;
            }

            frm.Show();
            // The report is shown before this dialog closes, so it stays open on its own.
            this.Close();
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else cbCounter.Enabled = false;
        }

        private void chkUser_CheckedChanged(object sender, EventArgs e)
        {
            cbUsers.Enabled = chkUser.Checked;
        }
    }
}
