/*
 * Shows a ledger statement report in a document viewer. A caller sets Ledger, FromDate and ToDate,
 * then calls SetValuesToControls with the data table; that builds a LedgerStatement report, copies
 * the three values into it, binds it to the viewer and generates its pages. The toolbar button
 * passes that same report to frmCustomeReport.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraBars.Ribbon;

namespace JalroNia.Accounts.DevExpressReports
{
	public partial class frmLedgerStatement : Form
	{
        /// <summary>
        /// Read only when SetValuesToControls builds the report, so changes made after that call
        /// don't reach it.
        /// </summary>
        public string Ledger = "";
        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;

    public frmLedgerStatement()
		{
			InitializeComponent();

        }
        LedgerStatement rpt;
        public void SetValuesToControls(DataTable dt)
        {

            rpt = new LedgerStatement();
            // Hides every report parameter so the viewer shows none of them for the user to edit.
            foreach (DevExpress.XtraReports.Parameters.Parameter p in rpt.Parameters)
            {
                p.Visible = false;
            }
            rpt.FromDate = FromDate;
            rpt.ToDate = ToDate;
            rpt.Ledger = Ledger;

            rpt.showReport(dt);
            // The report is bound to the viewer before CreateDocument, so the viewer shows the
            // pages once they are generated.
            this.documentViewer1.DocumentSource = rpt;
            rpt.CreateDocument();
        }

        private void frmLedgerStatement_Load(object sender, EventArgs e)
        {

        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // rpt is null until SetValuesToControls has run at least once.
            frmCustomeReport frm = new frmCustomeReport(rpt);
            frm.Show();
        }
    }
}
