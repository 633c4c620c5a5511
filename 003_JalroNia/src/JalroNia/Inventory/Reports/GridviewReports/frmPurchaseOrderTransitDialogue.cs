/*
 * Fills the warehouse and supplier lists at construction. On Show it copies the date range, the
 * warehouse kind and each ticked, selected filter into a new transit report, shows the report and
 * closes the dialog.
 */
using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the purchase order transit report: date range, warehouse or warehouse kind
    /// ("Phy" or "Van") and supplier.
    /// </summary>
    public partial class frmPurchaseOrderTransitDialogue : ZenbeVia.Windows.Forms.Form
    {
        public frmPurchaseOrderTransitDialogue()
        {
            InitializeComponent();
            cbWarehouse.RefreshWarehouse();
            cbParty.refreshAccountLedgers();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPurchaseOrderTransitReport frm = new frmPurchaseOrderTransitReport();
            frm.dateFrom = dtpDateFrom.Value;
            frm.dateTo = dtpDateTo.Value;
            // A warehouse or supplier is passed only when its box is ticked and an item is
            // selected. Both IDs are converted to Int32.
            if (chkWarehouse.Checked && cbWarehouse.SelectedValue != null)
            {
                frm.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                frm.Warehouse = cbWarehouse.Text;
            }
            if (chkParty.Checked && cbParty.SelectedValue != null)
            {
                frm.PartyID = Convert.ToInt32(cbParty.SelectedValue);
                frm.PartyName = cbParty.Text;
            }
            // Physical is tested first. Neither radio button is checked by default, so with no
            // choice the type is an empty string.
            frm.WarehouseType = rbPhyWarehouse.Checked ? "Phy" : rbVanWarehouse.Checked ? "Van" : "";
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
