/*
 * Lists a branch's transactions for the current financial year and marks the ticked ones as posted
 * in a single database transaction. The constructor fills the voucher-type list; picking a voucher
 * type reloads the form-type list from the database, and Show queries transactions filtered by
 * both choices into the grid. Post walks the grid, sends each ticked row's two hidden IDs to a
 * stored procedure, and commits only if every call returns nonzero. The isVoucherLoaded flag keeps
 * form-type loading from running while the voucher list is first being filled.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPostTransactions : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Stays false until the voucher list is filled and its selection reset, so selection
        /// events raised during that setup do not query form types.
        /// </summary>
        private bool isVoucherLoaded;

        public frmPostTransactions()
        {
            InitializeComponent();
            InilializeForm();
        }

        #region Functions
        private void InilializeForm()
        {
            LoadVoucherType();
        }

        private void LoadVoucherType()
        {
            CydaVo.Masters.Vouchers objVouchers = new CydaVo.Masters.Vouchers();
            objVouchers.LoadVoucherTypeToDropdown(ref cbVoucherType);
            // Runs before isVoucherLoaded is set, so this reset to no selection does not trigger a
            // form-type load.
            cbVoucherType.SelectedIndex = -1;
            isVoucherLoaded = true;
        }

        private void ClearAll()
        {
            dgvTransaction.Rows.Clear();
        }
        /// <summary>
        /// The grid is emptied first and user-added rows are off, so Rows[index] is always the row
        /// just added for the matching result row.
        /// </summary>
        private void LoadTransactionsToGrid()
        {
            ClearAll();
            DataSet dsTransaction = new DataSet();
            try
            {
                // The voucher type is passed as the combo's selected value, but the form type is
                // passed as the combo's displayed text.
                object[,] arrParam = { { "In_BranchID", General.BRANCHID }, { "In_FinancialYearID", General.FINANCIALYEARID }, { "In_VoucherTypeID", cbVoucherType.SelectedValue }, { "In_FormType", cbFormType.Text } };
                dsTransaction = DB.ExecuteQuery_SP("USP_GetTransactions", arrParam);
                if (dsTransaction.Tables[0].Rows.Count > 0)
                {
                    for (int index = 0; index < dsTransaction.Tables[0].Rows.Count; index++)
                    {
                        dgvTransaction.Rows.Add();
                        dgvTransaction.Rows[index].Cells["VPrefix"].Value = dsTransaction.Tables[0].Rows[index]["VPrefix"].ToString();
                        dgvTransaction.Rows[index].Cells["VoucherNo"].Value = dsTransaction.Tables[0].Rows[index]["VoucherNo"].ToString();
                        dgvTransaction.Rows[index].Cells["VoucherType"].Value = dsTransaction.Tables[0].Rows[index]["VoucherType"].ToString();
                        dgvTransaction.Rows[index].Cells["FormType"].Value = dsTransaction.Tables[0].Rows[index]["FormType"].ToString();
                        dgvTransaction.Rows[index].Cells["Party"].Value = dsTransaction.Tables[0].Rows[index]["Party"].ToString();
                        dgvTransaction.Rows[index].Cells["Address1"].Value = dsTransaction.Tables[0].Rows[index]["Address1"].ToString();
                        dgvTransaction.Rows[index].Cells["Amount"].Value = dsTransaction.Tables[0].Rows[index]["Amount"].ToString();
                        dgvTransaction.Rows[index].Cells["InvTransMasterID"].Value = dsTransaction.Tables[0].Rows[index]["InvTransMasterID"].ToString();
                        dgvTransaction.Rows[index].Cells["AccTransMasterID"].Value = dsTransaction.Tables[0].Rows[index]["AccTransMasterID"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void LoadFormTypes()
        {
            // With no voucher type chosen, the form-type list is left as it was.
            if (cbVoucherType.Text != "")
            {
                // Unbinds the old list before binding the new result table, whose FormType column
                // serves as both the shown text and the value.
                cbFormType.DataSource = null;
                DataSet dsFormType = new DataSet();
                try
                {
                    object[,] arrParam = { { "In_BranchID", General.BRANCHID }, { "In_FinancialYearID", General.FINANCIALYEARID }, { "In_VoucherTypeID", cbVoucherType.SelectedValue } };
                    try
                    {
                        dsFormType = DB.ExecuteQuery_SP("USP_GetDistinctFormType", arrParam);
                        cbFormType.DataSource = dsFormType.Tables[0];
                        cbFormType.DisplayMember = "FormType";
                        cbFormType.ValueMember = "FormType";
                    }
                    catch (Exception ex)
                    {

                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        #endregion

        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isVoucherLoaded)
            {
                LoadFormTypes();
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadTransactionsToGrid();
        }

        /// <summary>
        /// One database transaction covers every ticked row, so either all of them are posted or
        /// none are.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            Int64 InvTransMasterID = 0;
            Int64 AccTransMasterID = 0;
            bool b = true;
            DB.BeginTrans("");
            try
            {
                for (int index = 0; index < dgvTransaction.Rows.Count; index++)
                {
                    // A ticked cell can hold true from a click or 1 from Select All, and both
                    // convert to 1; an untouched cell holds null, which converts to 0.
                    if (Convert.ToInt32(dgvTransaction.Rows[index].Cells["IsPost"].Value) == 1)
                    {
                        InvTransMasterID = Convert.ToInt64("" + dgvTransaction.Rows[index].Cells["InvTransMasterID"].Value);
                        AccTransMasterID = Convert.ToInt64("" + dgvTransaction.Rows[index].Cells["AccTransMasterID"].Value);
                        // The first zero result stops the loop, and the rollback also undoes rows
                        // already posted earlier in this pass.
                        if (UpdatePostStatusofTransactions(AccTransMasterID, InvTransMasterID) == 0)
                        {
                            b = false;
                            break;
                        }
                    }
                }
                if (b)
                    DB.CommitTrans();
                else
                    DB.RollbackTrans();
                // The grid is cleared after both commit and rollback, so Show must be pressed
                // again to see what remains.
                ClearAll();
            }
            catch (Exception ex)
            {
                DB.RollbackTrans();
            }
        }

        /// <summary>
        /// The caller passes the account ID first and this method sends its first parameter as
        /// In_AccTransMasterID, so each grid ID reaches its matching procedure parameter. Returns
        /// the procedure's scalar result as an int, or 0 if the call or conversion throws.
        /// </summary>
        private int UpdatePostStatusofTransactions(Int64 InvTransMasterID, Int64 AccTransMasterID)
        {
            try
            {
                object[,] arrParam = { { "In_AccTransMasterID", InvTransMasterID }, { "In_BranchID", General.BRANCHID }, { "In_InvTransMasterID", AccTransMasterID } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("USP_PostTransactions", arrParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sets every row's Post cell to 1 or 0 to match the box; with an empty grid nothing
        /// changes.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                if (dgvTransaction.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvTransaction.Rows.Count; i++)
                    {
                        dgvTransaction.Rows[i].Cells["IsPost"].Value = 1;
                    }
                }
            }
            else
            {
                if (dgvTransaction.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvTransaction.Rows.Count; i++)
                    {
                        dgvTransaction.Rows[i].Cells["IsPost"].Value = 0;
                    }
                }
            }
        }
    }
}
