/*
 * A WinForms screen that loads a DevExpress dashboard layout and fills it with journal data from a
 * stored procedure. The layout comes either from an XML file named after the combo box choice, or
 * from template bytes read from the data store when the form is built with a template name.
 * btnShow_Click loads the layout, fetches the data into dsDashBoard, wraps its first table in an
 * object data source, and binds that source to each recognised dashboard item. Refresh, the
 * auto-refresh checkbox and the timer all rerun that same path.
 */
namespace JalroNia.General
{
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardWin;
    using DevExpress.DataAccess.ObjectBinding;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;

    public class frmDashBoardView : System.Windows.Forms.Form
    {
        #region private variables

        /// <summary>
        /// Full path of the XML layout. Only btnShow_Click sets it, and only in file mode.
        /// </summary>
        private string DashboardDesignFileName = "";


        /// <summary>
        /// Holds the data shown by the viewer. btnShow_Click replaces it on every show, and
        /// DashboardViewer1_DataLoading reads its first table.
        /// </summary>
        private System.Data.DataSet dsDashBoard = new System.Data.DataSet();
        private string TemplateName = "";

        /// <summary>
        /// Layout bytes from the data store. They stay an empty array when no template was loaded,
        /// so stream mode then reads no data.
        /// </summary>
        private byte[] Contents = new byte[0];
        /// <summary>
        /// Data store row Id of the loaded template. It is passed to the designer and stays 0 in
        /// file mode.
        /// </summary>
        private long DataStoreID = 0;
        /// <summary>
        /// Picks the layout source in btnShow_Click: false reads an XML file, true reads Contents.
        /// Only the template-name constructor sets it.
        /// </summary>
        private Boolean Fromdb = false;


        private global::System.ComponentModel.IContainer components = null;
        private global::ZenbeVia.Windows.Forms.Panel panel1;
        private global::ZenbeVia.Windows.Forms.ComboBox cbDashboardList;
        private global::ZenbeVia.Windows.Forms.Label label1;
        private global::ZenbeVia.Windows.Forms.Button btnDesign;
        private global::ZenbeVia.Windows.Forms.Button btnShow;
        private global::ZenbeVia.Windows.Forms.Panel panel2;
        private DashboardViewer dashboardViewer1;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private global::ZenbeVia.Windows.Forms.CheckBox chkAutoRefresh;
        private global::ZenbeVia.Windows.Forms.Button btnRefresh;
        #endregion


        #region Constructors


        public frmDashBoardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fromdb is set to true even when LoadTemplateContent finds no row. In that case Show
        /// tries to load an empty stream, and that error is caught.
        /// </summary>
        public frmDashBoardView(string _TemplateName)
        {
            InitializeComponent();
            TemplateName = _TemplateName;
            LoadTemplateContent();
            Fromdb = true;
        }


        /// <summary>
        /// Fills DataStoreID, TemplateName and Contents from the first row returned for the
        /// "Dashboard" category. If no row comes back, Rows[0] throws and the catch keeps the
        /// defaults. If a cast fails partway, the fields assigned before it keep their new values.
        /// </summary>
        private void LoadTemplateContent()
        {
            try
            {
                DataTable dt = new System.Data.DataTable();
                dt = (new DataStore()).SelectDatasoreByTemplateName("Dashboard", TemplateName);


                // The cast needs the Id column to hold a boxed long, so it only works with a
                // 64-bit integer column.
                DataStoreID = ((long)(dt.Rows[0]["Id"]));
                TemplateName = ((string)(dt.Rows[0]["TemplateName"]));
                Contents = ((byte[])(dt.Rows[0]["FileBinaryContent"]));
            }
            catch (Exception) { }


        }




        /// <summary>
        /// Answers the viewer's request for data with dsDashBoard's first table, whatever the data
        /// source name is. If that DataSet has no tables yet, Tables[0] throws and the catch leaves
        /// e.Data unset.
        /// </summary>
        private void DashboardViewer1_DataLoading(object sender, DevExpress.DashboardCommon.DataLoadingEventArgs e)
        {
            try
            {
                if (e.DataSourceName == "test1")
                {
                    e.Data = dsDashBoard.Tables[0];
                }
                else
                {
                    e.Data = dsDashBoard.Tables[0];
                }
            }
            catch (Exception) { }
        }
        private void setdata()
        {
        }
        #endregion

