/*
 * Collects the filter choices for the branch inventory pending order request report and opens that
 * report. Both constructors fill the product and group lists and set the default start date
 * through InitializeForm; the second constructor then restores earlier choices. btnShow_Click
 * copies the current selections into a new report form, shows it under the main MDI window and
 * closes this dialog.
 */
#region System Directives

using System;
using System.Windows.Forms;

#endregion

#region Application Directives

using ZenbeVia;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBranchInventoryPendingOrderRequest : ZenbeVia.Windows.Forms.Form
    {
        public long ProductID = 0;
        public long ProductGpID = 0;
        public DateTime FromDate;
        public DateTime ToDate;
        public bool PendingOnly;
        public frmBranchInventoryPendingOrderRequest()
        {
            InitializeComponent();
            InitializeForm();
            // The checkbox itself is not touched here; it starts checked from its designer
            // settings.
            this.PendingOnly = true;
        }
        public frmBranchInventoryPendingOrderRequest(int ProductGroupID, int ProductID, DateTime FromDate, DateTime ToDate, bool ShowPendingOnly)
        {
            InitializeComponent();
            InitializeForm();
            // An ID of 0 or less leaves the combo unselected and its checkbox cleared, so
            // btnShow_Click will send 0 for that filter.
            if (ProductID > 0)
            {
                this.cbProduct.SelectedValue = ProductID;
                chkProducts.Checked = true;
            }
            if (ProductGroupID > 0)
            {
                this.cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGp.Checked = true;
            }
            // These replace the 90-day default start date that InitializeForm has just set.
            this.dtpDateFrom.Value = FromDate;
            this.dtpDateTo.Value = ToDate;
            this.chkShowPendingOnly.Checked = this.PendingOnly = ShowPendingOnly;
        }
        private void InitializeForm()
        {
            this.cbProduct.RefreshProducts();
            this.cbProductGroup.RefreshProductGroups();
            // Starts the range 90 days before today; the end date is left at the picker's own
            // value.
            this.dtpDateFrom.Value = DateTime.Today.Date.AddDays(-90);
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmBranchInventoryPendingOrderRequestReport frm = new frmBranchInventoryPendingOrderRequestReport();
            // .Date drops the time of day, so both ends of the range are whole days.
            frm.FromDate = this.dtpDateFrom.Value.Date;
            frm.ToDate = this.dtpDateTo.Value.Date;
            if (chkProducts.Checked == true)
            {
                // Names are copied only for checked filters; the report adds each to its title
                // only when the matching ID is above 0.
                frm.ProductID = Convert.ToInt32(this.cbProduct.SelectedValue);
                frm.ProductName = this.cbProduct.Text;
            }
            else
            {
                frm.ProductID = 0;
            }
            if (chkProductGp.Checked == true)
            {
                frm.ProductGroupID = Convert.ToInt32(this.cbProductGroup.SelectedValue);
                frm.GroupName = this.cbProductGroup.Text;
            }
            else
            {
                frm.ProductGroupID = 0;
            }
            frm.ShowPendingOnly = chkShowPendingOnly.Checked;
            frm.MdiParent = General.objFrmMain;
            frm.Show();
            // Closing after Show leaves the report open as its own MDI child.
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
