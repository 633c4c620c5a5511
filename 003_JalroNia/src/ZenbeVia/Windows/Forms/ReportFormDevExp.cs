/*
 * Shows a pivot grid report with a toolbar that exports it to Excel or PDF and previews or prints
 * it. Each output is built as a composite of a header (configured header lines plus the report
 * title), the grid and, except for PDF, a timestamp footer. The grid's layout is stored per
 * branch, GridViewCode and DesignName through stored procedures: it is saved as text, deleted on
 * reset, and restored when the form is first shown. Callers must set GridViewCode, usually through
 * the two-argument constructor, before the form is shown. Saving, resetting and the "Run Time
 * Summary" menu entries are limited to user type codes C2 and C3.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using DevExpress.XtraReports;
using DevExpress.XtraPrintingLinks;







namespace ZenbeVia.Windows.Forms
{
    public partial class ReportFormDevExp : Form
    {
        /// <summary>
        /// Together with General.BRANCHID and DesignName, this code is the key for the saved,
        /// restored and deleted layout row; the parameterless constructor leaves it empty.
        /// </summary>
        public string GridViewCode = "";
        /// <summary>
        /// Printed as the last line of the header block on every export, preview and print.
        /// </summary>
        public string ReportTitle = "";
        /// <summary>
        /// Part of the layout key, so forms with different design names keep separate saved layouts
        /// for the same grid code.
        /// </summary>
        public string DesignName = "Layout 1";
        /// <summary>
        /// Applied to the PDF export, the preview and the print, but not to the Excel export.
        /// </summary>
        public bool LandScapePrinting = false;
        
        public ReportFormDevExp()
        {
            InitializeComponent();

            // The menu filter is attached after InitializeComponent, because the grid only exists
            // once the designer code has run.
            this.dGrid.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(DGrid_PopupMenuShowing);
        }
        /// <summary>
        /// Sets the layout key and the window caption from the arguments, and sets the start date
        /// to today; dtpTo keeps its designer default.
        /// </summary>
        public ReportFormDevExp(string ReportCode, string _ReportTitle)
        {
            InitializeComponent();
            GridViewCode = ReportCode;
            this.Text = _ReportTitle;
            ReportTitle = _ReportTitle;
            dtpDateFrom.Value = DateTime.Today.Date;
            this.dGrid.PopupMenuShowing += new DevExpress.XtraPivotGrid.PopupMenuShowingEventHandler(DGrid_PopupMenuShowing);


        }

        private void DGrid_PopupMenuShowing(object sender, DevExpress.XtraPivotGrid.PopupMenuShowingEventArgs e)
        {
            // Only user types C2 and C3 keep the full menu; every other user has the matching
            // items removed each time the menu opens.
            if (General.USERTYPECODE != "C2" && General.USERTYPECODE != "C3")
            {

                // The loop walks backwards so that RemoveAt does not shift the items that have not
                // been checked yet.
                for (int i = e.Menu.Items.Count - 1; i >= 0; i--)
                {
                    if (e.Menu.Items[i].Caption.Contains("Run Time Summary"))
                    {
                        // The item after the removed one has BeginGroup cleared, so it does not
                        // start a new group. The bound check covers the case where the matched
                        // item is last.
                        if (e.Menu.Items.Count > (i + 1))
                            e.Menu.Items[i + 1].BeginGroup = false;


                        e.Menu.Items.RemoveAt(i);
                    }
                }
            }
        }


        /// <summary>
        /// Maps an English month name to 1–12, ignoring case; "march" gives 3. Any unrecognised
        /// name returns 1, the same as January, and a null name throws on ToUpper.
        /// </summary>
        public int GetMonthNumber(string MonthName)
        {
            int Number = 1;
            switch (MonthName.ToUpper())
            {
                case "JANUARY":
                    {
                        Number = 1;
                        break;
                    }
                case "FEBRUARY":
                    {
                        Number = 2;
                        break;
                    }
                case "MARCH":
                    {
                        Number = 3;
                        break;
                    }
                case "APRIL":
                    {
                        Number = 4;
                        break;
                    }
                case "MAY":
                    {
                        Number = 5;
                        break;
                    }
                case "JUNE":
                    {
                        Number = 6;
                        break;
                    }
                case "JULY":
                    {
                        Number = 7;
                        break;
                    }
                case "AUGUST":
                    {
                        Number = 8;
                        break;
                    }
                case "SEPTEMBER":
                    {
                        Number = 9;
                        break;
                    }
                case "OCTOBER":
                    {
                        Number = 10;
                        break;
                    }
                case "NOVEMBER":
                    {
                        Number = 11;
                        break;
                    }
                case "DECEMBER":
                    {
                        Number = 12;
                        break;
                    }

            }
            return Number;
        }
        /// <summary>
        /// Maps the abbreviations SUN through SAT to 1–7, with Sunday first, ignoring case. Only
        /// the exact spellings in the cases match ("TUES", "THUR"), so "Tue" falls through to the
        /// default of 1.
        /// </summary>
        public int GetWeekDayNumber(string WeekDayName)
        {
            int Number = 1;
            switch (WeekDayName.ToUpper())
            {
                case "SUN":
                    {
                        Number = 1;
                        break;
                    }
                case "MON":
                    {
                        Number = 2;
                        break;
                    }
                case "TUES":
                    {
                        Number = 3;
                        break;
                    }
                case "WED":
                    {
                        Number = 4;
                        break;
                    }
                case "THUR":
                    {
                        Number = 5;
                        break;
                    }
                case "FRI":
                    {
                        Number = 6;
                        break;
                    }
                case "SAT":
                    {
                        Number = 7;
                        break;
                    }

            }
            return Number;
        }



        private void toolStripButton9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Serialises the grid's full layout to text and stores it under the branch, grid code and
        /// design name key. RestoreDesign reads it back for the same key.
        /// </summary>
        private void SaveDesign()
        {
            object[,] param;
            Stream stream = new MemoryStream();
            System.IO.StreamReader reader;
            dGrid.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
            // The stream is rewound after saving, because it is left at its end and the reader
            // would otherwise get an empty string.
            stream.Seek(0, SeekOrigin.Begin);
            reader = new StreamReader(stream);
            string str = reader.ReadToEnd();







            param = new object[,] { 
            { "@BranchID", General.BRANCHID}, 
            { "@GRID_VIEW_CODE", GridViewCode}                        
            , { "@GRID_LAYOUT", str }
            , { "@Design_Name", DesignName }};
            // A false result from the procedure shows a message. An exception is swallowed with no
            // message, so a failed save can look like a success.
            try
            {
                if (!DB.ExecuteNonQuery_SP("RPTGRIDVIEW_SAVE", param))
                    General.ShowMessageBox("There is a problem while saving the Layout", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the stored layout for the current key. The grid on screen keeps its current
        /// layout, which is why the menu handler tells the user to reopen the window.
        /// </summary>
        private void ResetDesign()
        {




            object[,] param;

            param = new object[,] { 
            { "@BranchID", General.BRANCHID}, 
            { "@GRID_VIEW_CODE", GridViewCode}
             , { "@Design_Name", DesignName }};
            try
            {
                DB.ExecuteNonQuery_SP("RPTGRIDVIEW_DELETE", param);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the stored layout for the current key into the grid. Runs from the Shown handler,
        /// so GridViewCode and DesignName must be set before the form is shown.
        /// </summary>
        public void RestoreDesign()
        {
            DataSet ds = new DataSet();




            object[,] param = new object[,] { 
            { "@BranchID", General.BRANCHID}, 
            { "@GRID_VIEW_CODE", GridViewCode}
            , { "@Design_Name", DesignName }};

            try
            {
                ds = DB.ExecuteQuery_SP("RPTGRIDVIEW_GET", param);
                string strLayout = "";
                // When no layout is stored and the result has no rows, Rows[0] throws, the catch
                // below swallows it, and the grid keeps the layout from the designer.
                strLayout = ds.Tables[0].Rows[0]["GRID_LAYOUT"].ToString();
                // An empty stored layout is skipped, leaving the grid unchanged.
                if (strLayout != "")
                {
                    // The stored text is turned back into bytes as UTF-8. The new stream starts at
                    // position zero, so the grid reads it from the beginning.
                    byte[] ba = Encoding.UTF8.GetBytes(strLayout);
                    System.IO.MemoryStream ms = new MemoryStream(ba);
                    dGrid.RestoreLayoutFromStream(ms, OptionsLayoutBase.FullLayout);
                    ms.Seek(0, SeekOrigin.Begin);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes its window and releases its controls and the components
            // container.
            this.Dispose();
        }

        private void ReportFormDevExp_Shown(object sender, EventArgs e)
        {
            RestoreDesign();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // This setting is a static, process-wide default, so it also affects any other
                // DevExpress export run later in the application.
                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;


                dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.True;
                var compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                var dGridPrintable = new DevExpress.XtraPrinting.PrintableComponentLink() { Component = this.dGrid };
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                footerLink.CreateDetailArea += footerLink_CreateDetailArea;


                // The order the links are added is the order they appear in the output: header
                // block, then grid, then the timestamp line.
                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(dGridPrintable);
                compositeLink.Links.Add(footerLink);
                // The file name has no folder, so the file lands in the process's current working
                // directory and overwrites any earlier export there. Process.Start then opens it
                // with whatever program is registered for .xls.
                compositeLink.ExportToXls("image.xls");
                System.Diagnostics.Process.Start("image.xls");
            }
            catch (Exception ex)
            {
                // Every exception, whether from building, writing or opening the file, is reported
                // with this same message.
                General.ShowMessageBox("No Data To Export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnExportPDF_Click(object sender, EventArgs e)
        {
            try
            {


                DevExpress.Export.ExportSettings.DefaultExportType = DevExpress.Export.ExportType.WYSIWYG;
                // Unlike the Excel export, the PDF has no footer link, so no timestamp line is
                // printed.
                var compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                var dGridPrintable = new DevExpress.XtraPrinting.PrintableComponentLink() { Component = this.dGrid };
                DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
                headerLink.CreateDetailArea += headerLink_CreateDetailArea;
                compositeLink.Links.Add(headerLink);
                compositeLink.Links.Add(dGridPrintable);
                compositeLink.Landscape = LandScapePrinting;

                // Only the left and right margins are set; top and bottom keep the composite
                // link's defaults.
                compositeLink.Margins.Left = compositeLink.Margins.Right = 50;

                // Like the Excel export, the PDF is written to the current working directory and
                // overwrites any earlier "image.pdf".
                compositeLink.ExportToPdf("image.pdf");
                System.Diagnostics.Process.Start("image.pdf");
            }
            catch (Exception ex)
            {
                General.ShowMessageBox("No Data To Export", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Builds the same header, grid and footer composite as the Excel export, then applies
        /// orientation and side margins before opening the preview window. This method has no
        /// try/catch, so errors propagate to the caller.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.True;
            var compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            var dGridPrintable = new DevExpress.XtraPrinting.PrintableComponentLink() { Component = this.dGrid };
            DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
            headerLink.CreateDetailArea += headerLink_CreateDetailArea;
            DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
            footerLink.CreateDetailArea += footerLink_CreateDetailArea;
            compositeLink.Links.Add(headerLink);
            compositeLink.Links.Add(dGridPrintable);
            compositeLink.Links.Add(footerLink);
            compositeLink.Landscape = LandScapePrinting;
            compositeLink.Margins.Left = compositeLink.Margins.Right = 50;
            compositeLink.ShowPreviewDialog();
        }

        /// <summary>
        /// Builds the same composite as btnPreview_Click and opens the preview dialog, from which
        /// the user prints.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            dGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.True;
            var compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
            var dGridPrintable = new DevExpress.XtraPrinting.PrintableComponentLink() { Component = this.dGrid };
            DevExpress.XtraPrinting.Link headerLink = new DevExpress.XtraPrinting.Link();
            headerLink.CreateDetailArea += headerLink_CreateDetailArea;
            DevExpress.XtraPrinting.Link footerLink = new DevExpress.XtraPrinting.Link();
            footerLink.CreateDetailArea += footerLink_CreateDetailArea;
            compositeLink.Links.Add(headerLink);
            compositeLink.Links.Add(dGridPrintable);
            compositeLink.Links.Add(footerLink);
            compositeLink.Landscape = LandScapePrinting;
            compositeLink.Margins.Left = compositeLink.Margins.Right = 50;
            compositeLink.ShowPreviewDialog();
        }

        private void footerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // DateTime.Now is read when the document is generated, so the footer shows the
                // export or preview time, not when the data was loaded. The 400×20 area holds a
                // single line.
                e.Graph.DrawString("DateTime: " + DateTime.Now, Color.Black, new RectangleF(0, 0, 400, 20), BorderSide.None);
            }
            catch (Exception ex)
            {
            }
        }

        private void headerLink_CreateDetailArea(object sender, CreateAreaEventArgs e)
        {
            string header = "";
            try
            {
                // Concatenating a null header value yields an empty string, so a missing header
                // line prints as a blank line rather than failing.
                header = HeaderFooter.Header7 + System.Environment.NewLine;
                header += HeaderFooter.Header8 + System.Environment.NewLine;
                header += HeaderFooter.Header9 + System.Environment.NewLine;
                header = header ?? "";
                header += ReportTitle;


                // The 400×80 area is sized for the three header lines plus the title; longer text
                // may be clipped.
                e.Graph.DrawString(header, Color.Black, new RectangleF(0, 0, 400, 80), BorderSide.None);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {

        }

        private void ReportFormDevExp_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// A link whose detail area draws only HeaderFooter.Header1 in a 300×300 area. The
        /// composite links above use headerLink_CreateDetailArea instead.
        /// </summary>
        private class MyHeaderClass : Link
        {
            public MyHeaderClass()
            {

            }
            protected override void CreateDetail(DevExpress.XtraPrinting.BrickGraphics graph)
            {
                graph.DrawString(HeaderFooter.Header1, new System.Drawing.RectangleF(0, 0, 300, 300));
            }
        }

        private void MnuSaveLayout_Click(object sender, EventArgs e)
        {
            // This is the same C2/C3 check used by the popup menu filter. Any other user gets the
            // message, and nothing is saved.
            if (General.USERTYPECODE != "C2" && General.USERTYPECODE != "C3")
            {
                General.ShowMessageBox("You don't have access to this task. Please contact the System Administrator.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }

            SaveDesign();
        }

        private void MnuResetLayout_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "C2" && General.USERTYPECODE != "C3")
            {
                General.ShowMessageBox("You don't have access to this task. Please contact the System Administrator.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }
            // The delete does not change the grid on screen. The reset takes effect the next time
            // the window opens, when RestoreDesign finds no saved layout and the designer layout
            // stays in place.
            ResetDesign();
            General.ShowMessageBox("Layout changed, the changes will take effect after reopening this window..", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

        }
    }
}
