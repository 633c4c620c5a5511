/*
 * Shows a read-only report grid in a maximized window and turns its visible rows into printed
 * pages, a character-based printout, or an Excel export on a background worker. The form also
 * provides text search over the grid and a toggle that scrolls to the last or first row. The
 * toolbar Print and Preview buttons only open a small modeless window that borrows the shared
 * options panel. That window's Print or Preview button hands the panel back, saves the options to
 * PrintOptions.pof, then runs the print dialog and either prints or previews printDocument1.
 * Paging goes through PrintRowIndex, which BeginPrint zeroes and each PrintPage call advances, and
 * the constructor reads the options file back so choices persist between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using JalroNia.Properties;
using ValvoLio;
using System.Configuration;
using PPR;



namespace ZenbeVia.Windows.Forms
{
    public partial class ReportForm : Form
    {
        bool EscPressed;
        /// <summary>
        /// Row where the next Enter in the search box starts looking. It is set just past each hit,
        /// reset to 0 when a search runs off the end, and moved to the clicked row by
        /// dgvReport_CellClick.
        /// </summary>
        int SearchRowIndex;
        /// <summary>
        /// Next grid row to print. It persists across PrintPage calls so each page resumes where
        /// the previous one stopped, and printDocument1_BeginPrint zeroes it for every new print or
        /// preview run.
        /// </summary>
        int PrintRowIndex;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private string _reportCode = "";
        protected DataGridView dgvReport;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        public System.Windows.Forms.ToolStripButton btnOptions;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnGraphicPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDosPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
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
        public GroupBox groupBox1;
        protected Label lblReportTitle;
        private Label label3;
        private ToolStripButton toolStripButton2;
        public ToolStripSplitButton tsBtnMore;
        private ProgressBar progressBar1;

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripMenuItem cancelExportToolStripMenuItem;
        private LinkLabel lnkCancel;
        /// <summary>
        /// Host window that ShowPrintOptionForm builds around pnlPrintOptions. It stays null until
        /// the options are first shown.
        /// </summary>
        private Form frmPrintOption;
        /// <summary>
        /// Toggle state of the Goto Last / Goto First button: false means the next click jumps to
        /// the last row.
        /// </summary>
        bool GotoLastClicked = false;
        public ReportForm()
        {
            EscPressed = false;
            SearchRowIndex = 0;
            PrintRowIndex = 0;
            InitializeComponent();
            EscPressed = false;
            // Giving GridColor the cell background colour makes the cell borders blend into the
            // cells.
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;
            dgvReport.MultiSelect = false;

            // Replaces the light blue alternating-row colour set in InitializeComponent with
            // white.
            dgvReport.AlternatingRowsDefaultCellStyle.BackColor=System.Drawing.Color.White;
            dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor;

            lblReportTitle.AutoSize = true;

            // Must run after InitializeComponent, because it writes into the option checkboxes and
            // margin boxes created there. A missing or unreadable options file leaves the designer
            // values in place, including margins of 0.8.
            LoadDefaultPrinterSettigns();

        }

        /// <summary>
        /// Creates and wires the controls: the options panel starts hidden on the report form, and
        /// the print document, background worker, search box, margin up/down buttons and toolbar
        /// items are hooked to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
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
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMore = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.lnkCancel = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblReportTitle = new ZenbeVia.Windows.Forms.Label();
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
            this.chkPrintLineBetweenRow = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            this.tsButtons.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPrintOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.toolStripButton2,
            this.tsBtnMore,
            this.tsbClose,
            this.toolStripLabel1,
            this.txtSearch});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1144, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            this.tsButtons.RightToLeftChanged += new System.EventHandler(this.tsButtons_RightToLeftChanged);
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
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "Export To Text File";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
            // 
            // cancelExportToolStripMenuItem
            // 
            this.cancelExportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Close;
            this.cancelExportToolStripMenuItem.Name = "cancelExportToolStripMenuItem";
            this.cancelExportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.cancelExportToolStripMenuItem.Text = "Cancel Export";
            this.cancelExportToolStripMenuItem.Click += new System.EventHandler(this.cancelExportToolStripMenuItem_Click);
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
            this.btnGraphicPrint.Text = "WinPrint";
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
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(61, 35);
            this.toolStripButton2.Text = "Goto Last";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsBtnMore
            // 
            this.tsBtnMore.Image = global::JalroNia.Properties.Resources.Branch_Ledgers;
            this.tsBtnMore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMore.Name = "tsBtnMore";
            this.tsBtnMore.Size = new System.Drawing.Size(67, 35);
            this.tsBtnMore.Text = "More Ctrl+M";
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 35);
            this.toolStripLabel1.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 38);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            this.txtSearch.Click += new System.EventHandler(this.txtSearch_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.lnkCancel);
            this.groupBox1.Controls.Add(this.lblReportTitle);
            this.groupBox1.Location = new System.Drawing.Point(0, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1144, 40);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(760, 17);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(128, 16);
            this.progressBar1.TabIndex = 11;
            this.progressBar1.Visible = false;
            this.progressBar1.VisibleChanged += new System.EventHandler(this.progressBar1_VisibleChanged);
            // 
            // lnkCancel
            // 
            this.lnkCancel.AutoSize = true;
            this.lnkCancel.ControlCode = null;
            this.lnkCancel.Location = new System.Drawing.Point(907, 17);
            this.lnkCancel.Name = "lnkCancel";
            this.lnkCancel.Size = new System.Drawing.Size(46, 15);
            this.lnkCancel.TabIndex = 15;
            this.lnkCancel.TabStop = true;
            this.lnkCancel.Text = "Cancel";
            this.lnkCancel.Visible = false;
            this.lnkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCancel_LinkClicked);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportTitle.AutoSize = true;
            this.lblReportTitle.ControlCode = null;
            this.lblReportTitle.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblReportTitle.Location = new System.Drawing.Point(10, 17);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(35, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "label";
            this.lblReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReportTitle.SizeChanged += new System.EventHandler(this.lblReportTitle_SizeChanged);
            this.lblReportTitle.Click += new System.EventHandler(this.lblReportTitle_Click);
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
            this.pnlPrintOptions.Location = new System.Drawing.Point(12, 84);
            this.pnlPrintOptions.Name = "pnlPrintOptions";
            this.pnlPrintOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrintOptions.Size = new System.Drawing.Size(364, 276);
            this.pnlPrintOptions.TabIndex = 13;
            this.pnlPrintOptions.Visible = false;
            // 
            // label3
            // 
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(13, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 31);
            this.label3.TabIndex = 26;
            this.label3.Text = "Tips: Change Margins By Mouse Wheel. StandardRegular [10,8] Arabic[7,7] HalfPage " +
    "[10,4]";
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
            this.updownTopMargin.Maximum = ((int)(5000000));
            this.updownTopMargin.Minimum = ((int)(-999999999));
            this.updownTopMargin.Name = "updownTopMargin";
            this.updownTopMargin.Size = new System.Drawing.Size(18, 21);
            this.updownTopMargin.TabIndex = 24;
            this.updownTopMargin.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_UpClick);
            this.updownTopMargin.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updownTopMargin_DownClick);
            // 
            // updownLeftMargin
            // 
            this.updownLeftMargin.Location = new System.Drawing.Point(183, 92);
            this.updownLeftMargin.Maximum = ((int)(500000));
            this.updownLeftMargin.Minimum = ((int)(-999999999));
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
            this.txtTopMargin.Text = "0.8";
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
            this.txtLeftMargin.Text = "0.8";
            // 
            // bntCancel
            // 
            this.bntCancel.ButtonValue = null;
            this.bntCancel.ControlCode = null;
            this.bntCancel.Location = new System.Drawing.Point(16, 180);
            this.bntCancel.Name = "bntCancel";
            this.bntCancel.Size = new System.Drawing.Size(84, 30);
            this.bntCancel.TabIndex = 20;
            this.bntCancel.Text = "Cancel";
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
            this.btnPreviewReport.Text = "Preview";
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
            this.btnPrintReport.Text = "Print";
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
            this.chkPrintLineBetweenCols.CheckedChanged += new System.EventHandler(this.chkPrintLineBetweenCols_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(22, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Top Margin";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(22, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Left Margin";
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
            this.chkPrintLineBetweenRow.Text = "Print line Between Rows";
            this.chkPrintLineBetweenRow.UseVisualStyleBackColor = true;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(0, 84);
            this.dgvReport.MoveToNextOnEnterKey = true;
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RequiredColumnIndex = 0;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.ShowAutoSummary = false;
            this.dgvReport.ShowSummaryRow = false;
            this.dgvReport.Size = new System.Drawing.Size(1139, 525);
            this.dgvReport.TabIndex = 9;
            this.dgvReport.UserNavigation = false;
            this.dgvReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellClick);
            this.dgvReport.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_RowEnter);
            // 
            // ReportForm
            // 
            this.ClientSize = new System.Drawing.Size(1144, 569);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.KeyPreview = true;
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Shown += new System.EventHandler(this.ReportForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.ReportForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReportForm_KeyDown);
            this.Resize += new System.EventHandler(this.ReportForm_Resize);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlPrintOptions.ResumeLayout(false);
            this.pnlPrintOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public string ReportCode {
            get { return _reportCode; }
            set { _reportCode = value; }
        }
        private void ReportForm_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tsBtnExcel_Click(object sender, EventArgs e)
        {
        }

        private void ReportForm_Shown(object sender, EventArgs e)
        {
            // tsBtnMore stays visible only if items were added to its drop-down before the form is
            // first shown; this form does not show it again later.
            if (tsBtnMore.DropDownItems.Count == 0)
                tsBtnMore.Visible = false;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void ReportForm_Resize(object sender, EventArgs e)
        {
            // Keeps the grid filling the window below the title group box. Form Width and Height
            // include the border, hence the fixed allowances. For example, a 1160 x 600 form with
            // the grid at top 84 gives a 1145 x 476 grid.
            dgvReport.Width = this.Width - 15;
            dgvReport.Height = this.Height - dgvReport.Top - 40;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            // Dispose removes the window and releases the form together with its child controls.
            this.Dispose();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // An empty grid exports nothing and shows no progress bar.
                if (dgvReport.Rows.Count < 1)
                    return;

                // Showing the bar also shows the Cancel link through progressBar1_VisibleChanged.
                // RunWorkerAsync throws while an earlier export is still running, and the catch
                // drops that exception, so a second click during an export does nothing.
                progressBar1.Visible = true;
                backgroundWorker1.RunWorkerAsync();
            }
            catch (Exception ex)
            {
            }
            
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvReport.ToTextFile();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The toolbar Print button only opens the options window; printing itself starts from
            // that window's Print button.
            ShowPrintOptionForm();
        }

        /// <summary>
        /// Draws one page. The three HeaderFooter lines, the report title and the column header row
        /// repeat on every page, followed by visible rows from PrintRowIndex on until the page is
        /// full. Returning with HasMorePages set makes the print system call this again for the
        /// next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float xPosition = 0f, yPosition = 0f, mrg_width = 0f, cell_height = 0f, width=0;
            int start, idx;

            start = 0;

            // Row height comes from the first grid row and is used for every printed line, header
            // and data alike; with no rows the grid's row template height is used.
            int rowHeight = dgvReport.Rows.Count > 0 ? dgvReport.Rows[0].Height : dgvReport.RowTemplate.Height;
            float TotalWidth = 0;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                if (dgvReport.Columns[i].Visible)
                {
                    TotalWidth += dgvReport.Columns[i].Width;
                }
            }

            if (dgvReport.Rows.Count > 0 && dgvReport.Rows[0].Height>rowHeight)
                rowHeight = dgvReport.Rows[0].Height;

            // Positions start at the document margins, which are in hundredths of an inch, and
            // column widths in pixels are then added to them as the same unit.
            xPosition = printDocument1.DefaultPageSettings.Margins.Left;
            yPosition = printDocument1.DefaultPageSettings.Margins.Top ;
            mrg_width = e.MarginBounds.Width;

            Pen pen1 = new Pen(Color.Black, 1);

            Font prnfnt = new Font(dgvReport.Font.Name, 14, FontStyle.Bold);
            
            // The first header line is 14 pt bold. Fixed steps of 20 and 18 separate the three
            // header lines, and the title and the column header row each step down by rowHeight.
            e.Graphics.DrawString(HeaderFooter.Header7, prnfnt, Brushes.Black, xPosition, yPosition);
            prnfnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);

            yPosition += 20;
            e.Graphics.DrawString(HeaderFooter.Header8, prnfnt, Brushes.Black, xPosition, yPosition);

            yPosition  += 18;
            e.Graphics.DrawString(HeaderFooter.Header9, prnfnt, Brushes.Black, xPosition, yPosition);

            yPosition  += rowHeight;
            prnfnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
            
            e.Graphics.DrawString(lblReportTitle.Text, prnfnt, Brushes.Black, xPosition, yPosition);

            yPosition += rowHeight;
            yPosition++;

            float FirstColumnPosition = xPosition;
            int FirstColumnIndex=-1;


            float TotalHeaderWidth = 0;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                if (dgvReport.Columns[i].Visible)
                {
                    TotalHeaderWidth += dgvReport.Columns[i].Width;
                }
            }

            // TotalHeaderWidth becomes the x of the table's right edge: the sum of visible column
            // widths plus the left margin. For example, visible widths of 120, 80 and 200 with a
            // left margin of 80 give 480.
            TotalHeaderWidth += printDocument1.DefaultPageSettings.Margins.Left;

            dgvReport.SortDisplayOrderColumns ();
            
            int HeaderRowIndex = -1;
            // Holds the y of the column header row. After every data row, when column lines are
            // on, a right border is drawn down from this y.
            float PreviousXPosition = yPosition;
            for (int i = 0; i < dgvReport.Columns.Count; i++)
            {
                // Headers are visited for i = 0 upward through GetColumnIndexByDisplayIndex. A
                // hidden column is skipped without moving xPosition, so it takes no space on
                // paper.
                HeaderRowIndex = dgvReport.GetColumnIndexByDisplayIndex(i);

                prnfnt = new Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name, dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);

                FirstColumnIndex = HeaderRowIndex;
                string str;

                width = 0;
                FirstColumnPosition = xPosition;

                if (dgvReport.Columns[FirstColumnIndex].Visible == true)
                {

                    str = dgvReport.Columns[FirstColumnIndex].HeaderText;

                    // Right-aligned header text is trimmed from the front and pushed to the right
                    // inside its column. Every other alignment, centre included, is trimmed from
                    // the end and drawn at the column's left edge.
                    switch (dgvReport.Columns[FirstColumnIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.BottomRight:
                            FormatRightAlign(ref FirstColumnPosition, prnfnt, dgvReport.Columns[FirstColumnIndex].Width, e, ref str, ref width);
                            break;
                        default:
                            FormatLeftAlign(ref FirstColumnPosition, prnfnt, dgvReport.Columns[FirstColumnIndex].Width, e, ref str, ref width);
                            break;
                    }

                    // Each column gets a vertical line at its own left edge. The closing line at
                    // the table's right edge is drawn once per data row further down.
                    if(chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(pen1, xPosition, yPosition, xPosition, yPosition+rowHeight);
                    // width stays 0 for left-aligned text, and right-aligned text that exactly
                    // fills its column also gives 0. Both cases draw at the column's left edge.
                    if (width == 0)
                    {
                        e.Graphics.DrawString(str,  prnfnt, System.Drawing.Brushes.Black, xPosition, yPosition);
                        xPosition = xPosition + dgvReport.Columns[FirstColumnIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(str,  prnfnt, System.Drawing.Brushes.Black, FirstColumnPosition, yPosition);
                        xPosition = xPosition + dgvReport.Columns[FirstColumnIndex].Width;
                    }
                }
            }

            prnfnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Regular);

            // With row lines on, the header row gets one line above it and one below it, running
            // from the left margin to TotalHeaderWidth.
            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(pen1, (float)dgvReport.DisplayRectangle.Left+ printDocument1.DefaultPageSettings.Margins.Left, yPosition, TotalHeaderWidth, yPosition);

            yPosition += rowHeight;

            xPosition = printDocument1.DefaultPageSettings.Margins.Left;

            if (chkPrintLineBetweenRow.Checked)
                e.Graphics.DrawLine(pen1, (float)dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left, yPosition, TotalHeaderWidth, yPosition);

            // Because PrintRowIndex is a field, a row that does not fit is not lost. It is
            // incremented only after the row has been drawn, so the next page starts with that
            // row.
            while (PrintRowIndex < dgvReport.Rows.Count)
            {
                if (dgvReport.Rows[PrintRowIndex].Visible == false)
                {
                    PrintRowIndex = PrintRowIndex + 1;
                    continue;
                }

                // Page break test: the page ends once y passes MarginBounds.Bottom minus the top
                // margin minus 10. For example, on a 1100-high portrait page with margins of 80,
                // MarginBounds.Bottom is 1020, so rows stop once y passes 930.
                if (yPosition > (e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10))
                {
                    e.HasMorePages = true;
                    return;
                }
                xPosition = printDocument1.DefaultPageSettings.Margins.Left;

                System.Drawing.Brush brush = new SolidBrush(Color.Black);

            // Cells are walked in the same order as the header row, so each value prints under its
            // header. start is 0 throughout this method.
            for (int i = start; i < dgvReport.Columns.Count; i++)
            {
                    idx = dgvReport.GetColumnIndexByDisplayIndex(i);
                    FirstColumnIndex=idx;
                    string str = "";

                    width = 0;
                    FirstColumnPosition = xPosition;

                    FontStyle m_Style;
                    FontFamily m_FontFamily;
                    float m_Size;
                    // A row that has its own DefaultCellStyle font prints in that font and in that
                    // row style's ForeColor. Otherwise the grid's default cell font and colour are
                    // used.
                    if (dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                    {
                        m_Style = dgvReport.DefaultCellStyle.Font.Style;
                        m_FontFamily = dgvReport.DefaultCellStyle.Font.FontFamily;
                        m_Size = dgvReport.DefaultCellStyle.Font.Size;
                        brush = new SolidBrush(dgvReport.DefaultCellStyle.ForeColor);
                    }
                    else
                    {
                        m_Style = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                        m_FontFamily = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                        m_Size = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                        brush = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                    }
                    

                    if (dgvReport.Columns[FirstColumnIndex].Visible == true)
                    {
                        str = dgvReport.Rows[PrintRowIndex].Cells[FirstColumnIndex].FormattedValue.ToString();

                        switch (dgvReport.Columns[idx].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.BottomRight:
                                prnfnt = new Font(m_FontFamily, m_Size, m_Style);
                                FormatRightAlign(ref FirstColumnPosition, prnfnt, dgvReport.Columns[FirstColumnIndex].Width, e, ref str, ref width);
                                break;
                            default:
                                prnfnt = new Font(m_FontFamily, m_Size, m_Style);
                                FormatLeftAlign(ref FirstColumnPosition, prnfnt, dgvReport.Columns[FirstColumnIndex].Width, e, ref str, ref width);
                                break;
                        }

                        // The last grid row is printed in the grid font made bold, which replaces
                        // the row or default font chosen above.
                        if (PrintRowIndex == dgvReport.Rows.Count - 1)
                        {

                            prnfnt = new Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Bold);
                        }

                        if (chkPrintLineBetweenCols.Checked)
                            e.Graphics.DrawLine(pen1, xPosition, yPosition, xPosition, yPosition + rowHeight);



                        // Cell padding shifts the text sideways by left minus right, with each
                        // side capped at 50. For example, padding of left 20 and right 5 moves the
                        // text 15 to the right, and left 80 with right 0 moves it 50.
                        int l=0,r=0,p=0;
                        if (dgvReport.Rows[PrintRowIndex].Cells[FirstColumnIndex].Style.Padding.Left > 50)
                        {
                            l = 50;
                        }
                        else
                        {
                            l = dgvReport.Rows[PrintRowIndex].Cells[FirstColumnIndex].Style.Padding.Left;
                        }

                        if (dgvReport.Rows[PrintRowIndex].Cells[FirstColumnIndex].Style.Padding.Right > 50)
                        {
                            r = 50;
                        }
                        else
                        {
                            r = dgvReport.Rows[PrintRowIndex].Cells[FirstColumnIndex].Style.Padding.Right;
                        }

                        p = l - r;
                        

                        if (width == 0)
                        {
                           
                            e.Graphics.DrawString(str, prnfnt, brush, new System.Drawing.RectangleF(xPosition + p, yPosition, xPosition + dgvReport.Columns[FirstColumnIndex].Width, yPosition + rowHeight));
                            xPosition = xPosition + dgvReport.Columns[idx].Width;                            

                        }
                        else
                        {
                           
                            e.Graphics.DrawString(str, prnfnt, brush, new System.Drawing.RectangleF(FirstColumnPosition + p, yPosition, xPosition + dgvReport.Columns[FirstColumnIndex].Width, yPosition + rowHeight));

                            xPosition = xPosition + dgvReport.Columns[idx].Width;

                        }

                    }
                }

                    // After each row, x returns to the left margin and y moves down one rowHeight.
                    // The row line spans the table width, and the right border joins the header
                    // row's top to the new y.
                    xPosition = printDocument1.DefaultPageSettings.Margins.Left;
                    yPosition += rowHeight;
                    if (chkPrintLineBetweenRow.Checked)
                        e.Graphics.DrawLine(pen1, xPosition, yPosition, TotalHeaderWidth, yPosition);

                    if (chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(pen1, TotalHeaderWidth, PreviousXPosition, TotalHeaderWidth, yPosition);

                    PrintRowIndex = PrintRowIndex + 1;
            }
        }


        /// <summary>
        /// Drops characters from the front of str until it measures no wider than width, or is
        /// empty. It then moves X right by the remaining gap and returns that gap in wid. For
        /// example, a 100-wide column with text measuring 60 gives X += 40 and wid = 40.
        /// </summary>
        void FormatRightAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
        float r;

            SizeF sz;
            sz = new SizeF();

            sz = e.Graphics.MeasureString(str, Fnt);
            while ((width < sz.Width) && (str.Length > 0))
            {
                str = str.Substring(1);
                sz = e.Graphics.MeasureString(str, Fnt);
            }

            r = e.Graphics.MeasureString(str, Fnt).Width;
            wid = width - r;
            X = X + (width - r);
        }

        /// <summary>
        /// Drops characters from the end of str until it fits width or is empty. X and wid keep the
        /// values the caller set, so the text is drawn at the column's left edge.
        /// </summary>
        void FormatLeftAlign(ref float X, Font Fnt, float width, PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF sz;
            sz = new SizeF();

            sz = e.Graphics.MeasureString(str, Fnt);
            while ((width < sz.Width) && (str.Length > 0))
            {
                str = str.Substring(0, str.Length - 1);
                sz = e.Graphics.MeasureString(str, Fnt);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only moves keyboard focus to the grid.
            dgvReport.Focus();
        }

        private void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter looks for the next row, from SearchRowIndex downward, in which any visible cell
        /// contains the search text. The comparison upper-cases both sides and removes every dash,
        /// so "ab-12" matches a cell showing "XAB12-9". A hit selects the row, scrolls to it and
        /// moves SearchRowIndex past it, so pressing Enter again finds the following match.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                try
                {
                    // Clicking a column header stores a RowIndex of -1 through
                    // dgvReport_CellClick; this resets it to the first row.
                    if (SearchRowIndex < 0)
                        SearchRowIndex = 0;
                    // Blank or all-space text searches nothing. Otherwise the untrimmed text,
                    // spaces included, is what gets matched.
                    if (txtSearch.Text.Trim() == "")
                        return;


                    for (int i = SearchRowIndex; i < dgvReport.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvReport.Columns.Count; j++)
                        {
                            if (dgvReport.Columns[j].Visible)
                            {

                                if (dgvReport.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Replace("-", "").Contains(txtSearch.Text.Replace("-", "").ToUpper()))
                                {
                                    SearchRowIndex = i+1;

                                    dgvReport.Rows[i].Selected = true;
                                    dgvReport.FirstDisplayedScrollingRowIndex = i;


                                    return;
                                }
                            }
                        }
                    }

                    // Nothing matched between the start row and the end of the grid, so the next
                    // Enter starts again from the first row.
                    SearchRowIndex = 0;
                }
                catch (Exception ex)
                {
                }

            }
        }

        private void dgvReport_RowEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked row becomes the search start, so the next search also checks the clicked
            // row itself.
            SearchRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Builds a fixed-width character printout through DrafPrinter. It writes bold header lines
        /// and the report title, bold column headers in display order, a dash underline, and then
        /// every visible row, with the last row in bold. The printer name and batch file come from
        /// the LocalPrinterName and PrintBatchFile app settings; if either key is missing, ToString
        /// on null throws and the catch ends the method with nothing printed.
        /// </summary>
        private void btnDosPrint_Click(object sender, EventArgs e)
        {
            try
            {
                string printername;
                printername = ConfigurationSettings.AppSettings["LocalPrinterName"].ToString();
                ValvoLio.DrafPrinter Ept = new DrafPrinter(printername, 0, 0, false);
                Ept.EjectLines = 5;
                Ept.PrintBatchFileName = ConfigurationSettings.AppSettings["PrintBatchFile"].ToString();


                int PrintFlag, RepLen;

                PrintFlag = 0;
                RepLen = 0;

                string SpaceString = "                                                    ";
                int CLine;
                CLine = 0;

                string UnderLine = "------------------------------------------------------------------------------------------------------";
                string ColHeader = "";

                Ept.Bold = true;
                Ept.WriteLine(HeaderFooter.Header7,0); 

                Ept.WriteLine(HeaderFooter.Header8,0);

                Ept.WriteLine(HeaderFooter.Header9,0);
                Ept.WriteLine("", 0);
                Ept.WriteLine(lblReportTitle.Text,0);

                // FontSize is set to 10 only after the header lines and title have been written.
                Ept.FontSize = 10;


                int ColPos;
                int VisColNo;
                ColPos = -1;
                dgvReport.SortDisplayOrderColumns();
                int SelColPos = -1;
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    ColPos = dgvReport.GetColumnIndexByDisplayIndex(i);
                    SelColPos = ColPos;
                    // Columns that are hidden or zero wide get no space in the printout.
                    if (dgvReport.Columns[ColPos].Visible && dgvReport.Columns[ColPos].Width > 0)
                    {

                        // RepLen can be larger than the 52-space pad plus the text when a column
                        // is very wide, so the padded text is widened to RepLen before it is cut.
                        RepLen = dgvReport.Columns[ColPos].Width / 8;
                        // Each column gets RepLen characters. For example, a 100-wide
                        // right-aligned column gives 12: "Total" behind the spaces keeps its last
                        // 12 characters, which is seven spaces then "Total". Left and centre
                        // alignment put the spaces after the text and keep the first 12, so "Name"
                        // becomes "Name" plus eight spaces.
                        switch (dgvReport.Columns[ColPos].DefaultCellStyle.Alignment)
                        {
                            case DataGridViewContentAlignment.BottomRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.TopRight:
                                // The header is taken from the column at ColPos, which is already
                                // mapped from the display position; the cell values below are
                                // read by display position ij, which RowColValues maps itself.
                                ColHeader = (SpaceString + dgvReport.Columns[ColPos].HeaderText).PadLeft(RepLen);
                                ColHeader = ColHeader.Substring(ColHeader.Length - RepLen, RepLen);

                                break;
                            case DataGridViewContentAlignment.BottomCenter:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.TopCenter:
                                ColHeader = (dgvReport.Columns[ColPos].HeaderText + SpaceString).PadRight(RepLen);
                                ColHeader = ColHeader.Substring(0, RepLen);
                                break;
                            default:
                                ColHeader = (dgvReport.Columns[ColPos].HeaderText + SpaceString).PadRight(RepLen);
                                ColHeader = ColHeader.Substring(0, RepLen);
                                break;
                        }

                        Ept.Write(ColHeader, CLine);
                        // CLine is the running character offset passed with each piece. Each
                        // column takes RepLen characters plus one separator, so after columns of
                        // 12 and 10 characters it stands at 24.
                        CLine = CLine + RepLen + 1;
                    }
                }


                // The underline is exactly CLine dashes long. The dash string is padded with more
                // dashes when the header row is longer, then cut to CLine.
                Ept.Write(UnderLine.PadRight(CLine, '-').Substring(0, CLine), 0);
                Ept.Bold = false;

                for (int Rr = 0; Rr < dgvReport.Rows.Count; Rr++)
                {
                    CLine = 0;

                    if (!dgvReport.Rows[Rr].Visible)
                    {
                        continue;
                    }


                    // Bold is switched on for the last grid row and stays on, since no row
                    // follows. If that row is hidden, the continue above skips it before this
                    // point.
                    if (Rr == dgvReport.Rows.Count - 1)
                        Ept.Bold = true;


                    // Cells use the same RepLen, alignment padding and CLine stepping as the
                    // headers, so each value lines up under its header.
                    for (int ij = 0; ij < dgvReport.Columns.Count; ij++)
                    {
                        ColPos = dgvReport.GetColumnIndexByDisplayIndex(ij);
                        SelColPos = ColPos;
                        VisColNo = SelColPos;

                        if (dgvReport.Columns[VisColNo].Visible && dgvReport.Columns[VisColNo].Width > 0)
                        {
                            RepLen = dgvReport.Columns[VisColNo].Width / 8;
                            switch (dgvReport.Columns[VisColNo].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.BottomRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.TopRight:
                                    ColHeader = (SpaceString + dgvReport.RowColValues(Rr, ij)).PadLeft(RepLen);
                                    ColHeader = ColHeader.Substring(ColHeader.Length - RepLen, RepLen);

                                    break;
                                case DataGridViewContentAlignment.BottomCenter:
                                case DataGridViewContentAlignment.MiddleCenter:
                                case DataGridViewContentAlignment.TopCenter:
                                    ColHeader = (dgvReport.RowColValues(Rr, ij) + SpaceString).PadRight(RepLen);
                                    ColHeader = ColHeader.Substring(0, RepLen);
                                    break;
                                default:
                                    ColHeader = (dgvReport.RowColValues(Rr, ij) + SpaceString).PadRight(RepLen);
                                    ColHeader = ColHeader.Substring(0, RepLen);
                                    break;
                            }

                            Ept.Write(ColHeader, CLine);
                            CLine = CLine + RepLen + 1;
                        }
                    }
                }
                // Print is called once, after every header and row has been written.
                Ept.Print();
            }
            catch (Exception ex)
            {
            }
        }

        private void PrintWinPrint()
        {
            try
            {
                printDialog1.AllowSomePages = true;
                printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
                printDialog1.Document = printDocument1;
                DialogResult Result = printDialog1.ShowDialog();
                // Empty margin boxes are refilled with 0.8 before parsing, so the boxes show the
                // values that were used.
                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.8";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.8";
                int LeftMargin = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int TopMargin = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);
                if (LeftMargin < 0) LeftMargin = 0;
                if (TopMargin < 20) TopMargin = 20;
                // One value serves both left and right, and another serves both top and bottom.
                System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(LeftMargin, LeftMargin, TopMargin, TopMargin);
                printDocument1.DefaultPageSettings.Margins = m;
                if (Result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Moves the shared options panel back onto the report form before hiding the host window,
        /// so the next ShowPrintOptionForm can move it again. The host window is only hidden, not
        /// closed.
        /// </summary>
        private void HidePrintOptionForm()
        {

            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            frmPrintOption.Hide();
        }

        
        
        /// <summary>
        /// Each call builds a new modeless Form that hosts the shared options panel, unless the
        /// previous one is still showing, which is then brought to the front. Moving the
        /// panel into it takes it off the report form; HidePrintOptionForm returns it.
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
            frmPrintOption.Text = "Print Options";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                frmPrintOption.Show();
            }
            catch (Exception ex)
            {
            }

        }

        private void btnGraphicPrint_Click(object sender, EventArgs e)
        {
            
            ShowPrintOptionForm();
            
        }

        /// <summary>
        /// Fires at the start of every print or preview run, so each run begins at the first row.
        /// Without this, a print that follows a preview would start after the last row.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PrintRowIndex = 0;
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the options as one comma-separated line in PrintOptions.pof under
        /// General.APPLICATIONFOLDER, in this order: column lines, row lines, left margin, top
        /// margin, landscape. An example line is "True,False,0.8,0.8,False". Each save overwrites
        /// the file, and a write failure is ignored.
        /// </summary>
        private void setDefaultPrinterSettings()
        {
            try
            {
                string PrinterOptions = chkPrintLineBetweenCols.Checked.ToString() + "," + chkPrintLineBetweenRow.Checked.ToString() + "," + txtLeftMargin.Text + "," + txtTopMargin.Text + "," + chkLandscape.Checked.ToString();
                StreamWriter sw = new StreamWriter(General.APPLICATIONFOLDER + "PrintOptions.pof");
                sw.Write(PrinterOptions);
                sw.Close();
                
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Reads the first line of the same file and applies its first four fields; the landscape
        /// field is not applied here. A missing file, an empty file or a line with fewer than four
        /// fields throws into the catch. Any values already applied then stay, and the 0.8 fallback
        /// for empty margins is skipped.
        /// </summary>
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string str="";
                StreamReader sw = new StreamReader(General.APPLICATIONFOLDER + "PrintOptions.pof");
                str = sw.ReadLine();
                sw.Close();

                if(str!="")
                {
                    string[] arr = str.Split(',');
                    chkPrintLineBetweenCols.Checked = Convert.ToBoolean(arr[0].ToString());
                    chkPrintLineBetweenRow.Checked = Convert.ToBoolean(arr[1].ToString());
                    txtLeftMargin.Text = arr[2].ToString();
                    txtTopMargin.Text = arr[3].ToString();
                }

                if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.8";
                if (txtTopMargin.Text == "") txtTopMargin.Text = "0.8";
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Shows the print dialog first. Whatever it returns, the method then applies margins,
        /// landscape and the chosen print range, and opens the preview at 100% zoom in a 900 x 700
        /// window. Margins here go through General.Val and are only clamped at 0. There is no
        /// catch, so an exception reaches the caller, and rendering the preview runs BeginPrint and
        /// PrintPage.
        /// </summary>
        private void PrintPreview()
        {

            printDialog1.Document = printDocument1;
            printDialog1.AllowSomePages = true;
            DialogResult Result = printDialog1.ShowDialog();
            if (txtLeftMargin.Text == "") txtLeftMargin.Text = "0.8";
            if (txtTopMargin.Text == "") txtTopMargin.Text = "0.8";
            int LeftMargin = Convert.ToInt32(General.Val(txtLeftMargin.Text) * 100);
            int TopMargin = Convert.ToInt32(General.Val(txtTopMargin.Text) * 100);
            if (LeftMargin < 0) LeftMargin = 0;
            if (TopMargin < 0) TopMargin = 0;
            System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(LeftMargin, LeftMargin, TopMargin, TopMargin);
            printDocument1.DefaultPageSettings.Margins = m;
            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
            printDocument1.PrinterSettings.PrintRange = printDialog1.PrinterSettings.PrintRange;
            printPreviewDialog1.Document = printDocument1;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;
            printPreviewDialog1.ShowDialog();

            
        }

        /// <summary>
        /// Like Print, this only opens the options window; the preview starts from that window's
        /// Preview button.
        /// </summary>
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
        /// The panel is handed back first, and the options are saved before the print dialog opens,
        /// so they persist even if printing is cancelled.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            
                // Saves the options before previewing, as the Print button does.
                setDefaultPrinterSettings();
                PrintPreview();
            
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lowers the left margin text by 0.1 inch, so 0.8 steps to about 0.7. No lower bound
        /// applies here; the print code clamps negative margins.
        /// </summary>
        private void updownLeftMargin_DownClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtLeftMargin.Text);
            val -= 0.1;
            txtLeftMargin.Text = val.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Raises the left margin text by 0.1 inch, with no upper bound here.
        /// </summary>
        private void updownLeftMargin_UpClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtLeftMargin.Text);
            val += 0.1;
            txtLeftMargin.Text = val.ToString();
        }

        /// <summary>
        /// Raises the top margin text by 0.1 inch.
        /// </summary>
        private void updownTopMargin_UpClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtTopMargin.Text);
            val += 0.1;
            txtTopMargin.Text = val.ToString();
        }

        /// <summary>
        /// Lowers the top margin text by 0.1 inch. A result below 0.2 is raised to 20 hundredths
        /// when printing, but is only clamped at 0 for preview.
        /// </summary>
        private void updownTopMargin_DownClick(object myObject, string ButtonName)
        {
            double val = 0;
            val = General.Val(txtTopMargin.Text);
            val -= 0.1;
            txtTopMargin.Text = val.ToString();
        }

        /// <summary>
        /// Toggles between scrolling to the last row and back to the first, swapping the button
        /// caption each time. The scroll assignment comes first, so any exception it raises leaves
        /// both the flag and the caption unchanged.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (GotoLastClicked == false)
                {
                    dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                    GotoLastClicked = true;
                    toolStripButton2.Text = "Goto First";

                }
                else
                {
                    dgvReport.FirstDisplayedScrollingRowIndex = 0;
                    GotoLastClicked = false;
                    toolStripButton2.Text = "Goto Last";
                }
            }
            catch (Exception ex)
            { }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            dgvReport.ToPDF();
        }

        /// <summary>
        /// Copies the form's RightToLeft setting, not the tool strip's, onto the title group box
        /// and label whenever the tool strip's setting changes.
        /// </summary>
        private void tsButtons_RightToLeftChanged(object sender, EventArgs e)
        {
            groupBox1.RightToLeft = this.RightToLeft;
            lblReportTitle.RightToLeft = this.RightToLeft;
        }

        private void rbSelection_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbFiltering_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on a worker thread. The worker itself is handed to ToExcelFast, and progress and
        /// cancellation pass through that object.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            dgvReport.ToExcelFast(lblReportTitle.Text,ref backgroundWorker1);
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Raised on the thread that started the worker, so the bar is updated directly.
            progressBar1.Value = e.ProgressPercentage;
            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs after success, failure or cancellation alike. Hiding the bar also hides the
            // Cancel link.
            progressBar1.Visible = false;
        }

        private void cancelExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending; the export ends when DoWork returns.
            backgroundWorker1.CancelAsync();
        }

        private void lnkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same cancellation request as the Cancel Export menu item.
            backgroundWorker1.CancelAsync();
        }

        private void progressBar1_VisibleChanged(object sender, EventArgs e)
        {
            // Ties the Cancel link's visibility to the progress bar, so the link shows only while
            // the bar does.
            lnkCancel.Visible = progressBar1.Visible;
        }

        private void lblReportTitle_Click(object sender, EventArgs e)
        {

        }

        private void lblReportTitle_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the bar 5 px to the right of the auto-sized title and the link 5 px to the
            // right of the bar. For example, a title ending at x 200 puts the bar at 205 and, with
            // the bar's 128 width, the link at 338.
            progressBar1.Left = lblReportTitle.Right + 5;
            lnkCancel.Left = progressBar1.Right + 5;
        }

        private void chkPrintLineBetweenCols_CheckedChanged(object sender, EventArgs e)
        {

        }
    }


}
