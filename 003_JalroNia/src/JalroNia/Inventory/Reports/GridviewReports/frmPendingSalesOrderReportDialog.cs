/*
 * Collects a date range, an optional party and a voucher type, then opens the pending sales order
 * report with them and closes itself.
 */
using System;
using System.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmPendingSalesOrderReportDialog : ZenbeVia.Windows.Forms.Form
    {

        public string VoucherType;
        public frmPendingSalesOrderReportDialog()
        {
            InitializeComponent();
            VoucherType = "";
            cbParty.refreshAccountLedgers();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (chkParty.Checked && cbParty.SelectedValue == null)
                return;
            // An empty VoucherType means it is taken from the combo box, keeping the code before
            // the colon, so "SO:Sales Order" gives "SO".
            if (VoucherType == "")
            {
                if (cbVoucherType.Text == "")
                    return;
                VoucherType = cbVoucherType.Text.Split(':')[0].ToString();
            }
            frmPendingSOReport objreport = new frmPendingSOReport();
            objreport.dtFrom = dtpFrom.Value;
            objreport.dtTo = dtpTo.Value;
            // When unchecked, the report keeps CustomerID -1 and an empty name.
            if (chkParty.Checked)
            {
                // A party is always selected here, as the method returns earlier when SelectedValue
                // is null.
                objreport.CustomerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objreport.CustomerName = cbParty.Text;
            }
            objreport.VType = VoucherType;
            // The fields are set before Show because the report's Load handler reads them to build
            // its title and query.
            objreport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
