/*
 * A Windows Forms window shows a DevExpress grid whose layout can be saved to the database,
 * restored from it or cleared there, keyed by branch, GridViewCode and DesignName. Saving and
 * resetting the layout run only for user type code "a" or "A", and other users also lose the group
 * entry in the column-header menu. The Excel export builds one document from three print links: a
 * header made from the shared header lines and Title, the grid itself, and a "Printed On" footer.
 * It writes that document to a file and opens it. GridViewCode must be set, either by the
 * one-argument constructor or directly, before SaveLayout or RestoreLayout will do anything.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace ZenbeVia.Windows.Forms
{
    public class frmMasterViewAdvanced : System.Windows.Forms.Form
    {
        #region GridViewAdvanced Master template

        #region ...

        /// <summary>
        /// Key of this grid's stored layout in the stored procedures. When it is empty, SaveLayout
        /// shows a message and RestoreLayout returns without touching the grid.
        /// </summary>
        public string GridViewCode = "";
        // The code the user rights of the listed master are checked on.
        public string FormCode { get; set; } = "";
        /// <summary>
        /// Third part of the layout key, after branch and grid code. It takes the value of
        /// General.USER_ID at the moment the form is built.
        /// </summary>
        public string DesignName = General.USER_ID;
        /// <summary>
        /// Added as the last line of the export header, below the three HeaderFooter lines.
        /// </summary>
        public string Title = "";

        #endregion ...

        #region Constructor -------------------------

        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent because dgvMaster only exists from
            // that point on. This constructor leaves GridViewCode empty.
            dgvMaster.PopupMenuShowing +=
            DgvMaster_PopupMenuShowing;
        }

        public frmMasterViewAdvanced(string GridViewcode)
        {
            InitializeComponent();
            this.GridViewCode = GridViewcode;
            dgvMaster.PopupMenuShowing += DgvMaster_PopupMenuShowing;
        }

        #endregion .......................  Constructor

        #region GridView Design          -------------

        /// <summary>
        /// Runs before the grid shows any context menu. For users whose type code is not "a" or
        /// "A", the column-header menu loses its group-by entry. Other menu types and admin users
        /// get the full menu.
        /// </summary>
        private void DgvMaster_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            //Users that are not Admin get a reduced column menu
            if (General.USERTYPECODE != "a" && General.USERTYPECODE != "A")
            {
                if (e.MenuType == GridMenuType.Column) //CoulmnHeader
                    FindRemoveItem(e.Menu, GridStringId.MenuColumnGroup);
            }
        }

        /// <summary>
        /// The item is matched by comparing its caption with the text the active GridLocalizer
        /// gives for the id, so the match follows whatever language is active. Only the first match
        /// is removed. The loop stops right after the removal, so the changed collection is not
        /// enumerated any further.
        /// </summary>
        private void FindRemoveItem(GridViewMenu menu, GridStringId gridStringId)
        {
            foreach (DXMenuItem item in menu.Items)
                if (item.Caption == GridLocalizer.Active.GetLocalizedString(gridStringId))
                {
                    menu.Items.Remove(item);
                    break;
                }
        }

        #endregion Gridview Design

        #region Grid MAtserView Data Loading
        private void frmMasterViewAdvanced_Load(object sender, EventArgs e)
        {

        }
        #endregion Data Loading

        #region Handle extract from GridControl like XTRaPrinting -----------------------------

        private void btnExportExcel_Click(object sender, EventArgs e)
        {

            try
            {
                // With auto width off, each column keeps its own width in the export instead of
                // being squeezed into the page width.
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;

                CompositeLink composite = new CompositeLink(new PrintingSystem());
                PrintableComponentLink link1 = new PrintableComponentLink() { Component = gdMaster };

                Link headerLink = new Link();
                Link footerLink = new Link();
                headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

                // Links print in the order they are added: header text, then the grid rows, then
                // the footer line.
                composite.Links.Add(headerLink);
                composite.Links.Add(link1);
                composite.Links.Add(footerLink);



                // The file name is relative, so the file lands in the current working directory
                // and each export overwrites the last one. Process.Start then opens that same
                // file.
                composite.ExportToXls("ExportExcel.XLS");


                System.Diagnostics.Process.Start("ExportExcel.Xls");
            }
            catch (Exception)
            {
                // Any failure while building, writing or opening the file ends up here. The user
                // sees one generic message and the exception detail is dropped.
                General.ShowMessageBox("There is a problem while exporting the data to excel", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // One line with the current local time in the default DateTime format, drawn in a
                // 400 by 20 box at the top-left of the footer area.
                e.Graph.DrawString("Printed On:" + System.DateTime.Now, Color.Black, new RectangleF(0, 0, 400, 20),
                DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {

            }
        }

        private void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            string headerText = "";
            // Drawing errors are swallowed, so a failure leaves the header area blank and the
            // export still goes on.
            try
            {


                // Three HeaderFooter lines, each ended by a newline, then Title. The 80-unit box
                // height gives four times the 20-unit height of the footer's single line.
                headerText = HeaderFooter.Header7 + System.Environment.NewLine;
                headerText = headerText + HeaderFooter.Header8 + System.Environment.NewLine;
                headerText = headerText + HeaderFooter.Header9 + System.Environment.NewLine;
                headerText = headerText + this.Title;



                e.Graph.DrawString(headerText, Color.Black, new RectangleF(0, 0, 400, 80),
                DevExpress.XtraPrinting.BorderSide.None);
            }
            catch (Exception)
            {

            }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {

            try
            {
                dgvMaster.OptionsPrint.AutoWidth = false;
                dgvMaster.OptionsView.ColumnAutoWidth = false;

                CompositeLink composite = new CompositeLink(new PrintingSystem());
                PrintableComponentLink link1 = new PrintableComponentLink() { Component = gdMaster };

                Link headerLink = new Link();
                Link footerLink = new Link();
                headerLink.CreateDetailArea += new CreateAreaEventHandler(headerLink_CreateDetailArea);
                footerLink.CreateDetailArea += new CreateAreaEventHandler(footerLink_CreateDetailArea);

                composite.Links.Add(headerLink);
                composite.Links.Add(link1);
                composite.Links.Add(footerLink);

                composite.ExportToXls("ExportExcel.XLS");

                System.Diagnostics.Process.Start("ExportExcel.Xls"); ;
            }
            catch (Exception)
            {
                General.ShowMessageBox("There is a problem while exporting the data to PDF", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        #endregion


        #region Handle extract to GridControl like Designe, Save and reset

        private void btnSaveLayout_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Save layout to db
        /// </summary>
        public void SaveLayout()
        {

            try
            {
                // An empty code is reported to the user. Any exception thrown from SaveDesign is
                // swallowed below without a message.
                if (GridViewCode == "")
                {
                    General.ShowMessageBox("Grid design code are not identified.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                SaveDesign();
            }
            catch (Exception)
            {

                return;
            }

        }


        /// <summary>
        /// Unlike SaveLayout, this gives no message on an empty code. Any error while reading or
        /// applying the layout is ignored, so the grid keeps the layout it already has.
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

                return;
            }

        }

        /// <summary>
        /// Deletes the stored layout for this branch, grid code and design name. The grid on screen
        /// keeps its current arrangement. Exceptions are swallowed, so the caller cannot tell
        /// whether anything was cleared.
        /// </summary>
        private void ResetDesign()
        {
            object[,] getParms =
                 {
                     { "@brCode",General.BRANCHID},
                     { "@GridId",GridViewCode},
                     { "@DesignName",DesignName}
                 };
            try
            {
                DB.ExecuteNonQuery_SP("sp_DesignGridView_Clear", getParms);

            }
            catch (Exception)
            {

                return;
            }
        }

        private void SaveDesign()
        {

            DataSet dsMainData = new DataSet();
            object[,] getParms;
            MemoryStream ms1 = new MemoryStream();
            // Writing leaves the stream position at the end. The Seek back to the start is needed,
            // or ReadToEnd would return an empty string and that empty text would be saved.
            dgvMaster.SaveLayoutToStream(ms1);

            ms1.Seek(0, System.IO.SeekOrigin.Begin);
            // The layout goes to the procedure as text under @Binary. RestoreDesign turns that
            // text back into bytes with UTF8.GetBytes, so both sides must keep using the same
            // encoding.
            var sr = new StreamReader(ms1);
            var vBinary = sr.ReadToEnd();
            getParms = new object[,]
                 {
                     { "@brCode",General.BRANCHID},
                     { "@GridId",GridViewCode},
                     { "@Binary",vBinary},
                     { "@DesignName",DesignName}
                 };
            try
            {
                // The call reports a failed save as false, and the user is then told with a message.
                if (!DB.ExecuteNonQuery_SP("sp_DesignGridView_Save", getParms))
                    General.ShowMessageBox("There is a problem while saving the Grid Design", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception)
            {

                return;
            }
        }
        /// <summary>
        /// Reads the "binary" column of the first row of the first table the procedure returns. A
        /// missing table or row throws, and the catch below swallows it. A DBNull value turns into
        /// "" through ToString, so a null stored layout leaves the grid unchanged, just like an
        /// empty one.
        /// </summary>
        private void RestoreDesign()
        {

            DataSet dsMainData = new DataSet();
            object[,] getParms = {
                     { "@brCode",General.BRANCHID},
                     { "@GridId",GridViewCode},
                     { "@DesignName",DesignName}
                 };
            try
            {
                dsMainData = DB.ExecuteQuery_SP("sp_DesignGridView_Restore", getParms);
                string vBinary = "";
                vBinary = dsMainData.Tables[0].Rows[0]["binary"].ToString();
                if (vBinary != "")
                {
                    var binaryAry = Encoding.UTF8.GetBytes(vBinary);
                    var ms = new MemoryStream(binaryAry);
                    // Applies the stored columns, widths, grouping and other view settings to
                    // dgvMaster, replacing what the designer set.
                    dgvMaster.RestoreLayoutFromStream(ms);

                }

            }
            catch (Exception)
            {

                return;
            }
        }
        #endregion


        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {

        }

        private void btnPreview_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, System.EventArgs e)
        {

        }

        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            // Only user type "a" or "A" may save. Everyone else gets the message and nothing is
            // written.
            if (General.USERTYPECODE != "a" && General.USERTYPECODE != "A")
            {
                General.ShowMessageBox("You are not authorized to change the Grid Design", "System message", MessageBoxButtons.OK, MessageBoxIcon.Information,
MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
                SaveLayout();
        }

        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            // The same type-code check as for saving. The return keeps other users from clearing
            // the stored layout.
            if (General.USERTYPECODE != "a" && General.USERTYPECODE != "A")
            {
                General.ShowMessageBox("You are not authorized to RESET the Grid Design", "System message", MessageBoxButtons.OK, MessageBoxIcon.Information,
MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Clears the stored layout only. The grid on screen keeps its current arrangement.
            ResetDesign();

            General.ShowMessageBox("Grid Design has been reset successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            return;
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, that is on a Dispose call and
            // not from a finalizer.
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Holds designer-created components that need disposal. It stays null unless the designer
        /// adds any, which the null check in Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuSaveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResetLayout = new System.Windows.Forms.ToolStripMenuItem();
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
            this.btnRefresh,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose,
            this.toolStripDropDownButton1});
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
            this.btnAdd.Text = "&Add";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(31, 35);
            this.btnEdit.Tag = "MNUSETTINGS";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 35);
            this.btnDelete.Tag = "MNUSHOPTRADNEW";
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(169, 22);
            this.btnExportExcel.Text = "To Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(169, 22);
            this.btnExportPDF.Text = "To PDF(not working)";
            this.btnExportPDF.Visible = false;
            this.btnExportPDF.Click += new System.EventHandler(this.btnExportPDF_Click);
            // 
            // btnExportText
            // 
            this.btnExportText.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(169, 22);
            this.btnExportText.Text = "To Text(not working)";
            this.btnExportText.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "SHOPRATINGS";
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
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.Close;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "&Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveLayout,
            this.mnuResetLayout});
            this.toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(95, 35);
            this.toolStripDropDownButton1.Text = "Grid Settings";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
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
            // frmMasterViewAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1288, 514);
            this.Controls.Add(this.gdMaster);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "frmMasterViewAdvanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GridView Advanced";
            this.Load += new System.EventHandler(this.frmMasterViewAdvanced_Load);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripButton btnAdd;
        public System.Windows.Forms.ToolStripButton btnEdit;
        public System.Windows.Forms.ToolStripButton btnDelete;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripButton btnPrint;
        public System.Windows.Forms.ToolStripButton tsbClose;
        /// <summary>
        /// gdMaster is the control that the Excel export prints. dgvMaster is its only view, and it
        /// is the one whose layout is saved and restored and whose column menu is trimmed.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gdMaster;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvMaster;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem mnuSaveLayout;
        private ToolStripMenuItem mnuResetLayout;
    }
    #endregion

}
