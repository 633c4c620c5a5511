/*
 * Lists the current branch's customer or supplier ledgers in a grid, lets the user tick rows and
 * saves the ticked ones. Show picks a ledger group from the radio buttons and binds the result of
 * a stored procedure to the grid; changing either radio button calls ClearGridView on it. Save
 * opens a transaction, runs DeleteLedgers for the chosen category, then calls a create procedure
 * for each ticked row, and commits only when the last call returned a positive count. The search
 * box hides rows whose name lacks the typed text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmCustsuppledger : ZenbeVia.Windows.Forms.Form
    {
        public frmCustsuppledger()
        {
            InitializeComponent();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Converts the delete procedure's scalar result to a count. Any exception is swallowed and
        /// 0 is returned. The supplier flag is set whenever Customers is unchecked, so exactly one
        /// of the two flags is true.
        /// </summary>
        private Int32 DeleteLedgers()
        {
            Int32 numRows = 0;
            try
            {
                bool supplier = false, customer = false;
                if (rbtnCustomers.Checked) customer = true;
                else supplier = true;
                object[,] parameters = new object[,] { { "IsSupplier", supplier }, { "IsCustomer", customer }, { "BranchId", General.BRANCHID } };
                numRows = Convert.ToInt32(DB.ExecuteScalar_SP("DeleteServicesForEditMode", parameters));
            }
            catch (Exception ex)
            {
            }
            return numRows;
        }
        private void saveButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 numRows = 0;
                DB.BeginTrans("");
                // Called after BeginTrans and before any create call; its return value is not
                // checked.
                DeleteLedgers();
                bool supplier = false, customer = false;
                if (rbtnCustomers.Checked) customer = true;
                else supplier = true;
                foreach (DataGridViewRow dgvRow in dgvLedgers.Rows)
                {
                    DataGridViewCheckBoxCell cellIsChecked = dgvRow.Cells[3] as DataGridViewCheckBoxCell;
                    // Rows whose tick cell has never been set (null) or whose LedgerId is empty
                    // are skipped.
                    if (cellIsChecked.Value!=null && dgvRow.Cells["LedgerId"].FormattedValue.ToString() != "")
                    {
                        if ((bool)cellIsChecked.Value == true)
                        {
                            object[,] parameters = new object[,] { { "BranchId", General.BRANCHID }, { "LedgerId", Convert.ToInt64(dgvRow.Cells["LedgerId"].FormattedValue.ToString()) }, { "IsSupplier", supplier }, { "IsCustomer", customer } };
                            numRows = Convert.ToInt32(DB.ExecuteScalar_SP("CreateLedgerBalanceCS", parameters));
                            // A zero result stops the loop; numRows then stays 0, so the
                            // transaction is rolled back below.
                            if (numRows == 0)
                            {
                                break;
                            }
                        }
                    }
                }
                // Only the result of the last processed ticked row is tested. Example: results 1,
                // 1, 1 commit; results 1, 0 break and roll back. If no row is ticked, numRows
                // stays 0 and the delete is rolled back as well.
                if (numRows > 0)
                {
                    DB.CommitTrans();
                    General.ShowMessageBox("Successfully Entered", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                // The rollback has its own try so that an error raised by it does not replace the
                // original error message.
                try { DB.RollbackTrans(); } catch { }
                General.ShowMessageBox("Save failed: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void dgvSerial_CellValidated(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmCustSupLedger_Load(object sender, EventArgs e)
        {

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Neither radio button is set as checked in the designer, so on first use the user
                // must pick a category.
                if (!rbtnCustomers.Checked && !rbtnSuppliers.Checked)
                {
                    General.ShowMessageBox("Please select the category", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    LoadCustomersAndSuppliers();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadCustomersAndSuppliers()
        {
            try
            {
                string ledgerGroupName = "";
                // Customers map to the SUNDRYDEBTORS group and suppliers to SUNDRYCREDITORS.
                if (rbtnCustomers.Checked) ledgerGroupName = "SUNDRYDEBTORS";
                else ledgerGroupName = "SUNDRYCREDITORS";
                object[,] parameters = new object[,] { { "LedgerGroupName", ledgerGroupName }, { "BranchId", General.BRANCHID } };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("GetLedgerSnapShotCS", parameters);
                // An empty result leaves the grid as it was.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvLedgers.DataSource = ds.Tables[0];
                    // Column 3 shows the balance, so its header is renamed to match the chosen
                    // category.
                    if (rbtnCustomers.Checked) dgvLedgers.Columns[3].HeaderText = "Credit Balance";
                    else dgvLedgers.Columns[3].HeaderText = "Debit Balance";
                    this.dgvLedgers.Columns[0].Visible = false;
                    dgvLedgers.Columns[1].Width = 230;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void rbtnCustomers_CheckedChanged(object sender, EventArgs e)
        {
            dgvLedgers.ClearGridView();
        }

        private void rbtnSuppliers_CheckedChanged(object sender, EventArgs e)
        {
            dgvLedgers.ClearGridView();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Int32 Row = 0;
                foreach (DataGridViewRow dr in this.dgvLedgers.Rows)
                {
                    // Case-insensitive substring match, so an empty search text shows every row. A
                    // null LedgerName throws, and the catch ends filtering for the remaining rows.
                    if (dr.Cells["LedgerName"].Value.ToString().ToUpper().Contains(txtSearch.Text.ToUpper()) == true)
                    {
                        dgvLedgers.Rows[dr.Index].Visible = true;
                        if (Row == 0) Row = dr.Index;
                    }
                    else
                    {
                        // The current cell is cleared first because a DataGridView throws when
                        // asked to hide the row that holds the current cell.
                        dgvLedgers.CurrentCell = null;
                        dgvLedgers.Rows[dr.Index].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
