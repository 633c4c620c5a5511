/*
 * Hosts a DevExpress dashboard designer that edits a layout loaded either from an XML file path or
 * from a byte array, and sends saves back to that same source. Each constructor resets the source
 * fields, builds the controls, then records where the layout came from. The saving handler reads
 * FromDB, filePath, TemplateName and DatasoreID to choose the destination. Database saves
 * serialize the layout to XML in memory and upsert a DataStore record in category "Dashboard".
 * File saves overwrite the original path, and Save As asks for confirmation first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;

namespace JalroNia.General
{
    public partial class frmDevDashboardDesigner : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With filePath empty and FromDB false, the saving handler matches neither branch and
        /// leaves the event args untouched.
        /// </summary>
        public frmDevDashboardDesigner()
        {
            this.filePath = "";
            this.TemplateName = "";
            this.DatasoreID = 0;
            this.FromDB = false;
            this.InitializeComponent();
        }

        public frmDevDashboardDesigner(String DesignFilePath)
        {
            this.filePath = "";
            this.TemplateName = "";
            this.DatasoreID = 0;
            this.FromDB = false;
            this.InitializeComponent();
            this.filePath = DesignFilePath;
            FromDB = false;
            // An empty path skips loading and also turns off the file branch of the saving
            // handler.
            if (filePath != "")
            {
                this.dashboardDesigner1.Dashboard.LoadFromXml(DesignFilePath);
            }
        }

        public frmDevDashboardDesigner(Int64 _DatasoreID,String _TemplateName, byte[] content)
        {
            this.filePath = "";
            this.TemplateName = "";
            this.DatasoreID = 0;
            this.FromDB = false;
            this.InitializeComponent();
            FromDB = true;
            this.TemplateName = _TemplateName;
            DatasoreID = _DatasoreID;

            // Null content leaves the designer empty, but FromDB stays true, so a later save still
            // upserts a record under TemplateName.
            if (content != null)
            {
                System.IO.MemoryStream ms = new MemoryStream();
                ms.Write(content, 0, content.Length);
                // Write leaves the position at the end of the stream, so it must be rewound or
                // LoadFromXml would read nothing.
                ms.Seek(0, SeekOrigin.Begin);
                this.dashboardDesigner1.Dashboard.LoadFromXml(ms);
            }


        }

        private void dashboardDesigner1_DashboardSaving(object sender, DevExpress.DashboardWin.DashboardSavingEventArgs e)
        {

            // The database path is taken for every save when the layout came from the database;
            // file-loaded layouts are handled by the file branch below.
            if (FromDB)
            {
                byte[] content;
                MemoryStream mStream = new MemoryStream();
                this.dashboardDesigner1.Dashboard.SaveToXml(mStream);
                content = new byte[mStream.Length];
                // ToArray copies the whole buffer whatever the stream position is, so no rewind is
                // needed after SaveToXml. The array allocated just above is discarded.
                content = mStream.ToArray();

                DataStore drTemplate = new DataStore();
                drTemplate.Category = "Dashboard";
                drTemplate.TemplateName = TemplateName;
                drTemplate.Category = "Dashboard";
                drTemplate.contents = content;
                // A DataStoreID of zero is what the file constructors set; this branch only
                // runs for database-loaded layouts.
                drTemplate.DataStoreID = DatasoreID;
                
                drTemplate.Upsert();
                // Marking the event handled keeps the designer from running its own save after the
                // upsert.
                e.Handled = true;

            }
            else if (filePath != "" && !FromDB)
            {
                if (e.Command == DevExpress.DashboardWin.DashboardSaveCommand.Save)
                {
                    this.dashboardDesigner1.Dashboard.SaveToXml(filePath);
                    e.Handled = true;
                }
                // Save As does not ask for a new path. OK overwrites filePath, and Cancel reports
                // the layout as unsaved.
                if (e.Command == DevExpress.DashboardWin.DashboardSaveCommand.SaveAs)
                {
                    System.Windows.Forms.DialogResult result = this.InvokeMessageBox();
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        this.dashboardDesigner1.Dashboard.SaveToXml(filePath);
                        e.Handled = true;
                        e.Saved = true;
                    }
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Handled = true;
                        e.Saved = false;
                    }
                }
            }

        }

        private void dashboardDesigner1_DashboardOpening(object sender, DevExpress.DashboardWin.DashboardOpeningEventArgs e)
        {

        }

        /// <summary>
        /// Returns OK or Cancel from a dialog styled with the designer's look and feel.
        /// </summary>
        public System.Windows.Forms.DialogResult InvokeMessageBox()
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(new DevExpress.LookAndFeel.UserLookAndFeel(this.dashboardDesigner1), "Do you want to save changes to this file?", "Save Changes", System.Windows.Forms.MessageBoxButtons.OKCancel);
        }
        /// <summary>
        /// Releases the component container built by InitializeComponent only on an explicit
        /// dispose, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
