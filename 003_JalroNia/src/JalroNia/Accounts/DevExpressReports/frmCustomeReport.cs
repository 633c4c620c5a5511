using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Shows a report and keeps its layout: a layout file (.repx) can be loaded into it or saved
    /// from it, e.g. into the PrintLayouts folder that the report viewers read.
    /// </summary>
    public partial class frmCustomeReport : Form
    {
        private XtraReport rpt;

        public frmCustomeReport() : this(new XtraReport())
        {
        }

        public frmCustomeReport(XtraReport rpt)
        {
            InitializeComponent();
            this.rpt = rpt;
            documentViewer1.DocumentSource = rpt;
        }

        private void btnOpenLayout_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Report layouts (*.repx)|*.repx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                rpt.LoadLayout(dlg.FileName);
                documentViewer1.DocumentSource = rpt;
            }
        }

        private void btnSaveLayout_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Report layouts (*.repx)|*.repx", FileName = rpt.Name + ".repx" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    rpt.SaveLayout(dlg.FileName);
            }
        }
    }
}
