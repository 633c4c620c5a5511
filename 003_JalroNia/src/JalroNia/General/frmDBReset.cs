/*
 * Resets selected data for the current branch after the user re-enters their password. The voucher
 * list is filled by a stored procedure. On confirmation, each checked voucher type is reset for
 * the chosen date range, and so is each checked box in the accounts and HR groups, all inside one
 * database transaction. A successful voucher reset also triggers voucher renumbering and a stock
 * procedure. The TableCode field carries the current box's code into ResetMasterTables, and the
 * ResetTransaction flag gates the follow-up steps.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ValraTo;
using ValraTo.Masters;
using ValraTo.Transactions;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmDBReset : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the Tag of the checkbox being processed. The click handler sets it just before
        /// calling ResetMasterTables, which sends it as a stored-procedure parameter.
        /// </summary>
        private string TableCode = "";
        /// <summary>
        /// Set once any voucher-type reset returns non-zero. It decides whether voucher numbers are
        /// reset and stocks updated.
        /// </summary>
        private bool ResetTransaction;

        public frmDBReset()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because loading the vouchers binds the list box
            // created there.
            initializeForm();
        }

        private void initializeForm()
        {
            loadVouchers();
        }

        /// <summary>
        /// Returns true only when the typed text equals the decrypted stored password of the user
        /// in General.USERID. An empty box is rejected before any database lookup, and focus goes
        /// back to the box.
        /// </summary>
        private bool ValidateControls()
        {
            if (txtDBResetPassword.Text == "")
            {
                General.ShowMessageBox("Password is Mandatory", Application.ProductName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                    false);
                txtDBResetPassword.Select();
                return false;
            }
            else
            {
                DataSet dsUsers = new DataSet();
                Users user = new Users();

                // Only the first row of the first returned table is compared against the typed
                // password.
                dsUsers = user.LoadUsersByID(General.USERID);

                if (txtDBResetPassword.Text != General.Decrypt(dsUsers.Tables[0].Rows[0]["Password"].ToString()))
                {
                    General.ShowMessageBox("Wrong Password", Application.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                        false);
                    return false;
                }
                return true;
            }
        }

        private void btnResetDB_Click(object sender, EventArgs e)
        {
            String[] vtCode = new string[] {"", ""};
            String frmType = "";

            int vno = 0;

            if (ValidateControls())
            {
                // Every reset below shares this transaction. A zero result or an exception rolls
                // it back and returns before the success message.
                DB.BeginTrans("");

                try
                {
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        for (int i = 0; i < clbTransVouchTypes.Items.Count; i++)
                        {
                            vtCode[0] = "";
                            frmType = "";

                            if (clbTransVouchTypes.GetItemChecked(i))
                            {
                                // The item is selected so that SelectedValue yields that row's
                                // ValueMember value.
                                clbTransVouchTypes.SelectedItem = clbTransVouchTypes.Items[i];
                                // A value "X-Y" gives code "X" and form type "Y". A value without
                                // a hyphen leaves the form type empty.
                                vtCode = clbTransVouchTypes.SelectedValue.ToString().Split('-');

                                if (vtCode.Length > 1)
                                    frmType = vtCode[1];

                                vno = ResetTransTables(vtCode[0], frmType);
                                // ResetTransTables returns 0 both when the procedure returns 0 and
                                // when it throws, so either case aborts the whole reset.
                                if (vno == 0)
                                {
                                    General.ShowMessageBox("Error in voucher reset ->" + vtCode[0], "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.DefaultDesktopOnly, false);

                                    DB.RollbackTrans();
                                    return;
                                }

                                ResetTransaction = true;
                            }
                        }

                        if (ResetTransaction)
                        {
                            // The boolean results of these two calls are not checked, so the
                            // transaction continues whatever they return.
                            ResetVoucherNumber();
                            UpdateStocks();
                        }

                        //Accounts Reset
                        foreach (Control c in gbAccounts.Controls)
                        {
                            // Only CheckBox children are processed. ToString is called on each
                            // checked box's Tag, and an empty Tag skips the box.
                            if (c is CheckBox)
                            {
                                if (((CheckBox) c).CheckState == CheckState.Checked)
                                {
                                    TableCode = ((CheckBox) c).Tag.ToString();

                                    if (TableCode != "")
                                    {
                                        vno = ResetMasterTables();
                                        if (vno == 0)
                                        {
                                            General.ShowMessageBox("Error in Reset for " + TableCode, "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                false);

                                            DB.RollbackTrans();
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        //HR
                        foreach (Control c in gbHR.Controls)
                        {
                            // The HR group gets the same per-checkbox handling as the accounts
                            // group, reusing the TableCode field.
                            if (c is CheckBox)
                            {
                                if (((CheckBox) c).CheckState == CheckState.Checked)
                                {
                                    TableCode = ((CheckBox) c).Tag.ToString();

                                    if (TableCode != "")
                                    {
                                        vno = ResetMasterTables();
                                        if (vno == 0)
                                        {
                                            General.ShowMessageBox("Error in Reset for " + TableCode, "",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                                                false);

                                            DB.RollbackTrans();
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Exceptions roll back silently; no message is shown to the user.
                    DB.RollbackTrans();
                    return;
                }

                General.ShowMessageBox("Selected Reset Successfully Completed ", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                    false);

                // Rebinding the list from the database clears every item check before the commit.
                loadVouchers();
                DB.CommitTrans();
            }
        }

        /// <summary>
        /// Sends TableCode, branch, the maintain-records flag, user and machine name to the reset
        /// procedure. Returns its scalar as an int, or 0 on any exception, which the caller treats
        /// as failure.
        /// </summary>
        private int ResetMasterTables()
        {
            object[,] param =
            {
                {"TableCode", TableCode},
                {"BranchID", General.BRANCHID},
                {"MaintainRecords", chkMaintainRecords.Checked},
                {"UserID", General.USERID},
                {"MachineName", System.Environment.MachineName}
            };

            try
            {
                return Convert.ToInt32(
                    DB.ExecuteScalar_SP("FIN_CLASS.ResetTableRecords", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The From and To dates are passed with their time part dropped through .Date, so the
        /// range is in whole days.
        /// </summary>
        private int ResetTransTables(string VType, string FormType)
        {
            object[,] param =
            {
                {"VType", VType},
                {"FormType", FormType},
                {"DateFrom", dtpDBResetFrom.Value.Date},
                {"DateTo", dtpDBResetTo.Value.Date},
                {"BranchID", General.BRANCHID},
                {"UserID", General.USERID},
                {"MachineName", System.Environment.MachineName}
            };

            try
            {
                // Convert.ToInt32 turns the procedure's scalar into the result. A 0 here means
                // failure to the caller.
                return Convert.ToInt32(
                    DB.ExecuteScalar_SP("FIN_CLASS.ResetTransTables", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Closing the form does not touch any open transaction, because every click path commits
        /// or rolls back before returning.
        /// </summary>
        private void btnDBResetClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies the select-all state onto every voucher item, so unchecking it also clears items
        /// that were checked by hand.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                for (int i = 0; i < clbTransVouchTypes.Items.Count; i++)
                    clbTransVouchTypes.SetItemCheckState(i, CheckState.Checked);
            }
            else
            {
                for (int i = 0; i < clbTransVouchTypes.Items.Count; i++)
                    clbTransVouchTypes.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Binds the first returned table. The ValueMember string is the expression the click
        /// handler later splits on the hyphen. Any exception is swallowed and leaves the list as it
        /// was.
        /// </summary>
        private void loadVouchers()
        {
            try
            {
                DataSet dsVt = new DataSet();
                object[,] param =
                {
                    {"BranchID", General.BRANCHID}
                };

                dsVt = DB.ExecuteQuery_SP("FIN_CLASS.LoadVouchersByBranchID", param);

                if (dsVt.Tables.Count > 0)
                {
                    clbTransVouchTypes.DataSource = dsVt.Tables[0];
                    clbTransVouchTypes.DisplayMember = "VoucherName";
                    // Only VoucherName is shown to the user, while the combined code and form type
                    // is what each checked item passes to ResetTransTables.
                    clbTransVouchTypes.ValueMember = "VoucherCode + '-' + FormType";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the financial year and branch. Returns false when the procedure returns 0 or
        /// throws.
        /// </summary>
        private bool ResetVoucherNumber()
        {
            try
            {
                object[,] param =
                {
                    {"FinYearID", General.FINANCIALYEARID},
                    {"BranchID", General.BRANCHID}
                };

                if (Convert.ToInt32(DB.ExecuteScalar_SP("FIN_CLASS.ResetVoucherNumbers", param)) == 0)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Calls its procedure with no parameters and follows the same rule of returning false on a
        /// zero result or an exception.
        /// </summary>
        private bool UpdateStocks()
        {
            try
            {
                if (Convert.ToInt32(DB.ExecuteScalar_SP("FIN_CLASS.InsertERP200")) == 0)
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
