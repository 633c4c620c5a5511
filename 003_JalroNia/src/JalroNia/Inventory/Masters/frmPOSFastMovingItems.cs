/*
 * Maintains one point-of-sale keypad group at a time. Show reads the group text and loads that
 * group's rows into the read-only grid. Save adds one entry made of group, display order, auto
 * barcode and short name. After a successful save it clears the entry fields but keeps the group,
 * then reloads the grid so the new entry appears and the next item can be typed straight away.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Keeps the quick-access keys of the point of sale: each keypad group lists products by
    /// auto barcode, short name and display order.
    /// </summary>
    public partial class frmPOSFastMovingItems : ZenbeVia.Windows.Forms.Form
    {
        public frmPOSFastMovingItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is replaced only when the returned DataSet holds at least one table; otherwise
        /// the rows already shown remain.
        /// </summary>
        private void LoadGroup()
        {
            DataSet ds = new Products().SelectFastMoovingKeyboardProducts(txtKeypadGroup.Text.Trim());
            if (ds.Tables.Count > 0)
                dgvItems.DataSource = ds.Tables[0];
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadGroup();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int order;
            // int.TryParse rejects a blank entry, a value such as "2.5" and anything outside the
            // int range, but it allows surrounding spaces. The short name is the only field that
            // may be left empty.
            if (txtKeypadGroup.Text.Trim() == "" || txtBarcode.Text.Trim() == "" || !int.TryParse(txtDisplayOrder.Text, out order))
            {
                General.ShowMessageBox("Please enter the details.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (new Products().SaveFastMovingKeyboadProducts(txtKeypadGroup.Text.Trim(), order, txtBarcode.Text.Trim(), txtShortName.Text.Trim()))
            {
                // The keypad group is deliberately not cleared, so LoadGroup shows the same group
                // that was just saved to.
                txtBarcode.Text = txtShortName.Text = txtDisplayOrder.Text = "";
                LoadGroup();
            }
            else
                General.ShowMessageBox("The item could not be saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
