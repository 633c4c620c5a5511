using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Cash teller: the notes and coins in the drawer are counted by denomination and totalled.
    /// Opened for a text box (the counter shift's opening or closing cash), OK writes the total
    /// into it; opened for a counter, it shows the counter's balance and the difference.
    /// </summary>
    public partial class frmCashTeller : ZenbeVia.Windows.Forms.Form
    {
        private readonly ZenbeVia.Windows.Forms.NumericTextBox txtTarget;
        public long CounterID;
        public double CounterBalance;

        public frmCashTeller()
        {
            InitializeComponent();
        }

        public frmCashTeller(ref ZenbeVia.Windows.Forms.NumericTextBox txtTarget) : this()
        {
            this.txtTarget = txtTarget;
        }

        private void frmCashTeller_Load(object sender, EventArgs e)
        {
            lblBalance.Visible = lblDifference.Visible = txtTarget == null;
            btnOK.Visible = txtTarget != null;
            CalculateTotal();
        }

        private void dgvDenominations_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateTotal();
        }

        private void CalculateTotal()
        {
            double total = 0;
            foreach (DataGridViewRow row in dgvDenominations.Rows)
            {
                if (row.IsNewRow) continue;
                double amount = General.Val(row.Cells[colDenomination.Name].Value) * General.Val(row.Cells[colCount.Name].Value);
                row.Cells[colAmount.Name].Value = amount;
                total += amount;
            }
            lblTotal.Text = "Total : " + total.ToString(General.GetNumericFormat());
            lblBalance.Text = "Counter Balance : " + CounterBalance.ToString(General.GetNumericFormat());
            lblDifference.Text = "Difference : " + (total - CounterBalance).ToString(General.GetNumericFormat());
            lblTotal.Tag = total;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CalculateTotal();
            txtTarget.Text = Convert.ToDouble(lblTotal.Tag).ToString(General.GetNumericFormat());
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
