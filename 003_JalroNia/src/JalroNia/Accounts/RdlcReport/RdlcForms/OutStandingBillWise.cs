/*
 * Shows an outstanding-bills ageing report in a window. When the form loads, it runs a stored
 * procedure with the public filter fields the caller set (branch, sales route, date range, party
 * ledger). It then adds five bucket columns to the first result table and moves each row's
 * Days_Amount into the bucket that matches its Days value. Finally it binds that table as
 * "DataSet1" to OutstandingBillWise.rdlc, read from Reports\Rdlc under the executable's folder.
 * The caller must set the filter fields before the form is shown, because Load reads them then.
 */
using Microsoft.Reporting.WinForms;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Accounts.RdlcReport.RdlcForms
{
    using General = ZenbeVia.General;
    public class OutStandingBillWise : Form
    {
        public OutStandingBillWise()
        {
            InitializeComponent();
            // This makes the form an MDI child of the window held in General.objFrmMain, so that
            // window must already exist when the form is constructed.
            this.MdiParent = General.objFrmMain;
        }
        /// <summary>
        /// These are read only in getOutStandingBillWiseForPrint, which runs from Load, so changing
        /// them after the form has loaded has no effect.
        /// </summary>
        public DateTime FromDate;
        public DateTime Todate;
        /// <summary>
        /// If the caller leaves these unset, -1 is passed to the procedure unchanged.
        /// </summary>
        public long SalesRouteID=-1;
        public long PartyLedgerID=-1;
        public string SalesRouteName="";
        double BalAmount = 0;
        double TotBalAmount = 0;
        double GBalAmt = 0;
        /// <summary>
        /// This holds the same table instance that LoadNewDataTable returns, including the added
        /// bucket columns.
        /// </summary>
        DataTable dt;

        private IContainer components = null;
        private ReportViewer rptOutStanding;
        private BindingSource DatasetAccountBindingSource;
        private ReportViewer rptOutStanding1;

        DataSet getOutStandingBillWiseForPrint()
        {
            DataSet dtrpt = new DataSet();

            // Each row pairs a parameter key with its current value. The whole array goes to the
            // stored procedure named on the next line.
            object[,] obj ={
            {PPR.AnyAccount_OutstandingBillWise_Ageing.BRANCHID,General.BRANCHID},
                {PPR.AnyAccount_OutstandingBillWise_Ageing.SALESROUTEID,SalesRouteID},
                {PPR.AnyAccount_OutstandingBillWise_Ageing.FROMDATE,FromDate},
                {PPR.AnyAccount_OutstandingBillWise_Ageing.TODATE,Todate},
                 {PPR.AnyAccount_OutstandingBillWise_Ageing.LEDGERID,PartyLedgerID}};
            dtrpt = DB.ExecuteQuery_SP(PPR.AnyAccount_OutstandingBillWise_Ageing.spAnyAccount_OutstandingBillWiseage, obj);
            return dtrpt;
        }
        public DataTable LoadNewDataTable()
        {
            // Only the first result table is used, and the five bucket columns are added to it.
            dt = getOutStandingBillWiseForPrint().Tables[0];
            DataColumn dcDays = new DataColumn("Days1", typeof(double));
            DataColumn dcDays2 = new DataColumn("Days2", typeof(double));
            DataColumn dcDays3 = new DataColumn("Days3", typeof(double));
            DataColumn dcDays4 = new DataColumn("Days4", typeof(double));
            DataColumn dcDays5 = new DataColumn("Days5", typeof(double));
             dcDays.AllowDBNull = true;
             dcDays2.AllowDBNull = true;
             dcDays3.AllowDBNull = true;
             dcDays4.AllowDBNull = true;
             dcDays5.AllowDBNull = true;
            dt.Columns.Add(dcDays);
            dt.Columns.Add(dcDays2);
            dt.Columns.Add(dcDays3);
            dt.Columns.Add(dcDays4);
            dt.Columns.Add(dcDays5);

            string dd = dt.Columns["DAYS"].DataType.ToString();
            // Days is converted to an integer for each test, so a DBNull Days throws here. The
            // five ranges cover every integer, so every row gets exactly one bucket.
            for (int I = 0; I < dt.Rows.Count; I++)
            {
            
                // Zero and negative Days also land here. For example, Days 12 with Days_Amount 500
                // gives Days1 = 500 and the other four buckets 0.
                if (Convert.ToInt32(dt.Rows[I]["Days"]) <= 30)
                {
                    dt.Rows[I]["Days1"] = dt.Rows[I]["Days_Amount"];
                    dt.Rows[I]["Days2"] = 0;
                    dt.Rows[I]["Days3"] = 0;
                    dt.Rows[I]["Days4"] = 0;
                    dt.Rows[I]["Days5"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[I]["Days"]) >= 31 && Convert.ToInt32(dt.Rows[I]["Days"]) <= 60)
                {
                    dt.Rows[I]["Days2"] = dt.Rows[I]["Days_Amount"];
                    dt.Rows[I]["Days1"] = 0;
                    dt.Rows[I]["Days3"] = 0;
                    dt.Rows[I]["Days4"] = 0;
                    dt.Rows[I]["Days5"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[I]["Days"]) >= 61 && Convert.ToInt32(dt.Rows[I]["Days"]) <= 90)
                {
                    dt.Rows[I]["Days3"] = dt.Rows[I]["Days_Amount"];
                    dt.Rows[I]["Days2"] = 0;
                    dt.Rows[I]["Days1"] = 0;
                    dt.Rows[I]["Days4"] = 0;
                    dt.Rows[I]["Days5"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[I]["Days"]) >= 91 && Convert.ToInt32(dt.Rows[I]["Days"]) <= 120)
                {
                    dt.Rows[I]["Days4"] = dt.Rows[I]["Days_Amount"];
                    dt.Rows[I]["Days2"] = 0;
                    dt.Rows[I]["Days3"] = 0;
                    dt.Rows[I]["Days1"] = 0;
                    dt.Rows[I]["Days5"] = 0;
                }
                else if (Convert.ToInt32(dt.Rows[I]["Days"]) > 120)
                {
                    dt.Rows[I]["Days5"] = dt.Rows[I]["Days_Amount"];
                    dt.Rows[I]["Days1"] = 0;
                    dt.Rows[I]["Days2"] = 0;
                    dt.Rows[I]["Days3"] = 0;
                    dt.Rows[I]["Days4"] = 0;
                }
            }
            return dt;
        }
        /// <summary>
        /// The path and data source are set on rpt, while the visibility and refresh calls use
        /// rptOutStanding1, which is also what Load passes in. The name "DataSet1" must match the
        /// dataset name declared inside the RDLC file.
        /// </summary>
        public void LoadRdlc(string RptName, DataTable dt, ReportViewer rpt)
        {
            rptOutStanding1.Visible = true;

            rpt.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Reports\Rdlc\" + RptName;

            // Clearing first means a second call replaces the earlier table instead of adding
            // another source beside it.
            rpt.LocalReport.DataSources.Clear();
            rpt.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
            
            rptOutStanding1.RefreshReport();
        }
        /// <summary>
        /// Load runs after the constructor, so filter fields assigned between construction and Show
        /// are already in place.
        /// </summary>
        private void OutStandingBillWise_Load(object sender, EventArgs e)
        {
            LoadRdlc("OutstandingBillWise.rdlc", LoadNewDataTable(),rptOutStanding1);
            rptOutStanding1.RefreshReport();
        }

        /// <summary>
        /// components owns the binding source created in InitializeComponent, so disposing it also
        /// disposes that source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer is docked to fill the client area, and the Load handler that builds the
        /// report is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DatasetAccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptOutStanding1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DatasetAccountBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DatasetAccountBindingSource
            // 
            this.DatasetAccountBindingSource.DataMember = "DatasetAccount";
            // 
            // rptOutStanding1
            // 
            this.rptOutStanding1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rptOutStanding1.Location = new System.Drawing.Point(0, 0);
            this.rptOutStanding1.Name = "rptOutStanding1";
            this.rptOutStanding1.Size = new System.Drawing.Size(914, 489);
            this.rptOutStanding1.TabIndex = 1;
            // 
            // OutStandingBillWise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 489);
            this.Controls.Add(this.rptOutStanding1);
            this.Name = "OutStandingBillWise";
            this.Text = "OutStandingBillWise";
            this.Load += new System.EventHandler(this.OutStandingBillWise_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DatasetAccountBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
