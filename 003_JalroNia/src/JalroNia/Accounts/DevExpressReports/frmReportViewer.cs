/*
 * Builds a DevExpress report at run time from a DataTable and shows it in a docked document
 * viewer. The constructor only stores the name, rows and company and titles the window. Nothing is
 * built until ShowReport is called. FromDate, ToDate, LedgerName and ClosingBalance are read
 * inside ShowReport, so callers must set them before that call. The protected constructor and
 * virtual ShowReport let derived forms reuse the viewer.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Shows a table of rows as a report. The layout saved as PrintLayouts\ReportName.repx is
    /// loaded when it exists; the period, ledger and closing balance go to the report as
    /// parameters of those names.
    /// </summary>
    public partial class frmReportViewer : Form
    {
        protected string ReportName;
        protected DataTable dtReport;
        protected string Company;
        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;
        public string LedgerName = "";
        public string ClosingBalance = "";

        protected frmReportViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The window title becomes ReportName, and ShowReport later puts Text into the report's
        /// display name.
        /// </summary>
        public frmReportViewer(string ReportName, DataTable dt, string Company) : this()
        {
            this.ReportName = ReportName;
            this.dtReport = dt;
            this.Company = Company;
            Text = ReportName;
        }

        public virtual void ShowReport()
        {
            XtraReport rpt = new XtraReport();
            rpt.Name = ReportName;
            string layout = ZenbeVia.General.APPLICATIONFOLDER + "\\PrintLayouts\\" + ReportName + ".repx";
            // When no saved file exists, the new report has no stored layout.
            if (File.Exists(layout))
                rpt.LoadLayout(layout);
            // Trim removes the outer spaces left by empty parts: Company "" and LedgerName "" with
            // Text "Ledger" give "Ledger", not " Ledger ".
            rpt.DisplayName = (Company + " " + Text + " " + LedgerName).Trim();
            // Parameters are set after LoadLayout so that values go onto the parameters the layout
            // defines and are not replaced by a later load.
            SetParameter(rpt, "FromDate", FromDate);
            SetParameter(rpt, "ToDate", ToDate);
            SetParameter(rpt, "LedgerName", LedgerName);
            SetParameter(rpt, "ClosingBalance", ClosingBalance);
            rpt.DataSource = dtReport;
            // The viewer is given the source before CreateDocument builds the pages it displays.
            documentViewer1.DocumentSource = rpt;
            rpt.CreateDocument();
        }

        protected static void SetParameter(XtraReport rpt, string Name, object Value)
        {
            Parameter p = rpt.Parameters[Name];
            if (p == null)
                rpt.Parameters.Add(p = new Parameter { Name = Name, Visible = false });
            p.Value = Value;
        }
    }
}
