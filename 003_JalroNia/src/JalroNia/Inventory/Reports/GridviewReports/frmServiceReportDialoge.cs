/*
 * Loads the branch's service products into the combo at construction. On Show it builds a service
 * report from the date range, the warranty choice and an optional service, shows the report and
 * closes the dialog.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the service report: date range, warranty filter ("N" both, "Y" warranty,
    /// "W" non-warranty) and one service product.
    /// </summary>
    public partial class frmServiceReportDialoge : ZenbeVia.Windows.Forms.Form
    {
        public frmServiceReportDialoge()
        {
            InitializeComponent();
            object[,] sArray = { { "@BRANCHID", ZenbeVia.General.BRANCHID } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("INV_GETSERVICEPRODUCT", sArray);
            // The combo is bound only when the query returns a table with at least one row. With
            // no rows it stays unbound.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                cbService.DataSource = ds.Tables[0];
                cbService.ValueMember = "ProductID";
                cbService.DisplayMember = "ProductName";
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmServiceReport frm = new frmServiceReport();
            frm.FromDate = dtpFromDate.Value;
            frm.ToDate = dtpToDate.Value;
            // Yes is tested before No. The Both option is checked by default, so an untouched
            // dialog sends "N".
            frm.IsWarrantyService = optWarrantyYes.Checked ? "Y" : optWarrantyNo.Checked ? "W" : "N";
            // ServiceID and ServiceName are set only when the box is ticked and a product is
            // selected.
            if (chkService.Checked && cbService.SelectedValue != null)
            {
                frm.ServiceID = Convert.ToInt64(cbService.SelectedValue);
                frm.ServiceName = cbService.Text;
            }
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
