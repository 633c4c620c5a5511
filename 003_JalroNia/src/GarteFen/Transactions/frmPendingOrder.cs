/*
 * Shows a modal list of pending orders and copies values from the chosen row into controls that
 * belong to the calling form. LoadMe must be called to use it: it stores the caller's controls in
 * this form's fields, fills the read-only grid, and then blocks in ShowDialog. Apply (or a
 * double-click on a row) writes one cell into the order-number box. New Token writes three cells
 * into the remarks, eat-type and token boxes. Both then close the form. A separate button asks for
 * confirmation and then updates previous-date orders for auto invoicing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmPendingOrder : ZenbeVia.Windows.Forms.Form
    {
        public frmPendingOrder()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows. The resulting exception is caught,
                // so the order-number box keeps its old text and the form still closes.
                txtOrderNo.Text = dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(3)].FormattedValue.ToString();
            }
            catch (Exception ex)
            {
            }
            this.Close();
        }

        /// <summary>
        /// The fields receive the caller's own control objects, so setting their Text later changes
        /// what the caller sees. The fields stay unset until this runs, so the buttons depend on
        /// LoadMe having been called.
        /// </summary>
        public void LoadMe(ref TouchTextBox txtOrd,ref TouchTextBox txtRem, ref ZenbeVia.Windows.Forms.ComboBox cbEatType,ref TouchTextBox txtTokenNumber)
        {
            txtOrderNo = txtOrd;
            this.txtRemarks = txtRem;
            this.cbEatType = cbEatType;
            this.txtTokenNumber = txtTokenNumber;


            // The grid is filled before ShowDialog, which does not return until one of the buttons
            // calls Close.
            LoadPendingOrders();
            this.ShowDialog();

        }

        private void LoadPendingOrders()
        {
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster objM = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = objM.LoadPendingOrderDeliveryAndOUt();
                // Only the first table of the returned set is bound. Columns are then looked up by
                // name; a missing name throws, and the remaining width and alignment steps are
                // skipped.
                dgvItems.DataSource = ds.Tables[0];
                dgvItems.Columns[Briterel.Utility.TextResources.Get(4)].Visible = false;
                dgvItems.Columns[Briterel.Utility.TextResources.Get(7)].Width = 70;
                dgvItems.Columns[Briterel.Utility.TextResources.Get(8)].Width = 250;
                dgvItems.Columns[Briterel.Utility.TextResources.Get(9)].Width = 70;

                dgvItems.Columns[Briterel.Utility.TextResources.Get(10)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvItems.LoadGridViewDesignSettings();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvItems_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reuses the Apply path. Passing null is harmless because btnApply_Click never reads
            // its arguments.
            btnApply_Click(null, null);
        }

        private void btnResetPrevDateOrders_Click(object sender, EventArgs e)
        {
            // Only a Yes answer runs the update. The grid is not reloaded afterwards.
            if (General.ShowMessageBox("Do you want to Create invoice for previous date orders","", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
            {
                new IxdeNex.Transaction.InventoryTransactionMaster().UpdateTableToAutoInvoiceOfPreviousDateOrder(General.SoftwareDate);
            }
        }

        private void btnCreateNewOrder_Click(object sender, EventArgs e)
        {
            try
            {
                // The remarks box is overwritten with a fixed prefix followed by the row's value,
                // not appended to.
                txtRemarks.Text = Briterel.Utility.TextResources.Get(11) + dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(12)].FormattedValue.ToString();
                cbEatType.Text = dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(13)].FormattedValue.ToString();
                txtTokenNumber.Text = dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(14)].FormattedValue.ToString();
            }
            catch (Exception ex)
            {
            }
            // Closes whether or not the copy succeeded.
            this.Close();
        }

        private void btnSetEmployee_Click(object sender, EventArgs e)
        {
            try
            {
                long inventoryTransactionMasterId = 0;
                int userId = 0;
                inventoryTransactionMasterId = Convert.ToInt64(dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(15)].Value);
                userId = Convert.ToInt32(dgvItems.CurrentRow.Cells[Briterel.Utility.TextResources.Get(16)].Value);
                new IxdeNex.Transaction.InventoryTransactionMaster().UpdateDeliveryManofOrder(inventoryTransactionMasterId,userId);
                LoadPendingOrders();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens a new, non-modal instance on every click.
            new frmDeliveryEmployeeAssignment().Show();
        }
    }
}
