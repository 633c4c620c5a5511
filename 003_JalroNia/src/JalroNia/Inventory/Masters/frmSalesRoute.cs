/*
 * Adds or edits a sales route by copying the form's fields onto a SalesRoutes object and saving
 * it. The parameterless constructor starts from a fresh object. The edit constructor chains to it,
 * keeps the object it was given and shows that object's values. Because the same object is written
 * back, any fields this form does not display go to save as they were loaded.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Adds or edits a sales route. Fields the form does not show keep the values of the route
    /// handed in.
    /// </summary>
    public partial class frmSalesRoute : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The edit constructor replaces this instance with the one passed in, and btnSave_Click
        /// writes to whichever instance is held here.
        /// </summary>
        SalesRoutes route = new SalesRoutes();

        public frmSalesRoute()
        {
            InitializeComponent();
        }

        public frmSalesRoute(SalesRoutes obj) : this()
        {
            route = obj;
            txtName.Text = obj.RouteName;
            txtShortName.Text = obj.ShortName;
            txtRemarks.Text = obj.Remarks;
            txtCreditLimit.Text = obj.CreditLimit.ToString();
            txtSalesTarget.Text = obj.SalesTarget.ToString();
            txtIncentivePerc.Text = obj.IncentivePerc.ToString();
            chkActive.Checked = obj.isActive;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                General.ShowMessageBox("Please enter the details.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The ID is read before save runs, so the logged wording depends on the ID as it was
            // loaded, not on whatever save leaves in it.
            bool isNew = route.SalesRouteID == 0;
            route.RouteName = txtName.Text.Trim();
            // Unlike the name, the short name and remarks are stored without trimming.
            route.ShortName = txtShortName.Text;
            route.Remarks = txtRemarks.Text;
            route.CreditLimit = General.Val(txtCreditLimit.Text);
            route.SalesTarget = General.Val(txtSalesTarget.Text);
            route.IncentivePerc = General.Val(txtIncentivePerc.Text);
            route.isActive = chkActive.Checked;
            // A zero result is taken as a duplicate name. The form stays open, but route already
            // carries the edited values, so pressing Save again resends them.
            if (route.save() != 0)
            {
                General.SaveUserActions((isNew ? "New Sales Route : " : "Edit Sales Route : ") + route.RouteName, isNew ? "CREATED" : "MODIFIED", FormCode, "");
                this.Close();
            }
            else
                General.ShowMessageBox("Existing name. Please change the name.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
