/*
 * Closes business days for the current branch. On load, a day-close summary from a stored
 * procedure fills the grid, which starts hidden. Each close button first checks the typed password
 * through the database, then saves one or more day-close records with the ticked module flags. The
 * single-day button works only while the agreement box is ticked. Every reload clears the password
 * box, so each later close needs the password again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.General
{
    public partial class frmDayClose : ZenbeVia.Windows.Forms.Form
    {
        public frmDayClose()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void frmDayClose_Load(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Reads only the first returned table, with one grid row per data row. Each DayCloseDate
        /// is parsed from its string form and shown in day, short month name, year format.
        /// </summary>
        private void LoadGrid()
        {
            object[,] Args = {{"BranchId", ZenbeVia.General.BRANCHID},{"FinancialYearId",ZenbeVia.General.FINANCIALYEARID}};

            DataSet dsDayClose = new DataSet();
            dsDayClose = DB.ExecuteQuery_SP(SP.General.DayCloseSummury, Args);
            int i = 0;
            dgvDayClose.Rows.Clear();
            // The grid is emptied before rows are added; row index i tracks j one to one,
            // starting at zero.
            if (dsDayClose.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < dsDayClose.Tables[0].Rows.Count; j++)
                {
                    dgvDayClose.Rows.Add();
                    dgvDayClose.Rows[i].Cells["Sl"].Value = dsDayClose.Tables[0].Rows[j]["slno"].ToString();
                    DateTime DayCloseDate = Convert.ToDateTime(dsDayClose.Tables[0].Rows[j]["DayCloseDate"].ToString());
                    dgvDayClose.Rows[i].Cells["Date"].Value = DayCloseDate.ToString("dd-MMM-yyyy");
                    i++;
                }
            }

            // Clearing here means every successful close also wipes the password.
            this.txtPassword.Text = "";
        }

        /// <summary>
        /// Sends the branch, date, the three module flags and the user to the save procedure, then
        /// converts the scalar it returns to a 64-bit id.
        /// </summary>
        public Int64 SaveDayClose(DateTime CloseDate, Boolean IsSales, Boolean IsPurchase, Boolean IsAccounts)
        {
            Int64 CloseID = 0;

            object[,] Args = { { "BranchId", ZenbeVia.General.BRANCHID}, { "CloseDate", CloseDate}, { "IsSales", IsSales }, { "IsPurchase", IsPurchase}, { "IsAccounts", IsAccounts },{ "UserID",ZenbeVia.General.USERID}};

            CloseID = Convert.ToInt64(DB.ExecuteScalar_SP(SP.General.SaveDayClose, Args));

            return CloseID;
        }

        /// <summary>
        /// The save runs before the message and the reload, so an exception from the save skips
        /// both.
        /// </summary>
        private void btnCloseSingleDay_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                this.SaveDayClose(Convert.ToDateTime(this.dtpDate.Value), this.ckbSales.Checked, this.ckbPurchase.Checked, this.ckbAccounts.Checked);
                ZenbeVia.General.ShowMessageBox("Day related Transactions are supressed/closed.", "Briterel ERP 8.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.LoadGrid();
            }
        }

        /// <summary>
        /// Saves each listed date in grid order with the same module flags, then reloads before the
        /// message appears.
        /// </summary>
        private void btnCloseAllDay_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                for (int i = 0; i < dgvDayClose.Rows.Count; i++)
                {
                    // Stops at the first row whose date cell shows as empty, so rows after it are
                    // not saved.
                    if (dgvDayClose.Rows[i].Cells["Date"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        // Parses back the display string written by LoadGrid.
                        this.SaveDayClose(Convert.ToDateTime(dgvDayClose.Rows[i].Cells["Date"].Value.ToString()), this.ckbSales.Checked, this.ckbPurchase.Checked, this.ckbAccounts.Checked);
                    }
                }
                this.LoadGrid();
                ZenbeVia.General.ShowMessageBox("All Day related Transactions are closed.", "Briterel ERP 8.0", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// The password is trimmed and encrypted before being sent. Only a result of exactly 1
        /// passes. Any exception, including a database error, returns false with no message.
        /// </summary>
        public bool Validate()
        {
            try
            {
                object[,] Args = { { "UserID", ZenbeVia.General.USERID }, { "BranchID", ZenbeVia.General.BRANCHID },{ "Password", ZenbeVia.General.Encrypt(this.txtPassword.Text.Trim()) } };
                // A result outside the Int16 range throws here and falls into the catch.
                int IsError = Convert.ToInt16(DB.ExecuteScalar_SP("GNR_P_GetDayCloseValidate", Args));


                if (IsError != 1)
                {
                    ZenbeVia.General.ShowMessageBox("Please enter Valid Password !", "Briterel ERP 8.0", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    this.txtPassword.Text = "";
                    this.txtPassword.Focus();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }

        }

        private void chkAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the single-day button, disabled at design time, in step with the agreement
            // box.
            this.btnCloseSingleDay.Enabled = this.chkAgree.Checked;
        }
    }
}