        #region private variables

        #endregion

        #region private methods


        /// <summary>
        /// Runs the journal stored procedure for the current branch and software date, with the
        /// source set to "SQLSERVER". btnShow_Click calls it each time the dashboard is shown.
        /// </summary>
        private DataSet LoadDashbordData()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { 
                    { "BranchId", ZenbeVia.General.BRANCHID },
                    { "InvoiceDt",ZenbeVia.General.SoftwareDate},
                    { "DataSource","SQLSERVER"}
                };

            ds = ZenbeVia.DB.ExecuteQuery_SP("COM_SQLLjournal", param);
            return ds;
        }
        /// <summary>
        /// Runs a stock stored procedure filtered only by the current branch and returns its
        /// DataSet unchanged.
        /// </summary>
        private DataSet LoadDashbordData2()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { 
                    { "BranchId", ZenbeVia.General.BRANCHID }
                };

            ds = ZenbeVia.DB.ExecuteQuery_SP("COM_Array_Morder_VWStockDet", param);
            return ds;

        }

        #endregion

        #region private events
        /// <summary>
        /// Rebuilds the whole dashboard: it loads the layout, fetches fresh data, attaches a new
        /// data source and reloads the viewer. Both sender and e are unused, so the refresh paths
        /// call it with nulls.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            dsDashBoard = new System.Data.DataSet();
            if (Fromdb == false)
            {
                // For example, choosing "CollectionTest" loads DashboardDesignPath +
                // "CollectionTest.xml". The combo box text is used as typed, with nothing added
                // between the path and the name.
                DashboardDesignFileName = ZenbeVia.General.DashboardDesignPath + cbDashboardList.Text + ".xml";
                dashboardViewer1.LoadDashboard(DashboardDesignFileName);
            }
            else
            {
                System.IO.MemoryStream dashstream = new System.IO.MemoryStream();
                // Writing leaves the stream position at the end. The Seek back to the start is
                // needed, or LoadDashboard would find nothing to read.
                dashstream.Write(Contents, 0, Contents.Length);
                dashstream.Seek(0, System.IO.SeekOrigin.Begin);
                try
                {

                    dashboardViewer1.LoadDashboard(dashstream);
                }
                catch (Exception) { }
            }

            DataSet ds = new System.Data.DataSet();
            ds = LoadDashbordData();
            try
            {
                DataTable dt = new DataTable();
                // If the procedure returns no tables, nothing is added. The Tables[0] access below
                // then throws, and the catch skips the binding and the ReloadData call.
                if (ds.Tables.Count > 0)
                {
                    // The table is copied so that it can belong to dsDashBoard, because a
                    // DataTable can belong to only one DataSet at a time. It is renamed "Journal"
                    // as well.
                    dt = ds.Tables[0].Copy();
                    dt.TableName = "Journal";
                    dsDashBoard.Tables.Add(dt);
                }


                // A new object data source is built on every show and added to the dashboard's
                // DataSources. It is filled right away, so its fields exist before the items are
                // bound to it.
                DashboardObjectDataSource objectDataSource1 = new DashboardObjectDataSource();
                objectDataSource1.DataSource = dsDashBoard.Tables[0];
                (objectDataSource1 as ObjectDataSource).Constructor = ObjectConstructorInfo.Default;
                objectDataSource1.Fill();
                this.dashboardViewer1.Dashboard.DataSources.Add(objectDataSource1);

                // Each item is matched by its full type name, taken from ToString(). The matched
                // item is cast, pointed at the new data source, and stored back at the same index.
                // Item types not listed fall to the default case and keep the data source they
                // already had.
                for (int i = 0; i < this.dashboardViewer1.Dashboard.Items.Count; i++)
                {
                    string DashboardItemType = "";
                    DashboardItemType = this.dashboardViewer1.Dashboard.Items[i].ToString()
;
                    switch (DashboardItemType)
                    {
                        case "DevExpress.DashboardCommon.GridDashboardItem":
                            {
                                GridDashboardItem item = new GridDashboardItem();
                                item = (GridDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;
                            }
                            break;
                        case "DevExpress.DashboardCommon.PivotDashboardItem":
                            {
                                PivotDashboardItem item = new PivotDashboardItem();
                                item = (PivotDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;
                            }
                            break;
                        case "DevExpress.DashboardCommon.ChartDashboardItem":
                            {
                                ChartDashboardItem item = new ChartDashboardItem();
                                item = (ChartDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;

                        case "DevExpress.DashboardCommon.GaugeDashboardItem":
                            {
                                GaugeDashboardItem item = new GaugeDashboardItem();
                                item = (GaugeDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.CardDashboardItem":
                            {
                                CardDashboardItem item = new CardDashboardItem();
                                item = (CardDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.PieDashboardItem":
                            {
                                PieDashboardItem item = new PieDashboardItem();
                                item = (PieDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.TreemapDashboardItem":
                            {
                                TreemapDashboardItem item = new TreemapDashboardItem();
                                item = (TreemapDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.ComboBoxDashboardItem":
                            {
                                ComboBoxDashboardItem item = new ComboBoxDashboardItem();
                                item = (ComboBoxDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;

                        case "DevExpress.DashboardCommon.PieMapDashboardItem":
                            {
                                PieMapDashboardItem item = new PieMapDashboardItem();
                                item = (PieMapDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.TextBoxDashboardItem":
                            {
                                TextBoxDashboardItem item = new TextBoxDashboardItem();
                                item = (TextBoxDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.TreeViewDashboardItem":
                            {
                                TreeViewDashboardItem item = new TreeViewDashboardItem();
                                item = (TreeViewDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.ScatterChartDashboardItem":
                            {
                                ScatterChartDashboardItem item = new ScatterChartDashboardItem();
                                item = (ScatterChartDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        case "DevExpress.DashboardCommon.GeoPointMapDashboardItem":
                            {
                                GeoPointMapDashboardItem item = new GeoPointMapDashboardItem();
                                item = (GeoPointMapDashboardItem)this.dashboardViewer1.Dashboard.Items[i];
                                item.DataSource = objectDataSource1;
                                this.dashboardViewer1.Dashboard.Items[i] = item;

                            }
                            break;
                        default:
                            {


                            }
                            break;
                    }

                }
                // Tells the viewer to fetch its data again, which raises DataLoading and brings in
                // dsDashBoard's first table.
                this.dashboardViewer1.ReloadData();
            }
            catch (Exception) { }

        }


        /// <summary>
        /// Opens the designer as a maximized MDI child of the main form, passing the template's Id,
        /// name and bytes. In file mode these are still 0, "" and an empty array. Any error opening
        /// it is caught.
        /// </summary>
        private void btnDesign_Click(object sender, EventArgs e)
        {
            try
            {

                JalroNia.General.frmDevDashboardDesigner objDashboad = new frmDevDashboardDesigner(DataStoreID, TemplateName, Contents);
                objDashboad.MdiParent = ZenbeVia.General.objFrmMain;
                objDashboad.WindowState = FormWindowState.Maximized;
                objDashboad.MinimizeBox = objDashboad.MaximizeBox = false;
                objDashboad.Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent with a 60000 ms interval, so this runs every
        /// 60 seconds. It refreshes only while Auto Refresh is checked.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (chkAutoRefresh.Checked)
                btnRefresh_Click(null, null);
        }

        /// <summary>
        /// This runs whether the box is checked or unchecked, so every toggle reloads the dashboard
        /// at once.
        /// </summary>
        private void chkAutoRefresh_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_Click(null, null);
        }

        /// <summary>
        /// A refresh is a full rerun of Show: the layout is reloaded from its source and the stored
        /// procedure runs again.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnShow_Click(null, null);
        }

        private void dashboardViewer1_DataLoadingError(object sender, DevExpress.DashboardCommon.DataLoadingErrorEventArgs e)
        {

        }


        #region Dispose
        /// <summary>
        /// Disposes the designer container, which owns the dashboard viewer, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Builds the controls: a top panel holds the dashboard list, Show, Design, Refresh and
        /// Auto Refresh, and a fill panel holds the viewer. It wires the viewer's DataLoading and
        /// DataLoadingError events and starts the 60-second timer. The combo box defaults to its
        /// first listed name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new global::ZenbeVia.Windows.Forms.Panel();
            this.chkAutoRefresh = new global::ZenbeVia.Windows.Forms.CheckBox();
            this.cbDashboardList = new global::ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new global::ZenbeVia.Windows.Forms.Label();
            this.btnDesign = new global::ZenbeVia.Windows.Forms.Button();
            this.btnRefresh = new global::ZenbeVia.Windows.Forms.Button();
            this.btnShow = new global::ZenbeVia.Windows.Forms.Button();
            this.panel2 = new global::ZenbeVia.Windows.Forms.Panel();
            this.dashboardViewer1 = new DevExpress.DashboardWin.DashboardViewer(this.components);
            this.timer1 = new global::ZenbeVia.Windows.Forms.Timer();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.chkAutoRefresh);
            this.panel1.Controls.Add(this.cbDashboardList);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnDesign);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(1318, 28);
            this.panel1.TabIndex = 6;
            // 
            // chkAutoRefresh
            // 
            this.chkAutoRefresh.AutoFoucsToNextControl = true;
            this.chkAutoRefresh.AutoSize = true;
            this.chkAutoRefresh.ControlCode = null;
            this.chkAutoRefresh.ControlValue = null;
            this.chkAutoRefresh.Location = new System.Drawing.Point(526, 7);
            this.chkAutoRefresh.Name = "chkAutoRefresh";
            this.chkAutoRefresh.Size = new System.Drawing.Size(88, 17);
            this.chkAutoRefresh.TabIndex = 10;
            this.chkAutoRefresh.Text = "Auto Refresh";
            this.chkAutoRefresh.UseVisualStyleBackColor = true;
            this.chkAutoRefresh.CheckedChanged += new System.EventHandler(this.chkAutoRefresh_CheckedChanged);
            // 
            // cbDashboardList
            // 
            this.cbDashboardList.AllowDrop = true;
            this.cbDashboardList.AllowEmptyString = true;
            this.cbDashboardList.AllowNonListItem = false;
            this.cbDashboardList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDashboardList.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDashboardList.AutoFocusToPreviousControl = true;
            this.cbDashboardList.AutoFoucsToNextControl = true;
            this.cbDashboardList.ControlCode = null;
            this.cbDashboardList.ControlValue = null;
            this.cbDashboardList.FormattingEnabled = true;
            this.cbDashboardList.HasControlKeyPressed = false;
            this.cbDashboardList.Items.AddRange(new object[] {
            "CollectionTest",
            "SaccoHistory",
            "Dash1",
            "IFA",
            "IFB",
            "IFC",
            "Type21"});
            this.cbDashboardList.Location = new System.Drawing.Point(105, 3);
            this.cbDashboardList.Name = "cbDashboardList";
            this.cbDashboardList.Size = new System.Drawing.Size(100, 21);
            this.cbDashboardList.TabIndex = 9;
            this.cbDashboardList.Text = "CollectionTest";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Select Dashboard";
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Location = new System.Drawing.Point(275, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(59, 21);
            this.btnDesign.TabIndex = 6;
            this.btnDesign.Text = "Design";
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(410, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(59, 21);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Location = new System.Drawing.Point(210, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(59, 21);
            this.btnShow.TabIndex = 7;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.dashboardViewer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(1318, 510);
            this.panel2.TabIndex = 7;
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.dashboardViewer1.Appearance.Options.UseBackColor = true;
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Location = new System.Drawing.Point(0, 0);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(1318, 510);
            this.dashboardViewer1.TabIndex = 1;
            this.dashboardViewer1.DataLoading += new DevExpress.DashboardCommon.DataLoadingEventHandler(this.DashboardViewer1_DataLoading);
            this.dashboardViewer1.DataLoadingError += new DevExpress.DashboardCommon.DataLoadingErrorEventHandler(this.dashboardViewer1_DataLoadingError);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDashBoardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1318, 538);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "frmDashBoardView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Dash Board";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dashboardViewer1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
