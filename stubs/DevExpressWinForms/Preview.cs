// Stand-in for the vendor's print preview (DevExpress.XtraPrinting.Preview) as 003 calls it: the
// document viewer is a System.Windows.Forms.PrintPreviewControl showing its DocumentSource (a link
// or a report); its bar manager's items run their printing command on it (print, page setup, zoom,
// pages, export).
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : UserControl
    {
        private readonly PrintPreviewControl view = new PrintPreviewControl { Dock = DockStyle.Fill, AutoZoom = true };
        private object documentSource;

        public DocumentViewer() { Controls.Add(view); }
        public bool IsMetric { get; set; }

        public object DocumentSource
        {
            get => documentSource;
            set { documentSource = value; view.Document = Document(); }
        }

        private PrintDocument Document()
        {
            switch (documentSource)
            {
                case Link link: return DocumentPrinter.NewDocument(link.BuildBlocks(), link.Landscape, link.Margins);
                case DevExpress.XtraReports.UI.XtraReport report: return report.NewPrintDocument();
                default: return null;
            }
        }

        /// <summary>Runs a preview bar command on the shown document.</summary>
        public void ExecCommand(PrintingSystemCommand command)
        {
            var doc = view.Document;
            switch (command)
            {
                case PrintingSystemCommand.Print:
                    if (doc != null) using (var d = new PrintDialog { Document = doc, UseEXDialog = true }) if (d.ShowDialog() == DialogResult.OK) doc.Print();
                    break;
                case PrintingSystemCommand.PrintDirect: doc?.Print(); break;
                case PrintingSystemCommand.PageSetup:
                    if (doc != null) using (var d = new PageSetupDialog { Document = doc }) if (d.ShowDialog() == DialogResult.OK) view.InvalidatePreview();
                    break;
                case PrintingSystemCommand.ZoomIn: view.AutoZoom = false; view.Zoom *= 1.25; break;
                case PrintingSystemCommand.ZoomOut: view.AutoZoom = false; view.Zoom /= 1.25; break;
                case PrintingSystemCommand.ShowFirstPage: view.StartPage = 0; break;
                case PrintingSystemCommand.ShowPrevPage: view.StartPage = Math.Max(0, view.StartPage - 1); break;
                case PrintingSystemCommand.ShowNextPage: view.StartPage++; break;
                case PrintingSystemCommand.ShowLastPage: view.StartPage = int.MaxValue / 2; break;
                case PrintingSystemCommand.MultiplePages: view.Columns = view.Columns == 1 ? 2 : 1; break;
                case PrintingSystemCommand.ExportPdf:
                case PrintingSystemCommand.ExportXls:
                case PrintingSystemCommand.ExportFile:
                    Export(command == PrintingSystemCommand.ExportXls ? "Excel (*.xls)|*.xls" : "PDF (*.pdf)|*.pdf");
                    break;
                case PrintingSystemCommand.ClosePreview: FindForm()?.Close(); break;
            }
        }

        private void Export(string filter)
        {
            using (var d = new SaveFileDialog { Filter = filter })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                var blocks = documentSource is Link link ? link.BuildBlocks() : (documentSource as DevExpress.XtraReports.UI.XtraReport)?.Blocks();
                if (blocks == null) return;
                if (d.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)) DocumentPrinter.WriteHtml(blocks, d.FileName);
                else DocumentPrinter.WritePdf(blocks, d.FileName, false);
            }
        }
    }

    public class DocumentViewerBarManager : BarManager
    {
        public DocumentViewerBarManager() { }
        public DocumentViewerBarManager(IContainer container) : base(container) { }
        public DocumentViewer DocumentViewer { get; set; }
        public PreviewBar PreviewBar { get; set; }

        public override void EndInit()
        {
            foreach (var item in Items) item.ItemClick += (s, e) => { if (e.Item is IPreviewCommand c) DocumentViewer?.ExecCommand(c.Command); };
            base.EndInit();
        }
    }

    public class DocumentViewerRibbonController : Component, ISupportInitialize
    {
        public DocumentViewerRibbonController() { }
        public DocumentViewerRibbonController(IContainer container) { container?.Add(this); }
        public DevExpress.XtraBars.Ribbon.RibbonControl RibbonControl { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar RibbonStatusBar { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PreviewBar : Bar { }

    internal interface IPreviewCommand { PrintingSystemCommand Command { get; } }

    public class PrintPreviewBarItem : BarButtonItem, IPreviewCommand
    {
        public PrintingSystemCommand Command { get; set; }
        internal override string DisplayText => string.IsNullOrEmpty(Caption) ? Command.ToString() : Caption;
    }

    public class PrintPreviewBarCheckItem : PrintPreviewBarItem
    {
        public bool Checked { get; set; }
        public bool BindableChecked { get => Checked; set => Checked = value; }
    }

    public class PrintPreviewSubItem : BarSubItem, IPreviewCommand
    {
        public PrintingSystemCommand Command { get; set; }
        internal override string DisplayText => string.IsNullOrEmpty(Caption) ? Command.ToString() : Caption;
    }

    public class PrintPreviewStaticItem : BarStaticItem
    {
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public string Type { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public System.Drawing.StringAlignment TextAlignment { get; set; }
    }

    public class BarEditItem : BarItem
    {
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public object EditValue { get; set; }
    }

    public class ProgressBarEditItem : BarEditItem { }
    public class ZoomBarEditItem : BarEditItem { }

    public class ZoomTrackBarEditItem : BarEditItem
    {
        public int[] Range { get; set; }
    }

    public class PrintPreviewRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }
}
