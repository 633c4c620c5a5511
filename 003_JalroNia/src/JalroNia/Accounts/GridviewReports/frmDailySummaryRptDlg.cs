using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmDailySummaryRptDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmDailySummaryRptDlg()
        {
            InitializeComponent();
            dtpFrom.Value = General.SoftwareDate;
            dtpTo.Value = General.SoftwareDate;
        }

        /// <summary>
        /// The report reads its party rows from table 0 of dsMain. The query that fills it is
        /// named only among the report's hidden strings, so the table goes in empty and the
        /// report shows the sections it loads itself (expenses, finished goods, closing).
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDailySummaryReport Rpt = new frmDailySummaryReport();
            Rpt.dtpFrom = dtpFrom.Value.Date;
            Rpt.dtpTo = dtpTo.Value.Date;
            Rpt.dsMain.Tables.Add(new DataTable());
            Rpt.MdiParent = General.objFrmMain;
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
