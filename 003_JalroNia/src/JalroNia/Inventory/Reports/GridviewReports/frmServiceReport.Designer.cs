using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmServiceReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        public string ServiceName = "";
        public long ServiceID = -1;
        public string IsWarrantyService = "N";

        #region "Constructor"

        public frmServiceReport()
        {
            InitializeComponent();


            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;


            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            //Other Codes
            //200012 To 200049 -  Inventory Under Section
            this.ReportCode = "200047";
            this.FormCode = "{A30C80D8-DA32-4C34-8D54-6998117C6008}";
            this.dgvReport.ControlCode = "ITEMSUSEDFORSERVICE_REPORT_DATAGRIDVIEW";
            this.dgvReport.GridViewCode = "{249A0B21-9D96-40DA-B426-9A0672B9F7CA}";
            

        }
        #endregion
        #region "Events"

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmServiceReportDialoge dlg = new frmServiceReportDialoge();
            dlg.dtpFromDate.Value = FromDate;
            dlg.dtpToDate.Value = ToDate;

            if (IsWarrantyService == "N")
                dlg.optWarrantyBoth.Checked = true;

            if (IsWarrantyService == "Y")
                dlg.optWarrantyYes.Checked = true;

            if (IsWarrantyService == "W")
                dlg.optWarrantyNo.Checked = true;

            if (ServiceID > 0)
            {
                dlg.cbService.SelectedValue = ServiceID;
                dlg.chkService.Checked = true;
            }
            else
                dlg.cbService.SelectedIndex = -1;

            dlg.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        #endregion
        #region "Private Methods"

        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            formatRegisterReport(ds);
            calculateSummary();
            dgvReport.LoadGridViewDesignSettings();
        }
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();

            object[,] parameters = { {"@TOUCH",ZenbeVia.General.BRANCHID}, 
                                       {"@FROM",FromDate},
                                       {"@TO",ToDate},
                                      {"@SERVICEID",ServiceID},
                                      {"@ISWARRANTYSERVICE",IsWarrantyService}};
            
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_ServiceReport", parameters);
            return ds;
        }
        private void formatRegisterReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {

                dgvReport.DataSource = ds.Tables[0];

                //For Displaying Summary, Append An Empty Row At The End Of The Table
                DataRow newRow = ds.Tables[0].NewRow();
                ds.Tables[0].Rows.Add(newRow);
            }
        }
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int LastRowIndex = 0;
                LastRowIndex = dgvReport.Rows.Count - 1;

                dgvReport.Rows[LastRowIndex].Cells["RESULT"].Value = "Grand Total";
                dgvReport.Rows[LastRowIndex].Cells["TOTAL"].Value = dgvReport.CalculateColumnSum("TOTAL").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[LastRowIndex].Cells["SERVICE_CHARGE"].Value = dgvReport.CalculateColumnSum("SERVICE_CHARGE").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[LastRowIndex].Cells["ITEM_VALUE"].Value = dgvReport.CalculateColumnSum("ITEM_VALUE").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(LastRowIndex);
            }
        }

        #endregion

        private void frmItemsUsedForService_Load(object sender, EventArgs e)
        {
            this.Text = this.lblReportTitle.Text = "SERVICE REPORT";

            this.lblReportTitle.Text += " FROM (" + FromDate.ToString("dd-MMM-yyyy") + "-" + ToDate.ToString("dd-MMM-yyyy");

            if (ServiceID > 0)
                this.lblReportTitle.Text += " FOR SERVICE :" + ServiceName;

            if (IsWarrantyService == "Y")
                this.lblReportTitle.Text += " (WARRANTY)";

            if (IsWarrantyService == "W")
                this.lblReportTitle.Text += " (NON WARRANTY)";

            generateReport();
        }

        private void frmItemsUsedForService_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmServiceReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(889, 384);
            this.Name = "frmServiceReport";
            this.Text = "frmItemsUsedForService";
            this.Load += new System.EventHandler(this.frmItemsUsedForService_Load);
            this.Shown += new System.EventHandler(this.frmItemsUsedForService_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
