using System;
using System.Windows.Forms;

namespace PelneTo
{
    /// <summary>
    /// Quantity and rate of the point of sale's current line, edited in a dialog; the POS
    /// recalculates the line when it closes. The rate is the one the grid shows (before or
    /// with tax, as the POS's option says).
    /// </summary>
    public partial class frmEditItems : ZenbeVia.Windows.Forms.Form
    {
        readonly DataGridView dgvItems;

        public frmEditItems(DataGridView dgvInventory, bool RateBeforeTax)
        {
            InitializeComponent();
            dgvItems = dgvInventory;
            lblRate.Text = RateBeforeTax ? "Rate (before tax)" : "Rate";
            DataGridViewRow row = dgvItems.CurrentRow;
            lblItem.Text = "" + row.Cells["colDesc"].FormattedValue;
            txtQty.Text = "" + row.Cells["colQty"].FormattedValue;
            txtRate.Text = "" + row.Cells["colRate"].FormattedValue;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtQty.Text) <= 0)
            {
                ZenbeVia.General.ShowMessageBox("Enter the quantity");
                txtQty.Focus();
                return;
            }
            dgvItems.CurrentRow.Cells["colQty"].Value = ZenbeVia.General.Val(txtQty.Text);
            dgvItems.CurrentRow.Cells["colRate"].Value = ZenbeVia.General.Val(txtRate.Text);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
