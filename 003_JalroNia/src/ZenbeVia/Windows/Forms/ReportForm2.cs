/*
 * Shows a DataTable in a read-only grid with one filter text box above each visible column, an
 * optional totals row, and output to Windows printing, print preview, a text file, Excel and a
 * fixed-width print through ValvoLio.DrafPrinter. SetDataTable keeps the table in dtMaster, binds
 * it and sizes the txtSearchBox array; when the form is shown, SetSearchBox builds the boxes over
 * the columns. Typing in a box filters dtMaster's DefaultView and binds a filtered copy.
 * ArrangeSearchBox keeps the boxes aligned with the columns, but only while isLoaded is true. The
 * print buttons move pnlPrintOptions into a small popup form, save its choices to an ini file and
 * apply them as page margins; PrintPage then spreads the rows over pages using PrintRowIndex.
 * Excel export runs on backgroundWorker1, with a progress bar and a cancel link shown beside the
 * report title.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Call SetDataTable before the form is shown, because ReportForm_Shown builds the filter boxes
    /// into the array that SetDataTable creates.
    /// </summary>
    public class ReportForm2 : Form
    {

        
        /// <summary>
        /// Set by the first Escape and cleared by any other key, so only two Escapes in a row close
        /// the form.
        /// </summary>
        bool EscPressed = false;
        /// <summary>
        /// Row where the toolbar text search starts its next scan; it moves past each hit, goes
        /// back to 0 when nothing more is found, and is set by a cell click.
        /// </summary>
        private int SearchRowIndex = 0;
        
        /// <summary>
        /// Next grid row to print; it must persist across PrintPage calls so each page continues
        /// where the last one stopped.
        /// </summary>
        private int PrintRowIndex = 0;
        private string _reportCode = "";
        protected DataGridView dgvReport;
        public ToolStrip tsButtons;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton tsbClose;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        public ToolStripButton btnOptions;
        private ToolStripTextBox txtSearch;
        private ToolStripLabel toolStripLabel1;
        public ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnGraphicPrint;
        private ToolStripMenuItem btnDosPrint;
        private PrintPreviewDialog printPreviewDialog1;
        private CheckBox chkPrintLineBetweenRow;
        private Panel pnlPrintOptions;
        private Button bntCancel;
        private Button btnPreviewReport;
        private Button btnPrintReport;
        private CheckBox chkPrintLineBetweenCols;
        private Label label2;
        private Label label1;
        private UpDownButton updownTopMargin;
        private UpDownButton updownLeftMargin;
        private TextBox txtTopMargin;
        private TextBox txtLeftMargin;
        private CheckBox chkLandscape;
        protected Label lblReportTitle;
        /// <summary>
        /// Names of the columns that get totals, filled from slot 0 by AddSummaryCols; there are
        /// 200 slots, so a 201st call throws.
        /// </summary>
        private string[] SummaryCols = new string[200];
        private Form frmPrintOption;
        public bool ShowSummaryRow = false;
        /// <summary>
        /// Gate for ArrangeSearchBox; it is turned off while the grid is rebound or its design
        /// settings reload, so column events fired then do not move the boxes.
        /// </summary>
        bool isLoaded = false;
        /// <summary>
        /// Indexed by grid column index, not by visible position; slots for hidden columns stay
        /// null, so every loop over it checks Visible first.
        /// </summary>
        public TextBox[] txtSearchBox;
        /// <summary>
        /// Column count of the last table passed to SetDataTable; SetSearchResult and
        /// ArrangeSearchBox loop up to it.
        /// </summary>
        int ColCount = 0;
        public Panel pnlOptions;
        /// <summary>
        /// While true, the next SetDataTable call hides any old filter boxes and allocates a new
        /// array sized to the current columns; it then turns itself off.
        /// </summary>
        public bool ISFirsttime = true;
        public GroupBox groupBox1;
        public RadioButton rdExactMatch;
        public RadioButton rdContains;
        public RadioButton rdStartsWith;
        private ToolStripButton toolStripButton1;
        private Label label3;
        private ProgressBar progressBar1;
        private LinkLabel lnkCancel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ToolStripMenuItem cancelExportToolStripMenuItem;
        /// <summary>
        /// Unfiltered source for every search; its DefaultView carries the current RowFilter.
        /// </summary>
        public System.Data.DataTable dtMaster = new System.Data.DataTable();
        /// <summary>
        /// Number of filled SummaryCols slots; UnloadSearchTextBox resets it to 0.
        /// </summary>
        private int SummaryColCount = 0;
        
        

       

        /// <summary>
        /// Printer settings are loaded after InitializeComponent so the check boxes and margin text
        /// boxes they fill already exist.
        /// </summary>
        public ReportForm2() {
            InitializeComponent();
            EscPressed = false;
            // Grid lines take the cell background colour, so they do not show against normal
            // cells.
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            dgvReport.MultiSelect = false;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            LoadDefaultPrinterSettigns();
        }
        /// <summary>
        /// Designer layout: it builds the controls and wires their event handlers; pnlPrintOptions
        /// starts hidden on this form until ShowPrintOptionForm moves it into a popup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm2));
            this.lblReportTitle = new ZenbeVia.Windows.Forms.Label();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlPrintOptions = new ZenbeVia.Windows.Forms.Panel();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.chkLandscape = new ZenbeVia.Windows.Forms.CheckBox();
            this.updownTopMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updownLeftMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtTopMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.txtLeftMargin = new ZenbeVia.Windows.Forms.TextBox();
            this.bntCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPreviewReport = new ZenbeVia.Windows.Forms.Button();
            this.btnPrintReport = new ZenbeVia.Windows.Forms.Button();
            this.chkPrintLineBetweenCols = new ZenbeVia.Windows.Forms.CheckBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOptions = new ZenbeVia.Windows.Forms.Panel();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.lnkCancel = new ZenbeVia.Windows.Forms.LinkLabel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.rdExactMatch = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdContains = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdStartsWith = new ZenbeVia.Windows.Forms.RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.ControlCode = null;
            this.lblReportTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.Red;
            this.lblReportTitle.Location = new System.Drawing.Point(3, 3);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(35, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "Title";
            this.lblReportTitle.SizeChanged += new System.EventHandler(this.lblReportTitle_SizeChanged);
            this.lblReportTitle.TextChanged += new System.EventHandler(this.lblReportTitle_TextChanged);
            this.lblReportTitle.Click += new System.EventHandler(this.lblReportTitle_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(1, 101);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(740, 397);
            this.dgvReport.TabIndex = 9;
            this.dgvReport.UserNavigation = false;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvReport_ColumnWidthChanged);
            this.dgvReport.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            this.dgvReport.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_RowEnter);
            this.dgvReport.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvReport_Scroll);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.toolStripButton1,
            this.tsbClose,
            this.toolStripLabel1,
            this.txtSearch});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1275, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText,
            this.cancelExportToolStripMenuItem});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_import;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(56, 35);
            this.toolStripSplitButton1.Text = "Export";
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(169, 22);
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(169, 22);
            this.btnExportPDF.Text = "Export To PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "Export To Text";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // cancelExportToolStripMenuItem
            // 
            this.cancelExportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Close;
            this.cancelExportToolStripMenuItem.Name = "cancelExportToolStripMenuItem";
            this.cancelExportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.cancelExportToolStripMenuItem.Text = "Cancel Export";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphicPrint,
            this.btnDosPrint});
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 35);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.ButtonClick += new System.EventHandler(this.btnPrint_ButtonClick);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnGraphicPrint
            // 
            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new System.Drawing.Size(156, 22);
            this.btnGraphicPrint.Text = "Graphic Print";
            this.btnGraphicPrint.Visible = false;
            this.btnGraphicPrint.Click += new System.EventHandler(this.btnGraphicPrint_Click);
            // 
            // btnDosPrint
            // 
            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new System.Drawing.Size(156, 22);
            this.btnDosPrint.Text = "Dos Print";
            this.btnDosPrint.Visible = false;
            this.btnDosPrint.Click += new System.EventHandler(this.btnDosPrint_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(61, 35);
            this.toolStripButton1.Text = "Top End";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Exit";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 35);
            this.toolStripLabel1.Text = "Search";
            this.toolStripLabel1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 38);
            this.txtSearch.Visible = false;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click_1);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // chkPrintLineBetweenRow
            // 
            this.chkPrintLineBetweenRow.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenRow.AutoSize = true;
            this.chkPrintLineBetweenRow.ControlCode = null;
            this.chkPrintLineBetweenRow.ControlValue = null;
            this.chkPrintLineBetweenRow.Location = new System.Drawing.Point(25, 36);
            this.chkPrintLineBetweenRow.Name = "chkPrintLineBetweenRow";
            this.chkPrintLineBetweenRow.Size = new System.Drawing.Size(164, 19);
            this.chkPrintLineBetweenRow.TabIndex = 12;
            this.chkPrintLineBetweenRow.Text = "Print Line Between Row.";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
            // 
            // pnlPrintOptions
            // 
            this.pnlPrintOptions.ControlCode = null;
            this.pnlPrintOptions.Controls.Add(this.label3);
            this.pnlPrintOptions.Controls.Add(this.chkLandscape);
            this.pnlPrintOptions.Controls.Add(this.updownTopMargin);
            this.pnlPrintOptions.Controls.Add(this.updownLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.txtTopMargin);
            this.pnlPrintOptions.Controls.Add(this.txtLeftMargin);
            this.pnlPrintOptions.Controls.Add(this.bntCancel);
            this.pnlPrintOptions.Controls.Add(this.btnPreviewReport);
            this.pnlPrintOptions.Controls.Add(this.btnPrintReport);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenCols);
            this.pnlPrintOptions.Controls.Add(this.label2);
            this.pnlPrintOptions.Controls.Add(this.label1);
            this.pnlPrintOptions.Controls.Add(this.chkPrintLineBetweenRow);
            this.pnlPrintOptions.Location = new System.Drawing.Point(275, 70);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrintOptions.Size = new System.Drawing.Size(347, 317);
            this.pnlPrintOptions.TabIndex = 13;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(3, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 31);
            this.label3.TabIndex = 27;
            this.label3.Text = "To print with full width please select the landscape check box";
            // 
            // chkLandscape
            // 
            this.chkLandscape.AutoFoucsToNextControl = true;
            this.chkLandscape.AutoSize = true;
            this.chkLandscape.ControlCode = null;
            this.chkLandscape.ControlValue = null;
            this.chkLandscape.Location = new System.Drawing.Point(25, 61);
            this.chkLandscape.Name = "chkLandscape";
            this.chkLandscape.Size = new System.Drawing.Size(88, 19);
            this.chkLandscape.TabIndex = 25;
            this.chkLandscape.Text = "Landscape";
            this.chkLandscape.UseVisualStyleBackColor = true;
            // 
            // updownTopMargin
            // 
            this.updownTopMargin.Location = new System.Drawing.Point(183, 119);
            this.updownTopMargin.Maximum = 5000000;
            this.updownTopMargin.Minimum = -999999999;
            this.updownTopMargin.Name = "updownTopMargin";
            this.updownTopMargin.Size = new System.Drawing.Size(18, 21);
            this.updownTopMargin.TabIndex = 24;
            this.updownTopMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            // 
            // updownLeftMargin
            // 
            this.updownLeftMargin.Location = new System.Drawing.Point(183, 92);
            this.updownLeftMargin.Maximum = 500000;
            this.updownLeftMargin.Minimum = -999999999;
            this.updownLeftMargin.Name = "updownLeftMargin";
            this.updownLeftMargin.Size = new System.Drawing.Size(18, 21);
            this.updownLeftMargin.TabIndex = 23;
            this.updownLeftMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_UpClick);
            this.updownLeftMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownLeftMargin_DownClick);
            this.updownLeftMargin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updownLeftMargin_Scroll);
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.AllowEmptyString = true;
            this.txtTopMargin.AutoFocusToPreviousControl = true;
            this.txtTopMargin.AutoFoucsToNextControl = true;
            this.txtTopMargin.ControlCode = null;
            this.txtTopMargin.ControlValue = null;
            this.txtTopMargin.HideSelection = false;
            this.txtTopMargin.Location = new System.Drawing.Point(131, 119);
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(49, 21);
            this.txtTopMargin.TabIndex = 22;
            this.txtTopMargin.Text = "0.1";
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.AllowEmptyString = true;
            this.txtLeftMargin.AutoFocusToPreviousControl = true;
            this.txtLeftMargin.AutoFoucsToNextControl = true;
            this.txtLeftMargin.ControlCode = null;
            this.txtLeftMargin.ControlValue = null;
            this.txtLeftMargin.HideSelection = false;
            this.txtLeftMargin.Location = new System.Drawing.Point(131, 92);
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(49, 21);
            this.txtLeftMargin.TabIndex = 21;
            this.txtLeftMargin.Text = "0.3";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new System.Drawing.Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "&Cancel";
            this.bntCancel.UseVisualStyleBackColor = true;
            this.bntCancel.Click += new System.EventHandler(this.bntCancel_Click);
            // 
            // btnPreviewReport
            // 
            this.btnPreviewReport.ButtonValue = null;
            this.btnPreviewReport.ControlCode = null;
            this.btnPreviewReport.Location = new System.Drawing.Point(116, 180);
            this.btnPreviewReport.Name = "btnPreviewReport";
            this.btnPreviewReport.Size = new System.Drawing.Size(84, 30);
            this.btnPreviewReport.TabIndex = 19;
            this.btnPreviewReport.Text = "&Preview";
            this.btnPreviewReport.UseVisualStyleBackColor = true;
            this.btnPreviewReport.Click += new System.EventHandler(this.btnPreviewReport_Click);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.ButtonValue = null;
            this.btnPrintReport.ControlCode = null;
            this.btnPrintReport.Location = new System.Drawing.Point(216, 180);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(84, 30);
            this.btnPrintReport.TabIndex = 18;
            this.btnPrintReport.Text = "&Print";
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // chkPrintLineBetweenCols
            // 
            this.chkPrintLineBetweenCols.AutoFoucsToNextControl = true;
            this.chkPrintLineBetweenCols.AutoSize = true;
            this.chkPrintLineBetweenCols.ControlCode = null;
            this.chkPrintLineBetweenCols.ControlValue = null;
            this.chkPrintLineBetweenCols.Location = new System.Drawing.Point(25, 11);
            this.chkPrintLineBetweenCols.Name = "chkPrintLineBetweenCols";
            this.chkPrintLineBetweenCols.Size = new System.Drawing.Size(183, 19);
            this.chkPrintLineBetweenCols.TabIndex = 17;
            this.chkPrintLineBetweenCols.Text = "Print Line Between Columns";
            this.chkPrintLineBetweenCols.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(22, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Top: ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(22, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Left : ";
            // 
            // pnlOptions
            // 
            this.pnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlOptions.ControlCode = null;
            this.pnlOptions.Controls.Add(this.progressBar1);
            this.pnlOptions.Controls.Add(this.lnkCancel);
            this.pnlOptions.Controls.Add(this.lblReportTitle);
            this.pnlOptions.Location = new System.Drawing.Point(1, 34);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlOptions.Size = new System.Drawing.Size(1274, 34);
            this.pnlOptions.TabIndex = 15;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(182, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(169, 10);
            this.progressBar1.TabIndex = 16;
            this.progressBar1.Visible = false;
            this.progressBar1.VisibleChanged += new System.EventHandler(this.progressBar1_VisibleChanged);
            // 
            // lnkCancel
            // 
            this.lnkCancel.AutoSize = true;
            this.lnkCancel.ControlCode = null;
            this.lnkCancel.Location = new System.Drawing.Point(355, 11);
            this.lnkCancel.Name = "lnkCancel";
            this.lnkCancel.Size = new System.Drawing.Size(46, 15);
            this.lnkCancel.TabIndex = 17;
            this.lnkCancel.TabStop = true;
            this.lnkCancel.Text = "Cancel";
            this.lnkCancel.Visible = false;
            this.lnkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCancel_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.rdExactMatch);
            this.groupBox1.Controls.Add(this.rdContains);
            this.groupBox1.Controls.Add(this.rdStartsWith);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(302, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 37);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Criteria";
            // 
            // rdExactMatch
            // 
            this.rdExactMatch.AutoFoucsToNextControl = true;
            this.rdExactMatch.AutoSize = true;
            this.rdExactMatch.ControlCode = null;
            this.rdExactMatch.ControlValue = null;
            this.rdExactMatch.Location = new System.Drawing.Point(156, 14);
            this.rdExactMatch.Name = "rdExactMatch";
            this.rdExactMatch.Size = new System.Drawing.Size(89, 19);
            this.rdExactMatch.TabIndex = 2;
            this.rdExactMatch.Text = "Exact Match";
            this.rdExactMatch.UseVisualStyleBackColor = true;
            this.rdExactMatch.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdContains
            // 
            this.rdContains.AutoFoucsToNextControl = true;
            this.rdContains.AutoSize = true;
            this.rdContains.ControlCode = null;
            this.rdContains.ControlValue = null;
            this.rdContains.Location = new System.Drawing.Point(82, 14);
            this.rdContains.Name = "rdContains";
            this.rdContains.Size = new System.Drawing.Size(75, 19);
            this.rdContains.TabIndex = 1;
            this.rdContains.Text = "Contains";
            this.rdContains.UseVisualStyleBackColor = true;
            this.rdContains.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // rdStartsWith
            // 
            this.rdStartsWith.AutoFoucsToNextControl = true;
            this.rdStartsWith.AutoSize = true;
            this.rdStartsWith.Checked = true;
            this.rdStartsWith.ControlCode = null;
            this.rdStartsWith.ControlValue = null;
            this.rdStartsWith.Location = new System.Drawing.Point(5, 14);
            this.rdStartsWith.Name = "rdStartsWith";
            this.rdStartsWith.Size = new System.Drawing.Size(75, 19);
            this.rdStartsWith.TabIndex = 0;
            this.rdStartsWith.TabStop = true;
            this.rdStartsWith.Text = "Starts With";
            this.rdStartsWith.UseVisualStyleBackColor = true;
            this.rdStartsWith.CheckedChanged += new System.EventHandler(this.rdExactMatch_CheckedChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // ReportForm2
            // 
            this.ClientSize = new System.Drawing.Size(1275, 471);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.pnlOptions);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CloseOnEscape = false;
            this.KeyPreview = true;
            this.Name = "ReportForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Shown += new System.EventHandler(this.ReportForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.ReportForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.Resize += new System.EventHandler(this.ReportForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region " Properties "
        // To set Report form Code
        public string ReportCode
        {
            get { return _reportCode; }
            set { _reportCode = value; }
        }
        #endregion
        #region " ToolStrip Button Events "
        // To load Report
       
        private void ReportForm_Load(object sender, EventArgs e)
        {
            
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Exports through the grid's ToExcel method, passing the form's FormCode.
        /// </summary>
        private void tsBtnExcel_Click(object sender, EventArgs e)
        {
            dgvReport.ToExcel(FormCode);
        }
        /// <summary>
        /// Runs after SetDataTable has filled the grid, so the column positions that SetSearchBox
        /// reads are already known.
        /// </summary>
        private void ReportForm_Shown(object sender, EventArgs e)
        {
            // The boxes are built before isLoaded is set, and LoadGridViewDesignSettings runs
            // while it is still false; column-width changes during that load therefore skip
            // ArrangeSearchBox.
            SetSearchBox();
            dgvReport.SendToBack();
            dgvReport.LoadGridViewDesignSettings();
            isLoaded = true;
            SetSummaryRowFormat();

        }
        /// <summary>
        /// Public entry to SetSearchBox for callers that need the filter boxes built outside the
        /// Shown event.
        /// </summary>
        public void SetupSearchBox()
        {
            SetSearchBox();
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the grid 15 pixels narrower than the form and ends it 40 pixels above the form's
        /// bottom edge; its top stays fixed.
        /// </summary>
        private void ReportForm_Resize(object sender, EventArgs e)
        {
            dgvReport.Width = this.Width-15;
            dgvReport.Height = this.Height - dgvReport.Top - 40;
        }
        #endregion

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Call once per total column, after SetDataTable has allocated the box array, because a
        /// later SetDataTable call with ISFirsttime set clears the list through
        /// UnloadSearchTextBox.
        /// </summary>
        public void AddSummaryCols(string ColName)
        {
            SummaryColCount++;
            SummaryCols[SummaryColCount - 1] = ColName;
        }

        #region " Data Exports "

        /// <summary>
        /// The export runs on backgroundWorker1, so the form stays responsive; any exception raised
        /// while starting it, such as starting the worker a second time, is caught and dropped.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty grid gives nothing to export, and no progress bar is shown.
                if (dgvReport.Rows.Count < 1) return;
                // Showing the bar also shows the cancel link, through progressBar1_VisibleChanged.
                progressBar1.Visible = true;
                progressBar1.BringToFront();
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes the grid out through the grid's ToTextFile method; no rows or options are
        /// prepared here.
        /// </summary>
        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvReport.ToTextFile();
        }

        #endregion

        #region "Data Printing"
        /// <summary>
        /// Print, Preview and Graphic Print all open the same options popup; the actual printing or
        /// preview starts from its buttons.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }
        
        #region "Windows Print"
        /// <summary>
        /// Runs once per printed page. PrintRowIndex carries the next row across pages and is reset
        /// only in BeginPrint. The headers and column titles are redrawn on every page. Row height
        /// is the larger of the header height and row 0's height, or the header height when there
        /// are no rows. Columns are printed in display order, and hidden rows are skipped.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float X = 0;
            float Y = 0;
            float wid = 0;
            int rowHeight = 0;
            rowHeight = dgvReport.ColumnHeadersHeight;
            if (dgvReport.Rows.Count > 0 && dgvReport.Rows[0].Height > rowHeight)
                rowHeight = dgvReport.Rows[0].Height;
            X = printDocument1.DefaultPageSettings.Margins.Left;
            Y = printDocument1.DefaultPageSettings.Margins.Top;

            System.Drawing.Pen ThinBorder = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Font FNT = new System.Drawing.Font(dgvReport.Font.Name, 14, System.Drawing.FontStyle.Bold);
            // Three header lines come from HeaderFooter: the first is drawn at 14 pt bold, and the
            // next two in bold at the grid's font size, 20 and 18 units apart.
            e.Graphics.DrawString(HeaderFooter.Header7, FNT, Brushes.Black, X, Y);
            FNT = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold);
            Y = Y + 20;

            e.Graphics.DrawString(HeaderFooter.Header8, FNT, Brushes.Black, X, Y);
            Y = Y + 18;
            e.Graphics.DrawString(HeaderFooter.Header9, FNT, Brushes.Black, X, Y);

            Y = Y + rowHeight ;
            FNT = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Underline);
            e.Graphics.DrawString(lblReportTitle.Text, FNT, Brushes.Black, X, Y);

            Y = Y +rowHeight;
            Y++;

            float XX = X;
            int COLIDX = -1;

            // Columns are drawn in the order the user sees them, because AllowUserToOrderColumns
            // lets display order differ from column index.
            dgvReport.SortDisplayOrderColumns();
            int j = -1;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                 COLIDX = dgvReport.GetColumnIndexByDisplayIndex(i);
                FNT = new System.Drawing.Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name,
                                              dgvReport.ColumnHeadersDefaultCellStyle.Font.Size,
                                              System.Drawing.FontStyle.Bold);
                j = COLIDX;
                wid = 0;
                XX = X;
                if (dgvReport.Columns[j].Visible)
                {
                    string str = dgvReport.Columns[j].HeaderText;
                    switch (dgvReport.Columns[j].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.BottomRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.TopRight:
                            // Right-aligned columns get an XX start point that pushes the text to
                            // the column's right edge; all other alignments print from the
                            // column's left edge.
                            FormatRightAlign(ref XX, FNT, dgvReport.Columns[j].Width, e, ref str, ref wid );
                            break;
                        default:
                            FormatLeftAlign(ref XX, FNT, dgvReport.Columns[j].Width, e, ref str, ref wid );
                            break;
                    }

                    if (chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(ThinBorder, X, Y, X, Y + rowHeight);
                    // wid is nonzero only after FormatRightAlign with text narrower than the
                    // column, so only then is XX used instead of X.
                    if (wid != 0)
                    {
                        e.Graphics.DrawString(str, FNT, Brushes.Black, XX, Y);
                        X = X + dgvReport.Columns[j].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(str, FNT, Brushes.Black, X, Y);
                        X = X + dgvReport.Columns[j].Width;
                    }
                }
            }
            // Rows print in the grid's regular font unless a row has its own font in its
            // DefaultCellStyle.
            FNT = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Regular);
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine  (ThinBorder, (float)dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left , Y, dgvReport.DisplayRectangle.Right, Y);

            Y = Y +rowHeight;
            X = printDocument1.DefaultPageSettings.Margins.Left;
            
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(ThinBorder, (float)dgvReport.DisplayRectangle.Left  + printDocument1.DefaultPageSettings.Margins.Left , Y, dgvReport.DisplayRectangle.Right, Y);
            Y++;
            // Hidden rows, such as rows hidden by a filter, are skipped before the page-full
            // check, so they never use up page space.
            while (PrintRowIndex < dgvReport.Rows.Count)
            {
                if (!dgvReport.Rows[PrintRowIndex].Visible)
                {
                    PrintRowIndex++;
                    continue;
                }
                // When the next row would start past the bottom margin less the top margin and 10
                // more units, the page ends; PrintRowIndex still points at that row, so the next
                // page starts with it.
                if ( Y> e.MarginBounds.Bottom -printDocument1.DefaultPageSettings.Margins.Top -10)
                {
                    e.HasMorePages = true;
                    return;
                }

                X = printDocument1.DefaultPageSettings.Margins.Left;

                System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black );
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    COLIDX = dgvReport.GetColumnIndexByDisplayIndex(i);
                    j = COLIDX;
                    string R = "";
                    wid = 0;
                    XX = X;
                    System.Drawing.FontStyle  Fstyle;
                    System.Drawing.FontFamily  FontType;
                    float fsize;

                    // A row whose DefaultCellStyle has no font falls back to the grid's default
                    // cell font and colour; otherwise the row's own font and fore colour are used.
                    if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                    {
                         Fstyle = dgvReport.DefaultCellStyle.Font.Style;
                         FontType = dgvReport.DefaultCellStyle.Font.FontFamily;
                         fsize = dgvReport.DefaultCellStyle.Font.Size;
                        brush = new System.Drawing.SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                    }
                    else
                    {
                        Fstyle = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                        FontType = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                        fsize = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                        brush = new System.Drawing.SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);

                    }
                    if (dgvReport.Columns[j].Visible)
                    {

                        // FormattedValue is printed, so the text matches what the grid shows,
                        // including its formatting.
                        R = dgvReport.Rows[PrintRowIndex].Cells[j].FormattedValue.ToString();
                        switch (dgvReport.Columns[j].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.BottomRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.TopRight:

                                FNT = new System.Drawing.Font(FontType, fsize, Fstyle);
                                FormatRightAlign(ref XX, FNT, dgvReport.Columns[j].Width, e,ref R,ref wid);
                                break;
                            default:
                                FNT = new System.Drawing.Font(FontType, fsize, Fstyle);
                                FormatLeftAlign(ref XX, FNT, dgvReport.Columns[j].Width, e, ref R, ref wid);
                                
                                break;
                        }
                        // The last grid row, which is the totals row when ShowSummaryRow is on, is
                        // printed in bold; the text was already measured and trimmed with the
                        // row's own font.
                        if (PrintRowIndex == dgvReport.Rows.Count-1)
                        {
                            FNT = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold );
                        }
                        if (chkPrintLineBetweenCols.Checked)
                            e.Graphics.DrawLine(ThinBorder, X, Y, X, Y + rowHeight);

                        if (wid != 0)
                        {
                            e.Graphics.DrawString(R, FNT, brush  , new System.Drawing.RectangleF(XX, Y, X + dgvReport.Columns[j].Width, Y + rowHeight));
                            X = X + dgvReport.Columns[j].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(R, FNT, brush  , new System.Drawing.RectangleF(X, Y, X + dgvReport.Columns[j].Width, Y + rowHeight));
                            X = X + dgvReport.Columns[j].Width;
                        }
                    }

                }
                X = printDocument1.DefaultPageSettings.Margins.Left;
                Y = Y +rowHeight;
                if (chkPrintLineBetweenRow.Checked)
                    e.Graphics.DrawLine(ThinBorder , X, Y - 2, dgvReport.DisplayRectangle.Right, Y - 2);
                // Advancing only after the whole row is drawn keeps a row from being split across
                // pages.
                PrintRowIndex++;
            }
        }
        

        /// <summary>
        /// Trims characters from the front until the text fits the column width, so the rightmost
        /// digits of a number survive; for example, with width 100 and text measuring 60, wid
        /// becomes 40 and X moves 40 to the right.
        /// </summary>
        private void FormatRightAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            System.Drawing.SizeF strSize = new System.Drawing.SizeF();
            strSize = e.Graphics.MeasureString(str,
                                               Fnt);
            while (width < strSize.Width && str.Length > 0)
            {
                str = str.Substring(1);
                strSize = e.Graphics.MeasureString(str,
                                                   Fnt);
            };
            // If the text already fills the width exactly, wid is 0 and the caller draws from the
            // column's left edge, which gives the same position.
            wid = width - strSize.Width;
            X = X + (width  - strSize.Width);
            
        }
        /// <summary>
        /// Trims characters from the end until the text fits the column width; X and wid are left
        /// unchanged, so the caller draws from the column's left edge.
        /// </summary>
        private void FormatLeftAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            System.Drawing.SizeF strSize = new System.Drawing.SizeF();
            strSize = e.Graphics.MeasureString(str,
                                               Fnt);
            while (width < strSize.Width && str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                strSize = e.Graphics.MeasureString(str,
                                                   Fnt);
            };
        }
        #endregion

        #endregion
        private void lblReportTitle_Click(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.Focus();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void ReportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (EscPressed)
                    this.Close();
                else
                    EscPressed = true;
            }
            else
                EscPressed = false;
            // F3 moves focus to the first visible column's filter box; being a non-Escape key, it
            // also clears EscPressed.
            if (e.KeyCode == Keys.F3)
            {
                ForcustoSearchTextBox();
            }
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter finds the next row at or after SearchRowIndex whose visible cells contain the
        /// typed text, ignoring case, then selects it and scrolls it to the top.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (txtSearch.Text.Trim() == "") return;
                    // Rows before SearchRowIndex are not scanned in this pass.
                    for (int i = SearchRowIndex; i < dgvReport.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvReport.Columns.Count; j++)
                        {
                            if (dgvReport.Columns[j].Visible)
                            {
                                if (dgvReport.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
                                {
                                    // Setting the start to the row after the hit makes the next
                                    // Enter find the following match instead of the same row
                                    // again.
                                    SearchRowIndex = i + 1;
                                    dgvReport.Rows[i].Selected = true;
                                    dgvReport.FirstDisplayedScrollingRowIndex = i;
                                    return;
                                }

                            }
                        }
                    }
                    // No match was left, so the next Enter starts again from the first row.
                    SearchRowIndex = 0;
                }
                catch (Exception) { }
            }
        }

        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// After a click, the next Enter search starts at the clicked row and can match it.
        /// </summary>
        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            SearchRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Builds a fixed-width text report: each visible column gets width/8 characters plus one
        /// separating space, and COL is the character column where the next field starts. The
        /// printer's path and batch file name come from the DOTMATRIXPATH and BATCHDOTMATRIX app
        /// settings; a missing key fails on ToString and is caught with the rest.
        /// </summary>
        private void btnDosPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string ipAddress = "";
                ipAddress = System.Configuration.ConfigurationSettings.AppSettings["DOTMATRIXPATH"].ToString();
                ValvoLio.DrafPrinter Prntr;
                bool SaveSettings = false;
                Prntr = new ValvoLio.DrafPrinter(ipAddress, 0, 0, SaveSettings);

                Prntr.EjectLines = 5;
                Prntr.PrintBatchFileName = System.Configuration.ConfigurationSettings.AppSettings["BATCHDOTMATRIX"].ToString();
                int COL = 0;
                int COLIDX = 0;
                COL = 0;
                string S = "--------------------------------------------------------------------------------------------------------------------------------------------------------------------------------";
                int width = 0;
                string delimitermark = ":";
                string sr = "";
                Prntr.Bold = true;
                Prntr.WriteLine(HeaderFooter.Header7);
                Prntr.WriteLine(HeaderFooter.Header8);
                Prntr.WriteLine(HeaderFooter.Header9);
                Prntr.WriteLine("");
                Prntr.WriteLine(lblReportTitle.Text);
                
                Prntr.FontSize = 10;
                int j = -1;
                dgvReport.SortDisplayOrderColumns();
                int xcol = -1;
                for (int i =0; i< dgvReport.Columns.Count;i++)
                {
                    j = dgvReport.GetColumnIndexByDisplayIndex(i);
                    xcol = j;
                    if (dgvReport.Columns[j].Visible && dgvReport.Columns[j].Width > 0)
                    {
                        // Pixels become characters at 8 per character; for example, a 100-pixel
                        // column gets 12 characters, and a column under 8 pixels wide gets 0.
                        width = dgvReport.Columns[j].Width / 8;
                        switch (dgvReport.Columns[j].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.BottomRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.TopRight:
                                // Right-aligned fields put the ":" before the text, pad on the
                                // left, and keep the last width characters; for example, with
                                // width 12 the header Amount becomes six spaces followed by
                                // :Amount. Text that is too long loses its front.
                                sr = (delimitermark + dgvReport.Columns[j].HeaderText).PadLeft(width);
                                sr = sr.Substring(sr.Length - width, width);
                                break;
                            case DataGridViewContentAlignment.BottomCenter:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.TopCenter:
                                // Centred and left-aligned fields are handled the same way: the
                                // ":" follows the text, the field is padded on the right, and
                                // extra characters are cut from the end.
                                sr = (dgvReport.Columns[j].HeaderText + delimitermark).PadRight(width);
                                sr = sr.Substring(0, width);
                                break;
                            default:
                                sr = (dgvReport.Columns[j].HeaderText + delimitermark).PadRight(width);
                                sr = sr.Substring(0, width);
                                break;
                        }

                        Prntr.Write(sr, COL);
                        // Each field takes its width plus one space, so with widths 12 and 10 the
                        // second field starts at column 13 and COL ends at 24.
                        COL = COL + width + 1;
                    }
                }
                // The rule line matches the total header width in COL; S is widened to COL first.
                Prntr.Write(S.PadRight(COL, '-').Substring(0, COL));
                Prntr.Bold = false;
                // Data rows follow the same display order and width rules as the header, but take
                // their values from the grid's RowColValues with the row and the display position.
                for (int jj = 0; jj < dgvReport.Rows.Count; jj++)
                {
                    COL = 0;
                    if (!dgvReport.Rows[jj].Visible) continue;
                    // The last grid row is printed bold; Bold is not reset after it, since no
                    // later row follows.
                    if (jj == dgvReport.Rows.Count-1 )
                        Prntr.Bold = true;
                        for (int ii = 0; ii < dgvReport.Columns.Count; ii++)
                        {
                            j = dgvReport.GetColumnIndexByDisplayIndex(ii);
                            xcol = j;
                            if (dgvReport.Columns[xcol].Visible && dgvReport.Columns[xcol].Width > 0)
                            {
                                width = dgvReport.Columns[xcol].Width / 8;
                                switch (dgvReport.Columns[xcol].DefaultCellStyle.Alignment)
                                {
                                    case DataGridViewContentAlignment.BottomRight:
                                    case DataGridViewContentAlignment.MiddleRight:
                                    case DataGridViewContentAlignment.TopRight:
                                        sr = (delimitermark + dgvReport.RowColValues(jj, ii)).PadLeft(width);
                                        sr = sr.Substring(sr.Length - width, width);
                                        break;
                                    case DataGridViewContentAlignment.BottomCenter:
                                    case DataGridViewContentAlignment.MiddleCenter:
                                    case DataGridViewContentAlignment.TopCenter:
                                        sr = (dgvReport.RowColValues(jj, ii) + delimitermark).PadRight(width);
                                        sr = sr.Substring(0, width);
                                        break;
                                    default:
                                        sr = (dgvReport.RowColValues(jj, ii) + delimitermark).PadRight(width);
                                        sr = sr.Substring(0, width);
                                        break;
                                }
                              
                                Prntr.Write(sr, COL);
                                COL = COL + width + 1;
                            }
                        }
                   
                }
                // Nothing is sent until this call, so an exception while building the lines means
                // no output at all.
                Prntr.Print();
            }
            catch (Exception)
            {
            }
        }
        #region "Print With Windows Print Dialog"
        /// <summary>
        /// Margin texts are read as inches and turned into hundredths of an inch for Margins; for
        /// example, "0.3" becomes 30 and "0.1" becomes 10, which is then raised to 20.
        /// </summary>
        private void PrintWinPrint()
        {
            try
            {
                printDialog1.AllowSomePages = true;   // Sets printer Options
                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
                printDialog1.Document = printDocument1;
                // The margins are set after the dialog closes whatever the result, but printing
                // happens only when the dialog returns OK.
                DialogResult S = printDialog1.ShowDialog();
                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.3";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.1";
                int L = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int T = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);
                if (L < 0) L = 0;
                // The top and bottom margins are never below 20 hundredths here, and the left and
                // right margins never below 0.
                if (T < 20) T = 20;
                System.Drawing.Printing.Margins mar = new System.Drawing.Printing.Margins(L, L, T, T);
                printDocument1.DefaultPageSettings.Margins = mar; ;
                if (S == System.Windows.Forms.DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region PrintOption Form
        /// <summary>
        /// Adding the panel back to this form takes it out of the popup; the popup is only hidden,
        /// and the next ShowPrintOptionForm call creates a new one.
        /// </summary>
        private void HidePrintOptionForm()
        {
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }
        /// <summary>
        /// A control has only one parent, so adding the panel here takes it off this form.
        /// HidePrintOptionForm moves it back. The host form is created new on each call and shown
        /// modeless, unless the previous one is still showing, which is then brought to the front.
        /// </summary>
        private void ShowPrintOptionForm()
        {
            if (frmPrintOption != null && frmPrintOption.Visible)
            {
                frmPrintOption.Activate();
                return;
            }
            frmPrintOption = new Form();
            frmPrintOption.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = true;
            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = " ";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                frmPrintOption.Show();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {
           ShowPrintOptionForm();
        }

        /// <summary>
        /// Runs at the start of every print job, and also each time a preview builds its pages, so
        /// output always starts at the first row.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintRowIndex = 0;
        }

        /// <summary>
        /// If one click on the split button raises both ButtonClick and Click, the second call
        /// finds the popup already showing and only brings it to the front.
        /// </summary>
        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }

        /// <summary>
        /// Saves the options as one comma-separated line: column lines, row lines, left margin
        /// text, top margin text, landscape; the file in General.APPLICATIONFOLDER is overwritten
        /// each time, and errors are dropped.
        /// </summary>
        private void setDefaultPrinterSettings()
        {
            try
            {
                string DefSettings = "";
                DefSettings = chkPrintLineBetweenCols.Checked.ToString() + "," +
                        chkPrintLineBetweenRow.Checked.ToString() + "," +
                        txtLeftMargin.Text + "," +
                        txtTopMargin.Text + "," +
                        chkLandscape.Checked.ToString();
                System.IO.StreamWriter sw = new System.IO.StreamWriter(General.APPLICATIONFOLDER + "\\PrintingDefSettings.ini");
                sw.Write(DefSettings);
                sw.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads the first line of the same file and sets the two check boxes and both margin texts
        /// from fields 0 to 3; a missing or unreadable file leaves the designer defaults of 0.3 and
        /// 0.1.
        /// </summary>
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string DefSettings = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(General.APPLICATIONFOLDER + "\\PrintingDefSettings.ini");
                DefSettings = sr.ReadLine();
                sr.Close();
                if (DefSettings != "")
                {
                    string[] i = DefSettings.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(i[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(i[1].ToString());
                    txtLeftMargin.Text = i[2].ToString();
                    txtTopMargin.Text = i[3].ToString();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Like PrintWinPrint, it shows the print dialog and converts inch texts to hundredths of
        /// an inch, but here it reads them with General.Val, opens the preview whatever the dialog
        /// result, and clamps the top margin only to 0.
        /// </summary>
        private void PrintPreview()
        {
            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;
            DialogResult Result = printDialog1.ShowDialog();
            if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.3";
            if (txtTopMargin.Text == "") txtTopMargin.Text = "0.1";
            int L = Convert.ToInt32(General.Val(txtLeftMargin.Text) * 100);
            int T = Convert.ToInt32(General.Val(txtTopMargin.Text) * 100);
            if (L < 0) L = 0;
            if (T <0) T = 0;
            System.Drawing.Printing.Margins mar = new System.Drawing.Printing.Margins(L,L, T, T);
            printDocument1.DefaultPageSettings.Margins = mar;
            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
            printPreviewDialog1.Document = printDocument1;
            // Zoom 1 shows the page at full size in a 900 by 700 preview window.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;
            printPreviewDialog1.ShowDialog();
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }



        private void txtSearch_Click_1(object sender, EventArgs e)
        {

        }

        private void bntCancel_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
        }

        /// <summary>
        /// The current options are saved before printing, so the next form opened loads them.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        /// <summary>
        /// Options are saved first, so a preview also becomes the new default.
        /// </summary>
        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            setDefaultPrinterSettings();
            PrintPreview();
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each arrow click changes the margin text by 0.1 inch; values below zero are allowed here
        /// and are clamped later by PrintWinPrint or PrintPreview.
        /// </summary>
        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            double Value = 0;
            Value = General.Val(txtLeftMargin.Text);
            Value -= 0.1;
            txtLeftMargin.Text = Value.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            double Value = 0;
            Value = General.Val(txtLeftMargin.Text);
            Value += 0.1;
            txtLeftMargin.Text = Value.ToString();
        }

        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            double Value = 0;
            Value = General.Val(txtTopMargin.Text);
            Value += 0.1;
            txtTopMargin.Text = Value.ToString();
        }

        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double Value = 0;
            Value = General.Val(txtTopMargin.Text);
            Value -= 0.1;
            txtTopMargin.Text = Value.ToString();
        }

        /// <summary>
        /// Dragging a column edge re-aligns the filter boxes; while isLoaded is false this does
        /// nothing.
        /// </summary>
        private void dgvReport_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ArrangeSearchBox();
        }
        /// <summary>
        /// For each visible column, creates a box at the column's left edge and width, just above
        /// the grid's top, and stores the column Name in Tag for the filter. Needs txtSearchBox
        /// from SetDataTable; otherwise the first store throws and the catch leaves the form with
        /// no boxes.
        /// </summary>
        private void SetSearchBox()
        {
            try
            {
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    if (dgvReport.Columns[i].Visible)
                    {
                        // The box goes in the slot with the column's index, so SetSearchResult can
                        // pair box i with column i.
                        txtSearchBox[i] = new TextBox();
                        txtSearchBox[i].Visible = true;
                        txtSearchBox[i].AutoFoucsToNextControl = false;
                        txtSearchBox[i].KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchBox_KeyDown);
                        txtSearchBox[i].TextChanged += new EventHandler(this.txtSearch_TextChanged);
                        // The Name of the grid column is used as the DataTable column name in the
                        // RowFilter, so both must match.
                        txtSearchBox[i].Tag = dgvReport.Columns[i].Name;
                        txtSearchBox[i].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        txtSearchBox[i].Font = new Font("Ariel", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                        System.Drawing.Rectangle d = dgvReport.GetCellDisplayRectangle(i, 0, true);
                        txtSearchBox[i].Left = d.Left + 1;
                        txtSearchBox[i].Width = d.Width;
                        // The box's bottom meets the grid's top edge, so the boxes sit in the
                        // strip above the grid.
                        txtSearchBox[i].Top = dgvReport.Top - txtSearchBox[i].Height;
                        txtSearchBox[i].BringToFront();
                        this.Controls.Add(txtSearchBox[i]);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter or Down moves focus from a filter box into the grid.
        /// </summary>
        private void txtSearchBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    dgvReport.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Prepares text for use inside a quoted DataView filter: single quotes are doubled, and
        /// for LIKE the characters *, %, [ and ] are wrapped in brackets so they match literally;
        /// for example, 50% becomes 50[%].
        /// </summary>
        private string EscapeFilterValue(string value, bool forLike)
        {
            string escaped = value.Replace("'", "''");
            if (forLike)
            {
                StringBuilder sb = new StringBuilder();
                foreach (char c in escaped)
                {
                    if (c == '*' || c == '%' || c == '[' || c == ']')
                        sb.Append('[').Append(c).Append(']');
                    else
                        sb.Append(c);
                }
                escaped = sb.ToString();
            }
            return escaped;
        }
        /// <summary>
        /// Joins one condition for each non-empty box with " and ", applies the result to
        /// dtMaster's DefaultView, and binds a copy of the matching rows, so dtMaster itself keeps
        /// every row. Each column is compared as text, so numbers and dates are matched by their
        /// string form.
        /// </summary>
        private void SetSearchResult()
        {
            System.Data.DataTable dt = dtMaster;
            System.Data.DataView dv = dt.DefaultView;
            isLoaded = false;
            // The always-true start lets every real condition begin with " and "; when no box has
            // text the filter stays as this value and all rows show.
            string Condition = " (1=1)";
            for (int i = 0; i < ColCount; i++)
            {
                if (dgvReport.Columns[i].Visible)
                {
                    if (txtSearchBox[i].Text != "")
                    {
                        if (rdStartsWith.Checked)
                        {
                            // Inside brackets, backslash and "]" in a column name are escaped with
                            // a backslash; Starts With adds a trailing %, Contains wraps the text
                            // in %, and Exact Match compares with = and no wildcards.
                            Condition = Condition + " and Convert([" + txtSearchBox[i].Tag.ToString().Replace("\\", "\\\\").Replace("]", "\\]") + "],System.String) like '" + EscapeFilterValue(txtSearchBox[i].Text, true) + "%'";
                        }
                        // Convert([Type],System.String) like '0%'
                        else if (rdContains.Checked)
                        {
                            Condition = Condition + " and Convert([" + txtSearchBox[i].Tag.ToString().Replace("\\", "\\\\").Replace("]", "\\]") + "],System.String) like '%" + EscapeFilterValue(txtSearchBox[i].Text, true) + "%'";
                        }
                        else if (rdExactMatch.Checked)
                        {
                            Condition = Condition + " and Convert([" + txtSearchBox[i].Tag.ToString().Replace("\\", "\\\\").Replace("]", "\\]") + "],System.String) = '" + EscapeFilterValue(txtSearchBox[i].Text, false) + "'";
                        }
                    }
                }
            }
            // Only the last selected radio button counts: the if/else chain tests Starts With
            // first, then Contains, then Exact Match.
            dv.RowFilter = Condition;
            // ToTable copies the filtered rows into a new table, so adding a totals row to the
            // copy leaves dtMaster unchanged.
            DataTable newDT = dv.ToTable();
            if (Condition != " (1=1)")
            {
                DataRow dr = newDT.NewRow();
                if (ShowSummaryRow)
                {
                    DataRow dr1 = newDT.NewRow();
                    newDT.Rows.Add(dr1);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
            }
            dgvReport.DataSource = newDT;
            // The sums are written into the last bound row, which is the blank row added above
            // when a filter is active.
            if (ShowSummaryRow && SummaryColCount > 0)
            {
                for (int i = 0; i < SummaryColCount; i++)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value = dgvReport.CalculateColumnSum(SummaryCols[i]);
                }
            }
            dgvReport.LoadGridViewDesignSettings();
            ArrangeSearchBox();
            SetSummaryRowFormat();
        }
        /// <summary>
        /// Moves each visible column's box to the column's current on-screen position, for use
        /// after scrolling or resizing.
        /// </summary>
        public void ArrangeSearchBox()
        {
            try
            {
                // Does nothing while isLoaded is false, which is the case during rebinding and
                // while design settings load.
                if (isLoaded)
                {
                    dgvReport.BringToFront();
                    for (int i = 0; i < ColCount; i++)
                    {
                        if (dgvReport.Columns[i].Visible)
                        {
                            
                            System.Drawing.Rectangle d = dgvReport.GetColumnDisplayRectangle(i,true);
                            // A column scrolled out of view has an empty display rectangle, so its
                            // box keeps its last position instead of collapsing to zero width.
                            if (d.Width > 0)
                            {
                                txtSearchBox[i].Left = d.Left + 1;
                                txtSearchBox[i].Width = d.Width - 1;
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Focuses the box of the lowest-index visible column; an exception, such as the array not
        /// being built yet, is ignored.
        /// </summary>
        public void ForcustoSearchTextBox()
        {
            try
            {
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    if (dgvReport.Columns[i].Visible)
                    {
                        txtSearchBox[i].Focus();
                        break;
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the old boxes without removing them, and clears the summary column list; it does
        /// nothing before the first box array exists.
        /// </summary>
        private void UnloadSearchTextBox()
        {
            if (txtSearchBox != null)
            {
                SummaryColCount = 0;
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    try
                    {
                        txtSearchBox[i].Visible = false;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }
        /// <summary>
        /// Keeps the caller's table as dtMaster and binds it. With ShowSummaryRow set, a blank row
        /// is added to that same table first to hold the totals. Only the first call, or a call
        /// after ISFirsttime is set again, allocates a new box array; later calls reuse the
        /// existing one.
        /// </summary>
        public void SetDataTable(DataTable dtData)
        {
            try
            {
                dtMaster = dtData;
                DataRow dr = dtData.NewRow();
                DataRow dr1 = dtData.NewRow();
                // The totals row is added before binding, so it is the grid's last row and
                // SetSummaryRowFormat can find it.
                if (ShowSummaryRow)
                    dtData.Rows.Add(dr1);
                dgvReport.DataSource = dtData;
                dgvReport.SetColumnSortable(false);
                ColCount = dtData.Columns.Count;
                dgvReport.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
                // The array is sized to the grid's columns; later calls reuse it, so a table with
                // more columns needs ISFirsttime set to true first.
                if (ISFirsttime)
                {
                    UnloadSearchTextBox();
                    txtSearchBox = new TextBox[dgvReport.Columns.Count];
                    ISFirsttime = false;

                }


                // isLoaded is false during the design-settings load, so column-width events fired
                // by it do not move the boxes; it is set true afterwards.
                isLoaded = false;
                dgvReport.LoadGridViewDesignSettings();
                isLoaded = true;
                SetSummaryRowFormat();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Writes each summary column's total, rounded with Settings.MainSettings.decimalPoints, as
        /// text into the last grid row and bolds that row; it does nothing unless ShowSummaryRow is
        /// true.
        /// </summary>
        private void SetSummaryRowFormat()
        {
            if (ShowSummaryRow)
            {
                try
                {
                    for (int i = 0; i < SummaryColCount; i++)
                    {
                        // The cell is set to 0 first, presumably so the totals row's own old value
                        // is not part of the sum; any failure, such as an unknown column name or
                        // an empty grid, stops all remaining totals.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value = 0d;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value =dgvReport.CalculateColumnSum(SummaryCols[i],Settings.MainSettings.decimalPoints).ToString ();
                    }
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Only horizontal scrolling moves columns sideways, so vertical scrolling leaves the boxes
        /// in place.
        /// </summary>
        private void dgvReport_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation==ScrollOrientation .HorizontalScroll )
            {
                ArrangeSearchBox();
            }
        }

        /// <summary>
        /// Rebinding in SetSearchResult clears isLoaded; this sets it again once binding finishes.
        /// </summary>
        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            isLoaded = true;
        }

        /// <summary>
        /// Shared by all three radio buttons; one change of choice raises CheckedChanged on both
        /// the old and the new button, so the filter is rebuilt twice.
        /// </summary>
        private void rdExactMatch_CheckedChanged(object sender, EventArgs e)
        {
            SetSearchResult();
        }

        /// <summary>
        /// Scrolls so the last row is the first shown; on an empty grid the index is -1 and the
        /// exception is ignored.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs on a worker thread; ToExcelFast gets the report title and the worker itself.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dgvReport.ToExcelFast(lblReportTitle.Text ,ref backgroundWorker1);
        }

        /// <summary>
        /// ProgressChanged runs on the thread that started the worker, so it can update the bar
        /// directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Hiding the bar also hides the cancel link, through progressBar1_VisibleChanged.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressBar1.Visible = false;
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; the export stops only where ToExcelFast
        /// checks it.
        /// </summary>
        private void cancelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        private void lnkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }

        /// <summary>
        /// The cancel link is shown only while an export's progress bar is visible.
        /// </summary>
        private void progressBar1_VisibleChanged(object sender, EventArgs e)
        {
            lnkCancel.Visible = progressBar1.Visible;
        }

        private void lblReportTitle_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the progress bar 5 pixels right of the title and the cancel link 5 pixels right of
        /// the bar as the title's length changes.
        /// </summary>
        private void lblReportTitle_SizeChanged(object sender, EventArgs e)
        {
            progressBar1.Left = lblReportTitle.Right + 5;
            lnkCancel.Left = progressBar1.Right + 5;
        }
    }
}
