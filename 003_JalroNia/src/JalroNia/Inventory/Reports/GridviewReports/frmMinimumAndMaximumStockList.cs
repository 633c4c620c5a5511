/*
 * Shows a stock list in the inherited report grid. It takes one of two result tables from a single
 * stored procedure, chosen by stockType, and sets a matching title. The report is built when the
 * form loads and again on every tick of a one-minute timer. Each run clears the grid, queries with
 * the current branch and PurchaserID, binds the chosen table through the base form's SetDataTable,
 * then reapplies the saved grid layout and the search box. Disposal stops the timer and unhooks
 * its handler, so no reload runs after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmMinimumAndMaximumStockList : ZenbeVia.Windows.Forms.ReportForm2
    {
        /// <summary>
        /// Compared in getReport with two fixed values to pick the result table and title. A value
        /// that matches neither leaves the grid empty and the title blank.
        /// </summary>
        public string stockType;
        /// <summary>
        /// Sent with the branch ID to the stored procedure on every run. Stays -1 unless the caller
        /// sets it before the form loads.
        /// </summary>
        public int PurchaserID;
        bool UpdateMinAndMaxStockDetails;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Enabled in InitializeComponent with a 60000 ms interval, so getReport runs again once a
        /// minute for as long as the form exists.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer tmrAlert;

        public frmMinimumAndMaximumStockList()
        {
            InitializeComponent();
            
            this.stockType = "";
            this.PurchaserID = -1;
            UpdateMinAndMaxStockDetails = false;
        }
        public frmMinimumAndMaximumStockList(string StockType)
        {
            InitializeComponent();
            
            this.stockType = "";
            this.PurchaserID = -1;
            UpdateMinAndMaxStockDetails = false;
            // Overwrites the empty string set just above with the caller's value.
            this.stockType = StockType;
        }

        /// <summary>
        /// Binding a new empty table first clears the grid. If the chosen table has no rows, or an
        /// exception is thrown and the catch drops it, the grid is left empty and shows no earlier
        /// data.
        /// </summary>
        public void getReport()
        {
            try
            {
                this.Dock = DockStyle.Fill;
                dgvReport.GridViewCode = JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("QQQWCB0BBQgdBRAIAExXSFpGQVo=");
                DataTable dt = new DataTable();
                lblReportTitle.Text = "";
                dgvReport.DataSource = dt;
                DataSet ds = new DataSet();
                object[,] pParams ={{JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CAMIAA==") , ZenbeVia.General.BRANCHID},                                 
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AQUMAAAUEQYOEQ==") , PurchaserID}
                                                            };
                // Tables[0] serves the first stock type and Tables[1] serves the second. Both are
                // read from the same call.
                ds = ZenbeVia.DB.ExecuteQuery_SP(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CRUABgQKAAAODAYQEQ8WAgMLGRcNAABMBAwVGAUABhEYGgMDFg=="),pParams);

                if (stockType == JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("SkhTVkpYQFlcU1xLU1hYXEdHWkxXQEhZV1NcS1xdXlBbQ0A="))
                {
                    lblReportTitle.Text = JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("UFJTU1pSS1pJ1NHWkZRR7a/kqYq32KXakZ214q+e2a/cmLzfhJnS");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dt = ds.Tables[0];
                        // A blank row is appended after the data, so the Rows.Count check just
                        // below is always true here.
                        dt.Rows.Add(dt.NewRow());
                        if (dt.Rows.Count > 0)
                        {
                            // Set to true before every SetDataTable call, on timer refreshes as
                            // well as on the first load.
                            ISFirsttime = true;
                            SetDataTable(dt);
                            dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AAIEBAQBAhcNAwICFw==")].Width = 250;
                        }
                        // Runs only when the chosen table had rows, and again after binding on
                        // every reload.
                        dgvReport.LoadGridViewDesignSettings();
                        SetupSearchBox();
                    }
                }
                if (stockType == JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("SlpISF9DV0NISVtYS1lDWVNYVmtaW1BcWV5YS1lXU1hLWlhYXEBH"))
                {
                    lblReportTitle.Text = JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("UEdHWkxXQNW/sdW3iKDRvKDZvqSP1rKB0oSe0b+L3aKCloI=");
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dt = ds.Tables[1];
                        dt.Rows.Add(dt.NewRow());
                        if (dt.Rows.Count > 0)
                        {
                            ISFirsttime = true;
                            SetDataTable(dt);
                            dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AAIEBAQBAhcNAwICFw==")].Width = 250;
                        }
                        dgvReport.LoadGridViewDesignSettings();
                        SetupSearchBox();
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        private void frmMinimumAndMaximumStockList_Load(object sender, EventArgs e)
        {
            getReport();
        }

        private void tmrAlert_Tick(object sender, EventArgs e)
        {
            getReport();
        }

        /// <summary>
        /// The timer is stopped and its handler removed before base disposal, so a pending tick
        /// cannot call getReport on a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && tmrAlert != null)
            {
                tmrAlert.Enabled = false;
                tmrAlert.Tick -= new System.EventHandler(this.tmrAlert_Tick);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.tmrAlert = new ZenbeVia.Windows.Forms.Timer();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(9, 7);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Location = new System.Drawing.Point(1, 43);
            this.pnlOptions.Size = new System.Drawing.Size(864, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(20, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Purchaser";
            // 
            // tmrAlert
            // 
            this.tmrAlert.ControlCode = null;
            this.tmrAlert.Enabled = true;
            this.tmrAlert.Interval = 60000;
            this.tmrAlert.Tick += new System.EventHandler(this.tmrAlert_Tick);
            // 
            // frmMinimumAndMaximumStockList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(996, 448);
            this.Name = "frmMinimumAndMaximumStockList";
            this.Text = "Minimum And Maximum Stock List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMinimumAndMaximumStockList_Load);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
