/*
 * Shows a DataTable in a grouping grid with a text box above each visible column for filtering,
 * exports the grid, and prints it either through a PrintDocument or through a line printer object.
 * SetDataTable stores the table in dtMaster, binds it, records ColCount and, on its first call,
 * allocates the txtSearchBox array. The Shown handler then builds the boxes and sets isLoaded.
 * Typing in a box rebuilds a DataView RowFilter from every non-empty box, rebinds the grid to a
 * filtered copy and refreshes the summary row. The print and preview buttons move pnlPrintOptions
 * into a modeless form; its buttons save the options to Print.cfg and start printing, and
 * PrintPage pages through the rows using PrintRowIndex, which BeginPrint resets.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace ZenbeVia.Windows.Forms
{
	/// <summary>
	/// Callers set ShowSummaryRow and call AddSummaryCols before SetDataTable. SetDataTable adds
	/// the blank summary row only when the flag is already set, and it fills that row at once from
	/// the registered columns.
	/// </summary>
	public class GroupReportForm : Form
    {
		#region Event Handlers

		private void ReportForm_Load(object sender, System.EventArgs e)
        {
            
		}
		private void dgvReport_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
		
		}
		private void tsBtnExcel_Click(object sender, System.EventArgs e)
        {
			// Passes FormCode to ToExcel, whereas the Excel menu item's handler passes the report
			// title.
			dgvReport.ToExcel(this.FormCode);
		}

        /// <summary>
        /// Runs on first display, so SetDataTable must have been called before Show. SetSearchBox
        /// fills the array that SetDataTable allocates; without that array its exception is
        /// swallowed and no boxes appear.
        /// </summary>
        private void ReportForm_Shown(object sender, EventArgs e)
        {
            
            SetSearchBox();
            // Sending the grid to the back of the z-order keeps the toolbar and panels on top of
            // it.
            dgvReport.SendToBack();
            dgvReport.LoadGridViewDesignSettings();
            // The boxes exist now, so ArrangeSearchBox may move them from here on.
            isLoaded = true;
            SetSummaryRowFormat();
        }
        /// <summary>
        /// Each call puts new TextBox instances into the array and adds them to Controls. Instances
        /// from an earlier call are not removed here.
        /// </summary>
        public void SetupSearchBox()
        {
            try
            {
                SetSearchBox();
            }
            catch (Exception exp)
            {

            }
        }
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void ReportForm_ResizeEnd(object sender, EventArgs e)
        {
            
        }

        private void ReportForm_Resize(object sender, EventArgs e)
        {
            // Keeps the grid filling the form below its fixed top. For example, a form 1000 wide
            // and 600 high with the grid top at 99 gives a grid 985 by 456.
            this.dgvReport.Width = this.Width - 15;
            this.dgvReport.Height = this.Height - this.dgvReport.Top - 45;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
          // Disposes the form directly, whereas the double-Escape path in ReportForm_KeyDown calls
          // Close.
          this.Dispose();
        }      

        #endregion

        #region Variables
        /// <summary>
        /// The unfiltered report table. SetSearchResult sets the RowFilter of its DefaultView and
        /// binds the grid to a copy, so the rows of this table stay as they are.
        /// </summary>
        public System.Data.DataTable dtMaster = new System.Data.DataTable();
        /// <summary>
        /// Indexed by grid column index. Slots for hidden columns stay null, so every loop over it
        /// checks Columns[i].Visible first.
        /// </summary>
        public TextBox[] txtSearchBox;
        /// <summary>
        /// Column count of the bound DataTable. SetSearchResult and ArrangeSearchBox use it to
        /// index both grid columns and search boxes, which assumes the two line up one to one.
        /// </summary>
        private int ColCount = 0;
        /// <summary>
        /// The first Escape sets this and a second consecutive Escape closes the form; any other
        /// key clears it.
        /// </summary>
        private bool EscPressed = false;
        /// <summary>
        /// Row where the next toolbar search starts. It is set one past a hit, reset to 0 when
        /// nothing is found, and set to a clicked row.
        /// </summary>
        private int SearchRowIndex = 0;
        /// <summary>
        /// Next grid row to print. It carries over between PrintPage calls so each page resumes
        /// where the last one stopped.
        /// </summary>
        private int PrintRowIndex = 0;
        private String _reportCode = "";
        /// <summary>
        /// Fixed capacity of 200 names. AddSummaryCols writes at SummaryColCount - 1, so a 201st
        /// name runs past the end of the array.
        /// </summary>
        private string[] SummaryCols=new string[200];
        /// <summary>
        /// Number of filled entries in SummaryCols. UnloadSearchTextBox resets it to 0.
        /// </summary>
        private int SummaryColCount=0;

        protected DataGridViewGrouping dgvReport;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public ContextMenuStrip contextMenuStrip1;
		public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton tsbClose;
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
        protected Label lblReportTitle;
        private Form frmPrintOption;
        private CheckBox chkLandscape;
        /// <summary>
        /// When true, SetDataTable appends a blank row and SetSummaryRowFormat writes column totals
        /// into the grid's last row and bolds it.
        /// </summary>
        public bool ShowSummaryRow;
        /// <summary>
        /// Gates ArrangeSearchBox. Shown, SetDataTable and DataBindingComplete set it true;
        /// SetSearchResult clears it while it rebinds.
        /// </summary>
        private bool isLoaded;
        public Panel pnlOptions;
        /// <summary>
        /// Ensures the search box array is allocated only on the first SetDataTable call.
        /// </summary>
        public bool ISFirsttime = true;
        public GroupBox groupBox1;
        public RadioButton rdExactMatch;
        public RadioButton rdContains;
        public RadioButton rdStartsWith;
        private ToolStripButton toolStripButton1;
        private Label label3;
        private System.ComponentModel.IContainer components;

        #endregion
        public GroupReportForm()
        {
            this.EscPressed = false;
            this.InitializeComponent();
            this.EscPressed = false;
			// Setting GridColor to the default cell background makes the cell borders the same
			// color as the cells.
			this.dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor; 
			this.dgvReport.MultiSelect = false;
			this.dgvReport.GridColor = dgvReport.DefaultCellStyle.BackColor; 
            // Runs after InitializeComponent because it writes saved options into the checkboxes
            // and margin boxes created there.
            LoadDefaultPrinterSettigns();
		}

        // Visual Studio generated Code
        #region Visual Studio generated Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupReportForm));
            this.lblReportTitle = new Label();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridViewGrouping();
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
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
            this.chkPrintLineBetweenRow = new CheckBox();
            this.pnlPrintOptions = new Panel();
            this.label3 = new Label();
            this.chkLandscape = new CheckBox();
            this.updownTopMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updownLeftMargin = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtTopMargin = new TextBox();
            this.txtLeftMargin = new TextBox();
            this.bntCancel = new Button();
            this.btnPreviewReport = new Button();
            this.btnPrintReport = new Button();
            this.chkPrintLineBetweenCols = new CheckBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.pnlOptions = new Panel();
            this.groupBox1 = new GroupBox();
            this.rdExactMatch = new RadioButton();
            this.rdContains = new RadioButton();
            this.rdStartsWith = new RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.lblReportTitle.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) 
            | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportTitle.ForeColor = System.Drawing.Color.Red;
            this.lblReportTitle.Location = new System.Drawing.Point(3, 1);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(35, 16);
            this.lblReportTitle.TabIndex = 10;
            this.lblReportTitle.Text = "label1";
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.ControlCode = null;
            this.dgvReport.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("resource.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReport.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReport.FirstVisibleWritableColumnIndex = 0;
            this.dgvReport.GridViewCode = null;
            this.dgvReport.LastKey = System.Windows.Forms.Keys.None;
            this.dgvReport.Location = new System.Drawing.Point(1, 99);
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
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(953, 38);
            this.tsButtons.TabIndex = 11;
            this.tsButtons.Text = "toolStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText});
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
            this.btnExportExcel.Text = "to Excel as .xlsx";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(169, 22);
            this.btnExportPDF.Text = "to PDF";
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "to Text Format";
            this.btnExportText.Visible = false;
            this.btnExportText.Click += new System.EventHandler(this.btnExportText_Click);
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
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(61, 35);
            this.toolStripButton1.Text = "Search";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            this.chkPrintLineBetweenRow.Text = "Print line Between Row";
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
            this.label3.Text = "*(Pls select the starting of page in the printer)";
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
            this.txtTopMargin.Text = "0.2";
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
            this.txtLeftMargin.Text = "0.2";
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
            this.chkPrintLineBetweenCols.Text = "Print line Between Columns";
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
            // pnlOptions
            // 
            this.pnlOptions.ControlCode = null;
            this.pnlOptions.Controls.Add(this.lblReportTitle);
            this.pnlOptions.Location = new System.Drawing.Point(1, 37);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlOptions.Size = new System.Drawing.Size(741, 21);
            this.pnlOptions.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.rdExactMatch);
            this.groupBox1.Controls.Add(this.rdContains);
            this.groupBox1.Controls.Add(this.rdStartsWith);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(275, 1); 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(248, 37);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search Patter";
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);

            // 
            // ReportForm
            // 
            this.ClientSize = new System.Drawing.Size(953, 471);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlPrintOptions);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.pnlOptions);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.CloseOnEscape = false;
            this.KeyPreview = true;
            this.Name = "ReportForm";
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
		#endregion
        public string ReportCode
        {
            get
            {
                return _reportCode;
            }
            set
            {
                _reportCode = value;
            }
        }
		#region Public Methods
        /// <summary>
        /// Appends without checking for duplicates. The name must match a grid column name, because
        /// SetSearchResult and SetSummaryRowFormat look it up through Cells[name].
        /// </summary>
        public void AddSummaryCols(string ColName)
        {
            SummaryColCount = SummaryColCount + 1;
            SummaryCols[SummaryColCount - 1] =ColName;
        }

        /// <summary>
        /// Same append pattern on the grid's own array and counter, so its capacity is whatever the
        /// grid allocated.
        /// </summary>
        public void AddNonGroupingCols(String ColName)
        {
            dgvReport.NonGroupingColCount = dgvReport.NonGroupingColCount + 1;
            dgvReport.NonGroupingCols[dgvReport.NonGroupingColCount - 1] = ColName;

        }
        /// <summary>
        /// Compares names case-insensitively through ToUpper, so "amount" matches a registered
        /// "Amount". It returns on the first match and false when none are registered.
        /// </summary>
        public bool IsSummaryCols(string ColName)
        {
            bool ret = false;

            for (int i = 0; i < SummaryColCount; i++)
            {
                if (ColName.ToUpper() == SummaryCols[i].ToUpper())
                {
                    return true;
                }
            }

            return ret;
        }
        /// <summary>
        /// Builds a string that starts with a comma, for appending to a column list. For Amount and
        /// Qty it gives ",sum(Amount) as Amount,sum(Qty) as Qty"; with no summary columns it gives
        /// "". Names are inserted unquoted.
        /// </summary>
        public string GetSummaryColsFormatted()
        {
            string ret = "";

            for (int i = 0; i < SummaryColCount; i++)
            {
                ret = ret + ",sum("+SummaryCols[i]+ ") as " +SummaryCols[i]+ "";

            }
            return ret;
        }
		private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
             try
            {
                // Uses the report title as the export name; any exception from the export is
                // swallowed.
                dgvReport.ToExcel(this.lblReportTitle.Text);
            }
            catch (Exception exp)
            {

            }
		}

		private void btnExportText_Click(object sender, System.EventArgs e)
        {
			dgvReport.ToTextFile();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Click and ButtonClick both call ShowPrintOptionForm. If both fire, the second call
            // finds the options form visible and only activates it.
            ShowPrintOptionForm();
		} 
		
		/// <summary>
		/// Renders one page: three header lines, the title, the column headings, then rows from
		/// PrintRowIndex until the page is full. It returns with HasMorePages set so the next call
		/// continues from the same row, and every page repeats the headers and headings.
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{		
			
            float X=0f, Y=0f;
            float Wid = 0f;
			int rowHeight=0;

			rowHeight = dgvReport.ColumnHeadersHeight;
			// Row height is the larger of the header height and the height of row 0; an empty grid
			// uses the header height.
			if(dgvReport.Rows.Count > 0 && dgvReport.Rows[0].Height > rowHeight)
				rowHeight = dgvReport.Rows[0].Height;

			// One-pixel black pen for the optional column and row rules.
			Pen p = new Pen(System.Drawing.Color.Black,1);
            System.Drawing.Font prnFont = new System.Drawing.Font(dgvReport.Font.Name, 14, System.Drawing.FontStyle.Bold);
			X= printDocument1.DefaultPageSettings.Margins.Left;
			Y = printDocument1.DefaultPageSettings.Margins.Top;

            // The first header line is drawn 14-point bold; the next two use the grid's font size
            // in bold, 20 and then 18 units lower.
            e.Graphics.DrawString(HeaderFooter.Header7, prnFont, System.Drawing.Brushes.Black, X, Y);
            prnFont = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold);
            Y = Y + 20f;
            e.Graphics.DrawString(HeaderFooter.Header8, prnFont, System.Drawing.Brushes.Black, X, Y);
            
            Y = Y + 18f;
            e.Graphics.DrawString(HeaderFooter.Header9, prnFont, System.Drawing.Brushes.Black, X, Y);

            // After the header block, the title and the headings each take one rowHeight, plus one
            // unit of space before the headings.
            Y = Y + rowHeight;

            prnFont = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString(this.lblReportTitle.Text, prnFont, System.Drawing.Brushes.Black, X, Y);          

			Y = Y + rowHeight;
			Y = Y + 1;


			float Xs=X;
			int columnindex =-1;
            // GetColumnIndexByDisplayIndex maps display position i to a column index, so columns
            // print in the order the user arranged them on screen.
            dgvReport.SortDisplayOrderColumns();
			for (int i=0;i< dgvReport.Columns.Count;i++)
			{
                columnindex = dgvReport.GetColumnIndexByDisplayIndex(i);
                prnFont = new System.Drawing.Font(dgvReport.ColumnHeadersDefaultCellStyle.Font.Name, dgvReport.ColumnHeadersDefaultCellStyle.Font.Size, System.Drawing.FontStyle.Bold);
                int cIndex = columnindex;
                
				
                Wid = 0;
                Xs = X;
                if (dgvReport.Columns[cIndex].Visible)
                {
                    string strHeading = dgvReport.Columns[cIndex].HeaderText;
                    // Right-aligned columns are shifted so the text ends at the column's right
                    // edge. All other alignments are trimmed from the end and start at the left
                    // edge.
                    switch (dgvReport.Columns[cIndex].DefaultCellStyle.Alignment)
                    {
                        case System.Windows.Forms.DataGridViewContentAlignment.TopRight:
                        case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight:
                        case System.Windows.Forms.DataGridViewContentAlignment.BottomRight:

                            FormatRightAlign(ref Xs, prnFont, dgvReport.Columns[cIndex].Width, e, ref strHeading, ref Wid);
                            break;
                        default:

                            FormatLeftAlign(ref Xs, prnFont, dgvReport.Columns[cIndex].Width, e, ref strHeading, ref Wid);
                            break;
                    }

                    if (chkPrintLineBetweenCols.Checked)
                        e.Graphics.DrawLine(p, X, Y, X, Y + rowHeight);
                    // Wid is reset for each column and only FormatRightAlign sets it, so a nonzero
                    // Wid means the shifted Xs is used. Text that exactly fills the column gives
                    // Wid 0 and is drawn at X, which is the same point.
                    if (Wid != 0)
                    {
                        e.Graphics.DrawString(strHeading, prnFont, System.Drawing.Brushes.Black, Xs, Y);
                        X = X + dgvReport.Columns[cIndex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(strHeading, prnFont, System.Drawing.Brushes.Black, X, Y);
                        X = X + dgvReport.Columns[cIndex].Width;
                    }

                }
			}
			prnFont = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Regular);
			if(chkPrintLineBetweenRow.Checked)
				e.Graphics.DrawLine(p,dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left,Y,dgvReport.DisplayRectangle.Right ,Y);

			Y = Y + rowHeight;
			X = printDocument1.DefaultPageSettings.Margins.Left;
			if(chkPrintLineBetweenRow.Checked)
				e.Graphics.DrawLine(p,dgvReport.DisplayRectangle.Left + printDocument1.DefaultPageSettings.Margins.Left,Y,dgvReport.DisplayRectangle.Right ,Y);

			Y=Y + 1;
			// Hidden rows are skipped but still advance PrintRowIndex, so a filtered-out row is
			// never printed on a later page.
			while(PrintRowIndex < dgvReport.Rows.Count)
			{

				if(!dgvReport.Rows[PrintRowIndex].Visible)
				{
					PrintRowIndex ++;
					continue;
				}

				// Page break test. For example, a portrait page 1100 high with a top and bottom
				// margin of 20 has MarginBounds.Bottom 1080, so rows stop once Y passes 1080 - 20
				// - 10 = 1050.
				if (Y > e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10)  
				{
					e.HasMorePages = true; 
					return;
				}
				X = printDocument1.DefaultPageSettings.Margins.Left;
				Brush brush1 = new SolidBrush(Color.Black);

				for(int i=0;i<dgvReport.Columns.Count;i++)
				{
                    columnindex = dgvReport.GetColumnIndexByDisplayIndex(i);
                    int cIndex = columnindex;
				
                    string s = "";
                    System.Drawing.FontStyle fntStyle;
                    System.Drawing.FontFamily fntFamily;
                    float fntSize;

                    Wid = 0;
                    Xs = X;
					// A row with no font of its own uses the grid's default font and color;
					// otherwise its own font and fore color are used.
					if(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font==null)
					{
						fntStyle=dgvReport.DefaultCellStyle.Font.Style;
						fntFamily=dgvReport.DefaultCellStyle.Font.FontFamily;
						fntSize = dgvReport.DefaultCellStyle.Font.Size;
						brush1=new SolidBrush( dgvReport.DefaultCellStyle.ForeColor);
					}
					else
					{
						fntStyle=dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
						fntFamily=dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
						fntSize = dgvReport.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                        brush1 = new SolidBrush(dgvReport.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);

					}
					if(dgvReport.Columns[cIndex].Visible)
					{
						// FormattedValue prints the text as the grid displays it, with column
						// formatting applied.
						s =dgvReport.Rows[PrintRowIndex].Cells[cIndex].FormattedValue.ToString();
						switch(dgvReport.Columns[cIndex].DefaultCellStyle.Alignment)
						{
							case System.Windows.Forms.DataGridViewContentAlignment.TopRight:
							case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight:
							case System.Windows.Forms.DataGridViewContentAlignment.BottomRight:
						
                                prnFont = new System.Drawing.Font(fntFamily, fntSize, fntStyle);
								FormatRightAlign(ref Xs,prnFont, dgvReport.Columns[cIndex].Width,e,ref s,ref Wid);
						
								break;
							default:
								prnFont = new System.Drawing.Font(fntFamily, fntSize, fntStyle);
								FormatLeftAlign(ref Xs,prnFont,dgvReport.Columns[cIndex].Width,e,ref s,ref Wid);
								break;
						}
					
						// The last grid row is drawn in the grid font in bold. This replaces
						// prnFont after the width trimming above was measured with the row's own
						// font.
						if(PrintRowIndex == dgvReport.Rows.Count - 1)
						{
                            prnFont = new System.Drawing.Font(dgvReport.Font.Name, dgvReport.Font.Size, System.Drawing.FontStyle.Bold);
						}
                        if (chkPrintLineBetweenCols.Checked)
                            e.Graphics.DrawLine(p, X, Y, X , Y + rowHeight);

                        if (Wid != 0)
                        {
                            e.Graphics.DrawString(s, prnFont, brush1, new RectangleF(Xs, Y, X + dgvReport.Columns[cIndex].Width, Y + rowHeight));
                            X = X + dgvReport.Columns[cIndex].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(s, prnFont, brush1, new RectangleF(X, Y, X+ dgvReport.Columns[cIndex].Width, Y + rowHeight));
                            X = X + dgvReport.Columns[cIndex].Width;
                        } 
					}
					
				}
				// Each row moves down one rowHeight; the optional row rule is drawn 2 units above
				// the next row's top.
				X = printDocument1.DefaultPageSettings.Margins.Left;
				Y = Y+rowHeight;
				if(chkPrintLineBetweenRow.Checked)
					e.Graphics.DrawLine(p,X, Y - 2, dgvReport.DisplayRectangle.Right ,Y - 2);
				PrintRowIndex++;
			}
		}


        /// <summary>
        /// Drops leading characters until the text fits the column, then moves X right by the space
        /// left over and returns that space in wid. For example, a 100-wide column with text
        /// measuring 130 loses characters from the front until the text measures, say, 96, so X
        /// moves right by 4 and wid is 4. An empty string ends the loop.
        /// </summary>
        private void FormatRightAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF siz;
            siz = new SizeF();
            siz = e.Graphics.MeasureString(str, Fnt);
            while (width < siz.Width && str.Length > 0)
            {
                str = str.Substring(1);
                siz = e.Graphics.MeasureString(str, Fnt);
            }
            wid = width - siz.Width;
            X = X + (width - siz.Width);
        }

        /// <summary>
        /// Drops trailing characters until the text fits the width; X and wid are left unchanged.
        /// </summary>
        private void FormatLeftAlign(ref float X, System.Drawing.Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, ref string str, ref float wid)
        {
            SizeF siz;
            siz = new SizeF();
            siz = e.Graphics.MeasureString(str, Fnt);
            while (width < siz.Width && str.Length > 0)
            {
                str = str.Substring(0, str.Length - 1);
                siz = e.Graphics.MeasureString(str, Fnt);
            }
        }
		private void btnRefresh_Click(object sender, System.EventArgs e)
        {
			// Only returns focus to the grid; the designer keeps this button hidden.
			dgvReport.Focus();
		}
		#endregion

		#region Private Methods

		private void ReportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			// KeyPreview is on, so these keys reach the form even while a child control has focus.
			if(e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				if(this.EscPressed)
				{
					this.Close();
				}
				else
				{
					this.EscPressed = true;
				}
			}
			else
			{
				this.EscPressed = false;
			}
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                // F3 goes to the box of the first visible column, if the boxes are built.
                ForcustoSearchTextBox();
            }
		}

		private void txtSearch_Click(object sender, System.EventArgs e)
		{

		}

		private void txtSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter searches row by row from SearchRowIndex, checking each visible cell's
			// displayed text for the entered text without regard to case. For example, with hits
			// in rows 3 and 7, the first Enter selects row 3 and sets the index to 4. The next
			// selects row 7, the third finds nothing and resets to 0, and the fourth selects row 3
			// again.
			if(e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				try
				{
					if(txtSearch.Text.Trim()=="")
						return;
					for(int i=SearchRowIndex; i< dgvReport.Rows.Count;i++)
					{
						for(int j=0;j < dgvReport.Columns.Count; j++)
						{
							if(dgvReport.Columns[j].Visible)
							{
								if ( dgvReport.Rows[i].Cells[j].FormattedValue.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()))
								{
									SearchRowIndex = i + 1;
									dgvReport.Rows[i].Selected = true;
									dgvReport.FirstDisplayedScrollingRowIndex=i;
									return;
								}
							}
						}
					}
					SearchRowIndex = 0;
				}
				catch(Exception exp)
				{

				}
			}
		}

		private void dgvReport_RowEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}

		private void dgvReport_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			// The next toolbar search starts at the clicked row, so that row itself is searched
			// too.
			SearchRowIndex = e.RowIndex;
		}

		/// <summary>
		/// Produces a fixed-width text report. Each column gets its pixel width divided by 8 in
		/// characters, so a 100-pixel column gets 12. Columns are separated by one position, the
		/// heading block is bold and the last row is bold. Any exception abandons the whole print
		/// silently.
		/// </summary>
		private void btnDosPrint_Click(object sender, System.EventArgs e)
		{
            try
            {
                string DOSPrintPath = "";


                // Both app settings must be present; if one is missing the call throws and the
                // catch below ends the print.
                DOSPrintPath = System.Configuration.ConfigurationSettings.AppSettings["DOSPRINT"].ToString();
                
                ValvoLio.DrafPrinter drp;
                drp = new ValvoLio.DrafPrinter(DOSPrintPath,0,0,false);
                drp.EjectLines = 5;
                drp.PrintBatchFileName = System.Configuration.ConfigurationSettings.AppSettings["propertiesFolder"].ToString();

                int X = 0;
                int row = 0;
                string s = "--------------------------------------------------------------------------------------------------------------------------------------------";
                // The padding is 88 spaces; a column wider than about 88*8 px is padded further to
                // its width before it is cut.
                string sf = "                                                                                        ";
                int colWidth = 0;
                string strw = "";

                drp.Bold = true;
                drp.WriteLine(HeaderFooter.Header7, 0);
                drp.WriteLine(HeaderFooter.Header8, 0);
                drp.WriteLine(HeaderFooter.Header9, 0);
                drp.WriteLine("",0);
                drp.WriteLine(this.lblReportTitle.Text, 0);
                drp.FontSize = 10;

                int columnindex = -1;
                dgvReport.SortDisplayOrderColumns();
                int I = -1;

                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    columnindex = dgvReport.GetColumnIndexByDisplayIndex(i);
                    I = columnindex;
                    
                    if( !dgvReport.Columns[columnindex].Visible || dgvReport.Columns[columnindex].Width == 0)
                        continue;


                    // Columns that are hidden or 0 wide are skipped above, so colWidth here is the
                    // integer width / 8.
                    colWidth = dgvReport.Columns[columnindex].Width / 8;
                    
                    switch (dgvReport.Columns[columnindex].DefaultCellStyle.Alignment)
                    {
                        case System.Windows.Forms.DataGridViewContentAlignment.TopRight:
                        case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight:
                        case System.Windows.Forms.DataGridViewContentAlignment.BottomRight:
                            // Padding is put in front and the last colWidth characters are kept,
                            // so the text ends at the column edge. For example, "Amount" in 12
                            // characters becomes six spaces then "Amount", and a longer text keeps
                            // its last 12 characters.
                            strw = (sf + dgvReport.Columns[columnindex].HeaderText).PadLeft(colWidth);
                            strw = strw.Substring(strw.Length - colWidth, colWidth);
                            break;
                        case System.Windows.Forms.DataGridViewContentAlignment.TopCenter:
                        case System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter:
                        case System.Windows.Forms.DataGridViewContentAlignment.BottomCenter:
                            // Centered headings are laid out the same as left-aligned ones:
                            // padding is added after the text and the first colWidth characters
                            // are kept.
                            strw = (dgvReport.Columns[columnindex].HeaderText + sf).PadRight(colWidth);
                            strw = strw.Substring(0, colWidth);
                            break;
                        default:
                            strw = (dgvReport.Columns[columnindex].HeaderText + sf).PadRight(colWidth);
                            strw = strw.Substring(0, colWidth);
                            break;
                    }

                    drp.Write(strw, X);
                    X = X + colWidth + 1;
                }
                // X now holds the total heading width including separators, so the dashed rule is
                // cut to that width, capped at the rule's own length.
                drp.Write(s.Substring(0, Math.Min(X, s.Length)), 0);
                drp.Bold = false;
                for (row = 0; row < dgvReport.Rows.Count; row++)
                {
                    X = 0;
                    if (!dgvReport.Rows[row].Visible)
                    {
                        continue;
                    }
                    // Bold switches on for the last row, which holds the summary totals when
                    // ShowSummaryRow is set.
                    if (row == dgvReport.Rows.Count - 1)
                        drp.Bold = true;

                    for (int i = 0; i < dgvReport.Columns.Count; i++)
                    {
                        columnindex = dgvReport.GetColumnIndexByDisplayIndex(i);
                        I = columnindex;

                        if (!dgvReport.Columns[I].Visible || dgvReport.Columns[I].Width == 0)
                            continue;


                        colWidth = dgvReport.Columns[I].Width / 8;

                        switch (dgvReport.Columns[I].DefaultCellStyle.Alignment)
                        {
                            case System.Windows.Forms.DataGridViewContentAlignment.TopRight:
                            case System.Windows.Forms.DataGridViewContentAlignment.MiddleRight:
                            case System.Windows.Forms.DataGridViewContentAlignment.BottomRight:
                                strw = (sf + dgvReport.RowColValues(row, i)).PadLeft(colWidth);
                                strw = strw.Substring(strw.Length - colWidth, colWidth);
                                break;
                            case System.Windows.Forms.DataGridViewContentAlignment.TopCenter:
                            case System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter:
                            case System.Windows.Forms.DataGridViewContentAlignment.BottomCenter:
                                strw = (dgvReport.RowColValues(row, i) + sf).PadRight(colWidth);
                                strw = strw.Substring(0, colWidth);
                                break;
                            default:
                                strw = (dgvReport.RowColValues(row, i) + sf).PadRight(colWidth);
                                strw = strw.Substring(0, colWidth);
                                break;
                        }

                        drp.Write(strw, X);
                        X = X + colWidth + 1;
                    }
                }
                drp.Print();

            }
            catch (Exception exp)
            {

            }
		}

        private void PrintWinPrint()
        {
            try
            {
                // Landscape is set before the dialog opens, so the dialog starts with the
                // orientation chosen in the options panel.
                this.printDialog1.AllowSomePages = true;
                printDocument1.DefaultPageSettings.Landscape = this.chkLandscape.Checked;

                this.printDialog1.Document = this.printDocument1;
                DialogResult result = this.printDialog1.ShowDialog();

                if (txtLeftMargin.Text == "")
                    txtLeftMargin.Text = "0.2";

                if (txtTopMargin.Text == "")
                    txtTopMargin.Text = "0.2";

                int left = Convert.ToInt32(Convert.ToDouble(txtLeftMargin.Text) * 100);
                int top = Convert.ToInt32(Convert.ToDouble(txtTopMargin.Text) * 100);

                // A negative left margin is raised to 0 and a top margin below 20 is raised to 20.
                // The same values are used for the right and bottom margins.
                if (left < 0)
                    left = 0;
                if (top < 20)
                    top = 20;

                System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(left, left, top, top);
                printDocument1.DefaultPageSettings.Margins = m;

                // Margins are applied whatever the dialog result, but the document prints only
                // when the dialog returns OK.
                if (result == DialogResult.OK)
                {
                    printDocument1.Print();
                }
            }
            catch (Exception exp)
            {

            }
        }
		private void HidePrintOptionForm()
        {
            // Adding the panel back to this form removes it from the options form, so the same
            // panel is ready for the next ShowPrintOptionForm call.
            this.Controls.Add(pnlPrintOptions);
            pnlPrintOptions.Visible = false;
            // Relies on frmPrintOption being set, which holds because only the panel's buttons
            // call this method, and they are reachable only after ShowPrintOptionForm has run.
            frmPrintOption.Hide(); 
        }

        /// <summary>
        /// The same options panel is moved into a new modeless form on each call;
        /// HidePrintOptionForm moves it back to this form. Each call makes a new form, unless the
        /// previous one is still showing, in which case that one is brought to the front.
        /// </summary>
        private void ShowPrintOptionForm()
        {
            if (frmPrintOption != null && frmPrintOption.Visible)
            {
                frmPrintOption.Activate();
                return;
            }
            frmPrintOption = new Form();
            frmPrintOption.Controls.Add(this.pnlPrintOptions);
            pnlPrintOptions.Visible = true;
            frmPrintOption.ControlBox = false;
            frmPrintOption.Text = "Print Options Forms";
            frmPrintOption.StartPosition = FormStartPosition.CenterParent;
            // Moves the panel from its designer location to the top-left of the new form.
            pnlPrintOptions.Left = pnlPrintOptions.Top = 0;
            frmPrintOption.Width = 350;
            frmPrintOption.Height = 350;
            try
            {
                frmPrintOption.Show();
            }
            catch (Exception exp)
            {

            }
        }

        private void btnGraphicPrint_Click(object sender, System.EventArgs e)
        {
            ShowPrintOptionForm();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // A preview also runs the document, so resetting here makes each print and each
            // preview start from the first row.
            PrintRowIndex = 0;
        }

        private void btnPrint_ButtonClick(object sender, EventArgs e)
        {
            ShowPrintOptionForm();
        }
        private void setDefaultPrinterSettings()
        {
            try
            {
                string data = "";
                // One line of five comma-separated fields: column lines, row lines, left margin,
                // top margin and landscape, for example "True,False,0.2,0.2,True". A comma typed
                // into a margin box would shift the fields when they are read back.
                data = this.chkPrintLineBetweenCols.Checked.ToString() + "," + this.chkPrintLineBetweenRow.Checked.ToString() + "," +
                this.txtLeftMargin.Text + "," + this.txtTopMargin.Text + "," + this.chkLandscape.Checked.ToString();

                // The file is overwritten each time; a write error is swallowed and the previous
                // file stays.
                StreamWriter sw = new StreamWriter(General.APPLICATIONFOLDER + "\\Print.cfg");
                sw.Write(data);

                sw.Close();
            }
            catch (Exception exp)
            {

            }
        }
        private void LoadDefaultPrinterSettigns()
        {
            try
            {
                string data = "";
                StreamReader sr = new StreamReader(General.APPLICATIONFOLDER + "\\Print.cfg");

                // Only the first line is read. If the file is missing, or a field fails to parse,
                // the catch leaves the designer defaults, so the margins stay at 0.2.
                data = sr.ReadLine();
                sr.Close();
                if (data != "")
                {
                    string[] arrData = data.Split(',');
                    // Fields are applied in order, so a line with too few fields sets the earlier
                    // options before the index error stops it. The fifth field, landscape, is not
                    // read here, so chkLandscape keeps its designer value.
                    this.chkPrintLineBetweenCols.Checked = Convert.ToBoolean(arrData[0].ToString());
                    this.chkPrintLineBetweenRow.Checked = Convert.ToBoolean(arrData[1].ToString());
                    this.txtLeftMargin.Text = arrData[2].ToString();
                    this.txtTopMargin.Text = arrData[3].ToString();
                }
            }
            catch (Exception exp)
            {

            }
            
        }
        private void PrintPreview()
        {
            printDialog1.Document = printDocument1;
			printDialog1.AllowSomePages = true;

            DialogResult result = printDialog1.ShowDialog();

            if (txtLeftMargin.Text == "")
                txtLeftMargin.Text = "0.2";

            if (txtTopMargin.Text == "")
                txtTopMargin.Text = "0.2";

            // Same conversion from inches to hundredths as PrintWinPrint, but through General.Val,
            // and the top margin is only clamped at 0 here, where PrintWinPrint raises it to at
            // least 20.
            int left = Convert.ToInt32(General.Val(txtLeftMargin.Text) * 100);
            int top = Convert.ToInt32(General.Val(txtTopMargin.Text) * 100);

            if (left < 0)
                left = 0;
            if (top < 0)
                top = 0;

            System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(left, left, top, top);
            printDocument1.DefaultPageSettings.Margins = m;

            printDocument1.DefaultPageSettings.Landscape = chkLandscape.Checked;
            printPreviewDialog1.Document = printDocument1;

            // Preview opens at 100% zoom in a 900 by 700 window; ShowDialog renders the pages
            // through PrintPage.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.Width = 900;
            printPreviewDialog1.Height = 700;

            printPreviewDialog1.ShowDialog();
        }

        private void btnPreview_Click(object sender, System.EventArgs e)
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

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            this.Controls.Add(pnlPrintOptions);
            // The options are saved before the print dialog opens, so they are stored even if
            // printing is then cancelled.
            setDefaultPrinterSettings();
            PrintWinPrint();
        }

        private void btnPreviewReport_Click(object sender, EventArgs e)
        {
            HidePrintOptionForm();
            setDefaultPrinterSettings();
            PrintPreview();
        }

        private void updTopMargin_ValueChanged(object sender, EventArgs e)
        {

        }

        private void updownLeftMargin_DownClick(Object myObject, string ButtonName)
        {
            double value = 0;
            value = General.Val(txtLeftMargin.Text);
            // Steps the margin down by 0.1 inch with no lower bound; the clamps in PrintWinPrint
            // and PrintPreview apply only at print time.
            value = value - .1;
            txtLeftMargin.Text = value.ToString();
        }

        private void updownLeftMargin_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void updownLeftMargin_UpClick(Object myObject, string ButtonName)
        {
            double value = 0;

            value = General.Val(txtLeftMargin.Text);
            // Steps the left margin up by 0.1 inch, starting from whatever General.Val returns for
            // the current text.
            value = value + .1;
            txtLeftMargin.Text = value.ToString();            
        }

        private void updownTopMargin_UpClick(Object myObject, string ButtonName)
        {
            double value = 0;

            value = General.Val(txtTopMargin.Text);
            // Same 0.1-inch step up for the top margin.
            value = value + .1;
            txtTopMargin.Text = value.ToString();
        }

        private void updownTopMargin_DownClick(Object myObject, string ButtonName)
        {
            double value = 0;

            value = General.Val(txtTopMargin.Text);
            // Same 0.1-inch step down for the top margin, again with no lower bound.
            value = value - .1;
            txtTopMargin.Text = value.ToString();
        }

		#endregion

        private void dgvReport_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps each search box over its column after the user resizes a column.
            ArrangeSearchBox();

        }
        private void SetSearchBox()
        {
            try
            {
                
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    // Boxes are made only for columns visible at this moment; slots for hidden
                    // columns stay null.
                    if (dgvReport.Columns[i].Visible)
                    {
                        txtSearchBox[i] = new TextBox();
                        txtSearchBox[i].Visible = true;
                        txtSearchBox[i].AutoFoucsToNextControl = false;
                        txtSearchBox[i].KeyDown += new KeyEventHandler(txtSearchBox_KeyDown);

                        txtSearchBox[i].TextChanged += new EventHandler(txtSearch_TextChanged);
                        // The Tag holds the grid column name, which SetSearchResult uses as the
                        // DataTable column name in the filter.
                        txtSearchBox[i].Tag = dgvReport.Columns[i].Name;
                        txtSearchBox[i].BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                        txtSearchBox[i].Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                        // Row 0's cell rectangle gives each box's left edge and width. On a grid
                        // with no rows this call fails, and the catch ends the loop with the boxes
                        // made so far.
                        Rectangle rect = dgvReport.GetCellDisplayRectangle(i, 0, true);
                        txtSearchBox[i].Left = rect.Left + 1;
                        txtSearchBox[i].Width = rect.Width;
                        // The box sits directly above the grid's top edge.
                        txtSearchBox[i].Top = dgvReport.Top - txtSearchBox[i].Height;
                        txtSearchBox[i].BringToFront();
                        this.Controls.Add(txtSearchBox[i]);
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }

        private void txtSearchBox_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // Enter or Down moves focus from a search box into the grid.
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    this.dgvReport.Focus();
                }
            }
            catch (Exception exp)
            {

            }
        }
        private void txtSearch_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Makes a value literal inside a DataView LIKE pattern: [, ], * and % are wrapped in
        /// brackets, and single quotes are doubled for the string literal. For example, "50%"
        /// becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wraps a column name in brackets for a DataView filter, escaping '\' and ']'.
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            // For example, the column name "Qty]" becomes "[Qty\]]".
            return "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
        }

        /// <summary>
        /// The filter starts as "1=1" so each non-empty box can simply add " AND ..." to it. With
        /// Starts With chosen, "Ab" in Name and "x'y" in City give "1=1 AND [Name] like 'Ab%' AND
        /// [City] like 'x''y%'". Exact Match uses = with only quotes doubled, since = does not
        /// treat wildcard characters specially.
        /// </summary>
        private void SetSearchResult()
        {
            System.Data.DataTable dt=dtMaster; 
            DataView dtv = dt.DefaultView;
            // Clearing isLoaded keeps ArrangeSearchBox idle until DataBindingComplete sets it
            // again after the new DataSource binds.
            isLoaded = false;

            string str = "1=1";

            for (int i = 0; i < this.ColCount; i++)
            {
                if(dgvReport.Columns[i].Visible)
                {
                    if (txtSearchBox[i].Text != "")
                    {

                        if (rdStartsWith.Checked)
                        {
                            str = str + " AND " + QuoteColumnName(txtSearchBox[i].Tag.ToString()) + " like '" + EscapeLikeValue(txtSearchBox[i].Text) + "%'";
                        }
                        else if (rdContains.Checked)
                        {
                            str = str + " AND " + QuoteColumnName(txtSearchBox[i].Tag.ToString()) + " like '%" + EscapeLikeValue(txtSearchBox[i].Text) + "%'";
                        }
                        else if (rdExactMatch.Checked)
                        {
                            str = str + " AND " + QuoteColumnName(txtSearchBox[i].Tag.ToString()) + " = '" + txtSearchBox[i].Text.Replace("'", "''") + "'";
                        }
                    }
                }
            }
            dtv.RowFilter = str;

            // ToTable copies the filtered rows, so the grid binds to a new table and dtMaster
            // keeps all its rows for the next filter.
            System.Data.DataTable dtNew = dtv.ToTable();

            // With no filter, the blank summary row already in dtMaster is part of the copy. Under
            // a filter that row does not match, so a fresh blank row is added for the totals.
            if (str != "1=1")
            {
                if (this.ShowSummaryRow)
                {
                    System.Data.DataRow dr1 = dtNew.NewRow();
                    dtNew.Rows.Add(dr1);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
            }

            dgvReport.DataSource = dtNew;

            // Writes each summary column's sum into the last row; SetSummaryRowFormat below writes
            // the same sums again as text with two decimals.
            if(this.ShowSummaryRow && SummaryColCount>0)
            {
                for (int i = 0; i < SummaryColCount; i++)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value = dgvReport.CalculateColumnSum(SummaryCols[i]);
                }
            }
            ArrangeSearchBox();
            
            SetSummaryRowFormat();

        }


        public void ArrangeSearchBox()
        {
            try
            {
                // Does nothing until the boxes exist and the grid is bound, which isLoaded
                // signals.
                if (isLoaded)
                {
                    dgvReport.BringToFront();
                    for (int i = 0; i < this.ColCount; i++)
                    {
                        if (dgvReport.Columns[i].Visible)
                        {

                            // Uses the displayed part of the column, which has width 0 when the
                            // column is scrolled out of view; those boxes keep their last
                            // position. For example, a column shown at left 120 and width 80 gets
                            // a box at left 121 with width 79.
                            Rectangle rect = dgvReport.GetColumnDisplayRectangle(i, true);
                            if(rect.Width > 0)
                            {
                                txtSearchBox[i].Left = rect.Left + 1;
                                txtSearchBox[i].Width = rect.Width -1;
                            }
                        }
                    }
                }

            }
            catch (Exception exp)
            {

            }
        }

        public void ForcustoSearchTextBox()
        {
            try
            {
                // Focuses the box of the first visible column. If the box array has not been
                // allocated, the exception is swallowed.
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    if (dgvReport.Columns[i].Visible)
                    {
                        txtSearchBox[i].Focus();
                        break;
                    }
                }
            }
            catch (Exception exp)
            {

            }
        }
        private void UnloadSearchTextBox()
        {
            if (txtSearchBox != null)
            {
                // Resetting this also forgets every registered summary column.
                SummaryColCount = 0;
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    try
                    {
                        // Each slot has its own try, so a null slot for a hidden column does not
                        // stop the remaining boxes from being hidden.
                        txtSearchBox[i].Visible = false;
                    }
                    catch (Exception exp)
                    {

                    }
                }

            }
        }
        
        public void SetDataTable(System.Data.DataTable dtData)
        {
            try
            {
                // dtMaster refers to the caller's table itself, so the blank summary row below is
                // added to that table.
                dtMaster = dtData;

                DataRow dr2 = dtData.NewRow();
                if(this.ShowSummaryRow)
                    dtData.Rows.Add(dr2);
               
                dgvReport.DataSource = dtData;

                dgvReport.SetColumnSortable(false);
                ColCount = dtData.Columns.Count;
                dgvReport.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                // The box array is sized to the grid's column count on the first call only; later
                // calls reuse it.
                if (ISFirsttime)
                {
                    UnloadSearchTextBox();
                    txtSearchBox = new TextBox[dgvReport.Columns.Count];
                    ISFirsttime = false;
                }
                isLoaded = false;

                isLoaded = true;
                SetSummaryRowFormat();
            }
            catch (Exception exp)
            {

            }
            
        }
        /// <summary>
        /// For each summary column, puts the column total into the grid's last row as text with two
        /// decimals, then bolds that row. For example, amounts 10.5 and 4 give "14.50".
        /// </summary>
        private void SetSummaryRowFormat()
        {
            if (this.ShowSummaryRow)
            {
                try
                {
                    for (int i = 0; i < SummaryColCount; i++)
                    {
                        // The cell is zeroed first, so whatever CalculateColumnSum reads from the
                        // last row is 0 rather than the old total.
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value = 0.0;
                        dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[SummaryCols[i]].Value = dgvReport.CalculateColumnSum(SummaryCols[i]).ToString("0.00"); ;
                    }

                    // An exception for any column, such as an unknown name, skips the remaining
                    // columns and this bolding.
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                }
                catch (Exception exp)
                {

                }
            }
        }
        private void dgvReport_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling moves columns sideways, so only that case needs the boxes
            // moved.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                ArrangeSearchBox();
            }
        }

        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                
            }
            catch (Exception exp)
            {

            }
            // Runs after every rebind, including the one inside SetSearchResult, so
            // ArrangeSearchBox works again once the new rows are bound.
            isLoaded = true;

        }

        private void rdExactMatch_CheckedChanged(object sender, EventArgs e)
        {

            // All three radio buttons share this handler. Switching patterns changes two buttons'
            // Checked state, so the filter is rebuilt twice with the newly chosen pattern.
            SetSearchResult();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Scrolls so the last row, which holds the totals when ShowSummaryRow is set,
                // comes into view. On an empty grid the index is -1 and the exception is
                // swallowed.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
            }
            catch (Exception exp)
            {

            }
        }
    }
}
