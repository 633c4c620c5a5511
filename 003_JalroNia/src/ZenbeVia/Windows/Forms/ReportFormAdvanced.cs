/*
 * Shows report rows in a read-only DevExpress grid, with a toolbar to export to Excel or PDF,
 * print, close, and save or reset the grid layout. Export and print each build a composite link of
 * three parts in order: a header drawn by headerLink_CreateDetailArea, the grid control, and a
 * footer drawn by footerLink_CreateDetailArea. A stored layout is keyed by General.BRANCHID,
 * GridViewCode and DesignName. SaveDesign serializes the full layout to text and sends it with
 * those keys, RestoreDesign reads LAYOUTTEXT back and applies it, and ResetDesign sends only the
 * keys. GridViewCode must be non-empty before SaveLayout or RestoreLayout does anything, and
 * RestoreLayout runs only when a caller invokes it. Saving, resetting and the column Best Fit menu
 * item are limited to user type codes SA and AD.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using JalroNia.Properties;

namespace ZenbeVia.Windows.Forms
{
    public class ReportFormAdvanced : Form
    {
        /// <summary>
        /// Layout key sent as GRIDVIEWCODE. When it is empty, SaveLayout shows a message and
        /// RestoreLayout returns without touching the grid.
        /// </summary>
        public string GridViewCode = "";
        /// <summary>
        /// Sent as DESIGNNAME with every save, restore and reset, so a caller that changes it reads
        /// and writes a different stored row.
        /// </summary>
        public string DesignName = "default";
        /// <summary>
        /// Becomes the last line of the header block drawn above exported and printed grids.
        /// </summary>
        public string Title = "";
        private System.ComponentModel.IContainer components = null;
        public ToolStrip tsButtons;
        public ToolStripButton btnAdd;
        public ToolStripButton btnEdit;
        public ToolStripButton btnDelete;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton btnPrint;
        public ToolStripButton tsbClose;
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        private ToolStripDropDownButton btnSaveLayout;
        private ToolStripMenuItem mnuSaveLayout;
        private ToolStripMenuItem mnuResetLayout;
        public ToolStripButton btnOptions;
        #region Constructor & Load Event

        /// <summary>
        /// This constructor does not subscribe to PopupMenuShowing, so the column Best Fit item
        /// stays in the menu for every user.
        /// </summary>
        public ReportFormAdvanced()
        {
            GridViewCode = "";
            DesignName = "default";
            Title = "";
            InitializeComponent();
        }

        /// <summary>
        /// GridViewCode is assigned after InitializeComponent, and the popup-menu handler is
        /// attached only in this constructor.
        /// </summary>
        public ReportFormAdvanced(string GridViewcode)
        {
            GridViewCode = "";
            DesignName = "default";
            Title = "";
            InitializeComponent();
            GridViewCode = GridViewcode;
            dgvMaster.PopupMenuShowing += DgvMaster_PopupMenuShowing;
        }

        /// <summary>
        /// For any user type code other than SA or AD, removes the Best Fit entry from the column
        /// header menu before it opens. Other menu types and privileged users see the full menu.
        /// </summary>
        private void DgvMaster_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (General.USERTYPECODE != "SA" && General.USERTYPECODE != "AD")
            {
                if (e.MenuType == GridMenuType.Column)
                {
                    FindRemoveItem(e.Menu, GridStringId.MenuColumnBestFit);
                }
            }
        }

        /// <summary>
        /// Matches on the active localizer's caption for gridStringId, so the lookup follows the
        /// current UI language. It removes only the first match and returns at once, so the loop
        /// never continues over the modified collection. If nothing matches, the menu is left
        /// unchanged.
        /// </summary>
        private void FindRemoveItem(DevExpress.XtraGrid.Menu.GridViewMenu menu, DevExpress.XtraGrid.Localization.GridStringId gridStringId)
        {
            var TempBar = menu as DevExpress.Utils.Menu.DXSubMenuItem;
            foreach (DevExpress.Utils.Menu.DXMenuItem item in TempBar.Items)
                if (item.Caption == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(gridStringId))
                {
                    TempBar.Items.Remove(item);
                    return;
                }
        }

        private void frmMasterViewAdvanced_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Menu Bar Events

        /// <summary>
        /// Writes header, grid and footer into one Excel file under a relative name, so the file
        /// lands in the current working directory. It then opens the file with the shell's
        /// associated program. An exception from exporting or from opening the file shows the
        /// message instead.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {

                // These settings stay on the view after the export, so on-screen columns also keep
                // fixed widths instead of stretching to the window.
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                DevExpress.XtraPrintingLinks.CompositeLink _link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink _pcLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                _pcLink.Component = gdMaster;

                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);
                // The order the links are added sets the vertical order in the output: header
                // text, then grid rows, then the print stamp.
                _link.Links.Add(headerLink);
                _link.Links.Add(_pcLink);
                _link.Links.Add(footerLink);
                _link.ExportToXls("ExportedExcel.xls");
                System.Diagnostics.Process.Start("ExportedExcel.xls");
            }
            catch (Exception)
            {
                General.ShowMessageBox("Sorry .... Export to Excel not Completed... Please Open File ExportToDataFile.xls ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Draws "Printed On : " followed by DateTime.Now, formatted by the current culture, in a
        /// 400x20 box at the top left. A drawing error is swallowed, so the output still completes
        /// without the footer.
        /// </summary>
        private void footerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                e.Graph.DrawString("Printed On : " + DateTime.Now, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Joins HeaderFooter.Header7, Header8 and Header9, each followed by a newline, then Title,
        /// giving four lines in a 400x80 box. With an empty Title the fourth line is blank. Errors
        /// are swallowed, leaving the header area empty.
        /// </summary>
        private void headerLink_CreateDetailArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            string CompanyName = "";
            try
            {
                CompanyName = HeaderFooter.Header7 + System.Environment.NewLine;
                CompanyName = CompanyName + HeaderFooter.Header8 + System.Environment.NewLine;
                CompanyName = CompanyName + HeaderFooter.Header9 + System.Environment.NewLine;
                CompanyName = CompanyName + Title;
                e.Graph.DrawString(CompanyName, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, 400, 80), DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same composite as the Excel export, but writes ExportPDF.PDF in the working directory
        /// and opens it.
        /// </summary>
        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                DevExpress.XtraPrintingLinks.CompositeLink _link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink _pcLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                _pcLink.Component = gdMaster;

                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);
                _link.Links.Add(headerLink);
                _link.Links.Add(_pcLink);
                _link.Links.Add(footerLink);
                _link.ExportToPdf("ExportPDF.PDF");
                System.Diagnostics.Process.Start("ExportPDF.PDF");

            }
            catch (Exception)
            {
                General.ShowMessageBox("Sorry .... Export to PDF not Completed... Please Open File ExportPDF.PDF ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnSaveLayout_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Public, so callers can save without the user-type check that MnuSaveLayout_Click
        /// applies. Exceptions from SaveDesign's serialization are swallowed here without any
        /// message.
        /// </summary>
        public void SaveLayout()
        {
            try
            {
                if (GridViewCode == "")
                {
                    General.ShowMessageBox("Sorry ... may Technical Problem Occurring....Please Close Window and Open Again ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                SaveDesign();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Unlike SaveLayout, an empty GridViewCode returns silently, and any failure leaves the
        /// current layout in place.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {

                if (GridViewCode == "")
                {
                    return;
                }
                RestoreDesign();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The full layout is serialized into a memory stream and read back as text. The four
        /// name/value pairs go to TBL_GRIDVIEW_DESIGN_IUD. A false result shows the retry message,
        /// while an exception from that call is swallowed.
        /// </summary>
        private void SaveDesign()
        {
            DataSet ds = new DataSet();
            object[,] obj;
            MemoryStream stream = new MemoryStream();
            dgvMaster.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
            // After SaveLayoutToStream the position is at the end. Without rewinding, ReadToEnd
            // would return an empty string and an empty layout would be saved.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            StreamReader reader = new StreamReader(stream);
            string text = reader.ReadToEnd();
            obj = new object[,] { { "COMPANYBRANCH", General.BRANCHID }, { "GRIDVIEWCODE", GridViewCode }, { "LAYOUTTEXT", text }, { "DESIGNNAME", DesignName } };
            try
            {
                if (!DB.ExecuteNonQuery_SP("TBL_GRIDVIEW_DESIGN_IUD", obj))
                    General.ShowMessageBox("Sorry .... Save Layout not Completed... Please Save Again ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends only the three keys to TBL_GRIDVIEW_DESIGN_RESET. The result is ignored and
        /// exceptions are swallowed, and the grid on screen is not changed here.
        /// </summary>
        private void ResetDesign()
        {
            var obj = new object[,] { { "COMPANYBRANCH", General.BRANCHID }, { "GRIDVIEWCODE", GridViewCode }, { "DESIGNNAME", DesignName } };
            try
            {
                DB.ExecuteNonQuery_SP("TBL_GRIDVIEW_DESIGN_RESET", obj);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes LAYOUTTEXT from the first row of the first returned table. A missing table or row
        /// throws, which is swallowed, so the grid keeps its current layout. The text is turned
        /// back into UTF-8 bytes because RestoreLayoutFromStream reads a stream.
        /// </summary>
        private void RestoreDesign()
        {
            DataSet ds = new DataSet();
            object[,] obj = { { "COMPANYBRANCH", General.BRANCHID }, { "GRIDVIEWCODE", GridViewCode }, { "DESIGNNAME", DesignName } };
            try
            {
                ds = DB.ExecuteQuery_SP("TBL_GRIDVIEW_DESIGN_SEL", obj);
                string text = "";
                // A DBNull value gives an empty string from ToString, so a null column skips the
                // restore just as an empty one does.
                text = ds.Tables[0].Rows[0]["LAYOUTTEXT"].ToString();
                if (text != "")
                {

                    byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(text);
                    MemoryStream stream = new MemoryStream(byteArray);
                    dgvMaster.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
                }
            }
            catch (Exception)
            {
            }
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the same header, grid and footer composite as the exports. PrintDlg opens the
        /// print dialog before anything is sent to the printer.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;
                DevExpress.XtraPrintingLinks.CompositeLink _link = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                DevExpress.XtraPrinting.PrintableComponentLink _pcLink = new DevExpress.XtraPrinting.PrintableComponentLink();
                _pcLink.Component = gdMaster;
                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(footerLink_CreateDetailArea);
                _link.Links.Add(headerLink);
                _link.Links.Add(_pcLink);
                _link.Links.Add(footerLink);
                _link.PrintDlg();
            }
            catch (Exception)
            {
                General.ShowMessageBox("Sorry .., Printing Problem Occured... Please Close Form and Again Open", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Users with a type code other than SA or AD get a permission message. Everyone else goes
        /// through SaveLayout, which still checks GridViewCode.
        /// </summary>
        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "SA" && General.USERTYPECODE != "AD")
            {
                General.ShowMessageBox("You does not Permission to Save user Defined Layout.... Kindly Contact your Administrator or System Engineer ", "IT Permission", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                SaveLayout();
        }

        /// <summary>
        /// The "reset to default" message is shown after ResetDesign even when the reset failed,
        /// because ResetDesign swallows errors and reports no result.
        /// </summary>
        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "SA" && General.USERTYPECODE != "AD")
            {
                General.ShowMessageBox("You does not Permission to Reset user Defined Layout.... Kindly Contact your Administrator or System Engineer ", "IT Permission", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                ResetDesign();
                General.ShowMessageBox("Now Layout is reset to default Formats", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Add, Edit, Delete, Options, Preview and Export To Text are created hidden. The grid view
        /// is read-only, with the find panel always visible, an auto filter row, footers and
        /// expanded groups. A layout applied later by RestoreDesign uses FullLayout, so it can
        /// replace these view options.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSaveLayout = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.gdMaster = new DevExpress.XtraGrid.GridControl();
            this.dgvMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSplitButton1,
            this.btnOptions,
            this.btnRefresh,
            this.btnPreview,
            this.btnPrint,
            this.btnSaveLayout,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 8, 4, 0);
            this.tsButtons.Size = new System.Drawing.Size(1288, 46);
            this.tsButtons.TabIndex = 6;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 35);
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "&New";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(31, 35);
            this.btnEdit.Tag = "2";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 35);
            this.btnDelete.Tag = "3";
            this.btnDelete.Text = "&Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Visible = false;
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
            this.toolStripSplitButton1.Text = "&Export";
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
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "Export To Text";
            this.btnExportText.Visible = false;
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
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "5";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.Text = "Preview";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 35);
            this.btnPrint.Text = "P&rint";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveLayout,
            this.mnuResetLayout});
            this.btnSaveLayout.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.btnSaveLayout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(95, 35);
            this.btnSaveLayout.Text = "Save Layout";
            this.btnSaveLayout.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSaveLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
            // 
            // mnuSaveLayout
            // 
            this.mnuSaveLayout.Image = global::JalroNia.Properties.Resources.saveHS;
            this.mnuSaveLayout.Name = "mnuSaveLayout";
            this.mnuSaveLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuSaveLayout.Text = "Save";
            this.mnuSaveLayout.Click += new System.EventHandler(this.MnuSaveLayout_Click);
            // 
            // mnuResetLayout
            // 
            this.mnuResetLayout.Image = global::JalroNia.Properties.Resources.rotation_report;
            this.mnuResetLayout.Name = "mnuResetLayout";
            this.mnuResetLayout.Size = new System.Drawing.Size(102, 22);
            this.mnuResetLayout.Text = "Reset";
            this.mnuResetLayout.Click += new System.EventHandler(this.MnuResetLayout_Click);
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
            // gdMaster
            // 
            this.gdMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdMaster.Location = new System.Drawing.Point(0, 46);
            this.gdMaster.MainView = this.dgvMaster;
            this.gdMaster.Name = "gdMaster";
            this.gdMaster.Size = new System.Drawing.Size(1288, 468);
            this.gdMaster.TabIndex = 7;
            this.gdMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvMaster});
            // 
            // dgvMaster
            // 
            this.dgvMaster.GridControl = this.gdMaster;
            this.dgvMaster.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.OptionsBehavior.AutoExpandAllGroups = true;
            this.dgvMaster.OptionsBehavior.ReadOnly = true;
            this.dgvMaster.OptionsFind.AlwaysVisible = true;
            this.dgvMaster.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.dgvMaster.OptionsMenu.ShowFooterItem = true;
            this.dgvMaster.OptionsPrint.AllowMultilineHeaders = true;
            this.dgvMaster.OptionsPrint.PrintPreview = true;
            this.dgvMaster.OptionsView.ColumnAutoWidth = false;
            this.dgvMaster.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.dgvMaster.OptionsView.ShowAutoFilterRow = true;
            this.dgvMaster.OptionsView.ShowChildrenInGroupPanel = true;
            this.dgvMaster.OptionsView.ShowFooter = true;
            this.dgvMaster.OptionsView.ShowGroupedColumns = true;
            // 
            // ReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1288, 514);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "ReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Master View";
            this.Load += new System.EventHandler(this.frmMasterViewAdvanced_Load);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
