/*
 * Lists delivery orders and assigns an employee from the branch's employee list to the chosen
 * order, reloading the grid after each assignment. Opened through LoadMe, it becomes a modal
 * picker: the Load Order button appears and writes the chosen order's voucher number into the
 * caller's text box before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Delivery orders of the day and the employee who delivers each. An employee is assigned to
    /// the chosen order; opened through LoadMe, the chosen order's number is handed back.
    /// </summary>
    public partial class frmDeliveryEmployeeAssignment : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by LoadMe; when the form is opened any other way it stays null, but
        /// btnLoadOrder then stays hidden, so its handler is never reached.
        /// </summary>
        ZenbeVia.Windows.Forms.TouchTextBox txtOrderNo;

        public frmDeliveryEmployeeAssignment()
        {
            InitializeComponent();
        }

        public void LoadMe(ref ZenbeVia.Windows.Forms.TouchTextBox txtOrd, ref ZenbeVia.Windows.Forms.TouchTextBox txtRem)
        {
            txtOrderNo = txtOrd;
            // Cleared first, so closing without picking an order hands back an empty number;
            // ShowDialog blocks until the form closes.
            txtOrderNo.Text = "";
            btnLoadOrder.Visible = true;
            ShowDialog();
        }

        private void frmDeliveryEmployeeAssignment_Load(object sender, EventArgs e)
        {
            object[,] parameters = { { "@ClientID", General.BRANCHID } };
            DataSet dsEmployees = DB.ExecuteQuery_SP("Employee_ComboLoader", parameters);
            if (dsEmployees.Tables.Count > 0)
            {
                cbEmployee.DataSource = dsEmployees.Tables[0];
                cbEmployee.DisplayMember = "EmployeeName";
                // The combo's value is EmployeeId, which btnAssign converts to int before saving.
                cbEmployee.ValueMember = "EmployeeId";
            }
            LoadOrders();
        }

        void LoadOrders()
        {
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectDeliveryOrderList();
            if (ds.Tables.Count > 0) dgvOrders.DataSource = ds.Tables[0];
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            // Both an order row and an employee are required; if either is missing, the click does
            // nothing.
            if (dgvOrders.CurrentRow == null || cbEmployee.SelectedValue == null) return;
            long masterID = Convert.ToInt64(dgvOrders.CurrentRow.Cells["InvTransactionMasterID"].Value);
            new IxdeNex.Transaction.InventoryTransactionMaster().UpdateDeliveryManofOrder(masterID, Convert.ToInt32(cbEmployee.SelectedValue));
            LoadOrders();
        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            if (dgvOrders.CurrentRow == null) return;
            // FormattedValue takes the text as the grid displays it rather than the raw cell
            // value.
            txtOrderNo.Text = dgvOrders.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
