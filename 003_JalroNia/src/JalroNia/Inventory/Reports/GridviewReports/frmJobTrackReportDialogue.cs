using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Chooses the job tracking list to show: assigned invoices or finished jobs.
    /// </summary>
    public partial class frmJobTrackReportDialogue : ZenbeVia.Windows.Forms.Form
    {
        public frmJobTrackReportDialogue()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmJobTrackingReports frm = new frmJobTrackingReports(rbAssigned.Checked);
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
