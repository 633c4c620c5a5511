/*
 * Builds a dashboard of up to 32 dial gauges with captions, picking the window title, the common
 * title text and which loaders run from the VoucherType string. VoucherType is read only in the
 * Load handler, so the caller must assign it before the form is first shown. On load the form
 * makes itself an MDI child of the main window, then runs a data loader and a gauge setup call
 * whose frame name depends on the code. "JomJobIssue" and "GDR" use their own loaders instead of
 * the LoadData and loadGauge pair, and an unlisted or null code matches no case, so no loader
 * runs.
 */
using AGaugeApp;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Selects the branch of the Load switch; matching is exact and case-sensitive, so "si"
        /// would not match "SI".
        /// </summary>
        public string VoucherType;
        public DateTime FromDate, ToDate;
        DataSet ds = new DataSet();
        public long BranchID;
        DataTable dsReport;

        /// <summary>
        /// Thirty-two float values, ValAgg1 through ValAgg32, the same count as the gauges agg1
        /// through agg32; as fields they hold 0 until assigned.
        /// </summary>
        private float ValAgg1, ValAgg2, ValAgg3, ValAgg4, ValAgg5;
        private float ValAgg6, ValAgg7, ValAgg8, ValAgg9, ValAgg10;
        private float ValAgg11, ValAgg12, ValAgg13, ValAgg14, ValAgg15;
        private float ValAgg16, ValAgg17, ValAgg18, ValAgg19, ValAgg20;
        private float ValAgg21, ValAgg22, ValAgg23, ValAgg24, ValAgg25;
        private float ValAgg26, ValAgg27, ValAgg28, ValAgg29, ValAgg30;
        private float ValAgg31, ValAgg32;
        private float Interval;
        /// <summary>
        /// Counter for timer1 work, starting at 0 on each new form instance.
        /// </summary>
        int TimerTime = 0;
        /// <summary>
        /// Starts at 1 rather than 0, so dividing a value by it leaves the value unchanged until it
        /// is reassigned.
        /// </summary>
        private long CommonDevide = 1;

        /// <summary>
        /// Designer container for components such as timer1; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-made controls: for every N from 1 to 32 there is a gauge aggN, a label lblN and
        /// a label txtN, plus four numbered title labels and lblCommonTitle, the only title that
        /// the Load handler changes.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblScale;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label txt12;
        private ZenbeVia.Windows.Forms.Label txt11;
        private ZenbeVia.Windows.Forms.Label txt10;
        private ZenbeVia.Windows.Forms.Label txt9;
        private ZenbeVia.Windows.Forms.Label txt8;
        private ZenbeVia.Windows.Forms.Label txt7;
        private ZenbeVia.Windows.Forms.Label txt6;
        private ZenbeVia.Windows.Forms.Label txt5;
        private ZenbeVia.Windows.Forms.Label txt4;
        private ZenbeVia.Windows.Forms.Label txt3;
        private ZenbeVia.Windows.Forms.Label txt2;
        private ZenbeVia.Windows.Forms.Label txt1;
        private ZenbeVia.Windows.Forms.Label lbl12;
        private AGaugeApp.AGauge agg12;
        private ZenbeVia.Windows.Forms.Label lbl11;
        private AGaugeApp.AGauge agg11;
        private ZenbeVia.Windows.Forms.Label lbl10;
        private AGaugeApp.AGauge agg10;
        private ZenbeVia.Windows.Forms.Label lbl9;
        private AGaugeApp.AGauge agg9;
        private ZenbeVia.Windows.Forms.Label lbl8;
        private AGaugeApp.AGauge agg8;
        private ZenbeVia.Windows.Forms.Label lbl7;
        private AGaugeApp.AGauge agg7;
        private ZenbeVia.Windows.Forms.Label lbl6;
        private AGaugeApp.AGauge agg6;
        private ZenbeVia.Windows.Forms.Label lbl5;
        private AGaugeApp.AGauge agg5;
        private ZenbeVia.Windows.Forms.Label lbl4;
        private AGaugeApp.AGauge agg4;
        private ZenbeVia.Windows.Forms.Label lbl3;
        private AGaugeApp.AGauge agg3;
        private ZenbeVia.Windows.Forms.Label lbl2;
        private AGaugeApp.AGauge agg2;
        private ZenbeVia.Windows.Forms.Label lbl1;
        private AGaugeApp.AGauge agg1;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle4;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle3;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle1;
        private ZenbeVia.Windows.Forms.TitleLabel lblCommonTitle;
        private ZenbeVia.Windows.Forms.Label txt16;
        private ZenbeVia.Windows.Forms.Label txt15;
        private ZenbeVia.Windows.Forms.Label txt14;
        private ZenbeVia.Windows.Forms.Label txt13;
        private ZenbeVia.Windows.Forms.Label lbl16;
        private AGaugeApp.AGauge agg16;
        private ZenbeVia.Windows.Forms.Label lbl15;
        private AGaugeApp.AGauge agg15;
        private ZenbeVia.Windows.Forms.Label lbl14;
        private AGaugeApp.AGauge agg14;
        private ZenbeVia.Windows.Forms.Label lbl13;
        private AGaugeApp.AGauge agg13;
        private ZenbeVia.Windows.Forms.Label txt24;
        private ZenbeVia.Windows.Forms.Label txt23;
        private ZenbeVia.Windows.Forms.Label txt22;
        private ZenbeVia.Windows.Forms.Label txt21;
        private ZenbeVia.Windows.Forms.Label lbl24;
        private AGaugeApp.AGauge agg24;
        private ZenbeVia.Windows.Forms.Label lbl23;
        private AGaugeApp.AGauge agg23;
        private ZenbeVia.Windows.Forms.Label lbl22;
        private AGaugeApp.AGauge agg22;
        private ZenbeVia.Windows.Forms.Label lbl21;
        private AGaugeApp.AGauge agg21;
        private ZenbeVia.Windows.Forms.Label txt20;
        private ZenbeVia.Windows.Forms.Label txt19;
        private ZenbeVia.Windows.Forms.Label txt18;
        private ZenbeVia.Windows.Forms.Label txt17;
        private ZenbeVia.Windows.Forms.Label lbl20;
        private AGaugeApp.AGauge agg20;
        private ZenbeVia.Windows.Forms.Label lbl19;
        private AGaugeApp.AGauge agg19;
        private ZenbeVia.Windows.Forms.Label lbl18;
        private AGaugeApp.AGauge agg18;
        private ZenbeVia.Windows.Forms.Label lbl17;
        private AGaugeApp.AGauge agg17;
        private ZenbeVia.Windows.Forms.Label txt32;
        private ZenbeVia.Windows.Forms.Label txt31;
        private ZenbeVia.Windows.Forms.Label txt30;
        private ZenbeVia.Windows.Forms.Label txt29;
        private ZenbeVia.Windows.Forms.Label lbl32;
        private AGaugeApp.AGauge agg32;
        private ZenbeVia.Windows.Forms.Label lbl31;
        private AGaugeApp.AGauge agg31;
        private ZenbeVia.Windows.Forms.Label lbl30;
        private AGaugeApp.AGauge agg30;
        private ZenbeVia.Windows.Forms.Label lbl29;
        private AGaugeApp.AGauge agg29;
        private ZenbeVia.Windows.Forms.Label txt28;
        private ZenbeVia.Windows.Forms.Label txt27;
        private ZenbeVia.Windows.Forms.Label txt26;
        private ZenbeVia.Windows.Forms.Label txt25;
        private ZenbeVia.Windows.Forms.Label lbl28;
        private AGaugeApp.AGauge agg28;
        private ZenbeVia.Windows.Forms.Label lbl27;
        private AGaugeApp.AGauge agg27;
        private ZenbeVia.Windows.Forms.Label lbl26;
        private AGaugeApp.AGauge agg26;
        private ZenbeVia.Windows.Forms.Label lbl25;
        private AGaugeApp.AGauge agg25;
        /// <summary>
        /// The toolstrip and its buttons are public, so code outside the form can reach them
        /// directly.
        /// </summary>
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsCommon;

        public frmDashboardReports()
        {
            // Builds every control first; the check below reads this.Name, which a designer-built
            // form normally receives inside InitializeComponent.
            InitializeComponent();
            // When the inherited CloseFormIfOpened flag is on, CloseOpenedForm is given this
            // form's Name.
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);
        }

        private void frmDashboardReports_Load(object sender, EventArgs e)
        {
            // Assigning MdiParent makes this form a child of the main window; WinForms throws if
            // the assigned form is not an MDI container, so the main form must be one before this
            // runs.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            // Starts empty; each case below that is matched assigns a frame name before any gauge
            // call.
            string AguageFrameName = "";
            switch (VoucherType)
            {
                // In this and every branch that uses both calls, LoadData runs before loadGauge,
                // so gauge setup starts only after the data call returns.
                case "SI":
                    this.Text = "Sales Analytics";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Sales in Lakh";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                // Same steps as "SI" with purchase captions; both pass the frame name "aGauge18".
                case "PI":
                    this.Text = "Purchase Analytics";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Purchase in Lakh";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                // "DI", "RC", "DC", "RP" and "DP" have identical bodies, with the same title,
                // caption, frame name and calls, so they differ only in the VoucherType value that
                // matched.
                case "DI":
                    this.Text = "Eco Desk Dashboard";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Jobwork Productivity";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                case "RC":
                    this.Text = "Eco Desk Dashboard";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Jobwork Productivity";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                case "DC":
                    this.Text = "Eco Desk Dashboard";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Jobwork Productivity";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;                
                case "RP":
                    this.Text = "Eco Desk Dashboard";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Jobwork Productivity";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                case "DP":
                    this.Text = "Eco Desk Dashboard";
                    AguageFrameName = "aGauge18";
                    this.lblCommonTitle.Text = "Jobwork Productivity";
                    this.lblCommonTitle.Visible = true;
                    LoadData();
                    this.loadGauge(AguageFrameName);
                    break;
                // The only case that skips loadGauge: LoadIEGauge takes no arguments, so the
                // "aGauge17" set here is not passed anywhere.
                case "JomJobIssue":
                    this.Text = "Jobwork Issue Analytics";
                    AguageFrameName = "aGauge17";
                    this.lblCommonTitle.Text = "Returns";
                    this.lblCommonTitle.Visible = true;
                    LoadIEGauge();
                    break;
                // Uses LoadCData in place of LoadData and the "aGauge17" frame, with the title
                // "Sales Analytics" that "SI" also uses.
                case "JomJobDemand":
                    this.Text = "Sales Analytics";
                    AguageFrameName = "aGauge17";
                    this.lblCommonTitle.Text = "Returns In Lakh";
                    this.lblCommonTitle.Visible = true;
                    LoadCData();
                    this.loadGauge(AguageFrameName);
                    break;
                // Uses LoadPData and the "aGauge17" frame; its title matches the "PI" case while
                // its caption differs only in letter case.
                case "ProdDPlan":
                    this.Text = "Purchase Analytics";
                    AguageFrameName = "aGauge17";
                    this.lblCommonTitle.Text = "Purchase In Lakh";
                    this.lblCommonTitle.Visible = true;
                    LoadPData();
                    this.loadGauge(AguageFrameName);
                    break;
                // The only case that hides lblCommonTitle, and the only one using the "aGauge14"
                // frame; it pairs LoadDRData with LoadDRGauge rather than with loadGauge.
                case "GDR":
                    this.Text = "General Motors-Analytics";                    
                    AguageFrameName = "aGauge14";
                    this.lblCommonTitle.Visible = false;
                    // As in the other branches, the data call comes before the gauge call, which
                    // receives the frame name.
                    LoadDRData();
                    this.LoadDRGauge(AguageFrameName);
                    break;
            }

        }
    }
}
