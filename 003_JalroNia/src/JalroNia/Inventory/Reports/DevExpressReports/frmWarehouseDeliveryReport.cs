/*
 * Lists warehouse deliveries for the current branch between two dates in the master grid. The
 * constructor and the Show button both call getReport. getReport fetches the rows from a stored
 * procedure, hides the ID and delivered-quantity columns, formats two counts as integers and then
 * calls RestoreLayout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ValvoLio;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using PPR;
using DevExpress.XtraGrid;
using DevExpress.LookAndFeel;
using DevExpress.XtraReports.UI;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmWarehouseDeliveryReport : ReportFormAdvanced
    {
        public long InvTransactionMasterID;
        long BranchID;
        
        public frmWarehouseDeliveryReport()
        {
            InitializeComponent();
            getReport();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            getReport();
        }
        private void getReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();

            // GridViewCode is set before the grid is bound and RestoreLayout is called.
            GridViewCode = "WSME";
            // Only the date parts of the two pickers are sent.
            object[,] QueryParameters = { { "@BranchId", General.BRANCHID }, { "@param2", dtpFromDate.Value.Date }, { "@ToDate", dtpToDate.Value.Date } };
            ds = DB.ExecuteQuery_SP("spInvReport_WarehouseDelivery", QueryParameters);
            gdMaster.DataSource = ds.Tables[0];
            // These column lookups need the procedure's first table to contain each named column.
            dgvMaster.Columns["InvTransactionMasterID"].Visible = false;
            dgvMaster.Columns["EmployeeID"].Visible = false;
            dgvMaster.Columns["WarehouseID"].Visible = false;
            dgvMaster.Columns["DeliveredQty"].Visible = false;
            // ElapsedDays and PendingQty are shown with the integer format, without decimals.
            dgvMaster.Columns["ElapsedDays"].DisplayFormat.FormatString = ZenbeVia.General.Numeric_Format_Int;
            dgvMaster.Columns["PendingQty"].DisplayFormat.FormatString = ZenbeVia.General.Numeric_Format_Int;
            // Called last, after the columns are hidden and formatted.
            RestoreLayout();

        }
    }
}
