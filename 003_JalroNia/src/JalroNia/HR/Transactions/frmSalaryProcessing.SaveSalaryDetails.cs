/*
 * Saves a salary processing voucher from this form. btnSave_Click validates the inputs, opens a
 * database transaction, calls Save, then commits or rolls back depending on the code Save returns.
 * UpdateSalaryMaster edits the master record and then writes one detail row per grid employee
 * through InsertSalaryDetails, with both keyed by the shared MasterID. ClearControls resets the
 * form and that shared state after a successful save or on Clear, and GetNextVrNo is then called
 * to show the next voucher number.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using ValraTo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using ZenleTo;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        #region "Private Functions"

        /// <summary>
        /// Walks dgvEmp and saves each row that has a non-empty EmpId under MasterID. It returns
        /// the last SaveDetails result, or 0 on the first failed call or exception. It also returns
        /// 0 when no row has an EmpId, because iRslt never leaves its initial value.
        /// </summary>
        private long InsertSalaryDetails()
        {
            long iRslt = 0;
            int iIndx = 0;

            try
            {
                for (int n = 0; n < dgvEmp.Rows.Count; n++)
                {
                    if (dgvEmp.Rows[n].Cells["EmpId"].Value != null)
                    {
                        if (dgvEmp.Rows[n].Cells["EmpId"].Value.ToString() != "")
                        {
                            // Prefixing "0" lets a missing TypeId convert cleanly: a null cell
                            // concatenates to "0", giving 0, and "3" becomes "03", giving 3.
                            iIndx = Convert.ToInt32(("0" + dgvEmp.Rows[n].Cells["TypeId"].Value));

                            // The grid cells are passed in the fixed positional order SaveDetails
                            // expects, so adding a column means matching its parameter position
                            // exactly. The two empty strings and the 0 are always sent in their
                            // slots.
                            iRslt = clsSalaryProc.SaveDetails(MasterID, Convert.ToInt64(dgvEmp.Rows[n].Cells["EmpId"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["NoOfDay"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Basic"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Rate"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["DoorSteps"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Afternoon"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Armed"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Monthly"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["APRAllowance"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["4thDay"].Value), Convert.ToString(dgvEmp.Rows[n].Cells["Narration"].Value), "", "", 0, ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["Incentive1"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["CarOT"].Value), ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["WaterOT"].Value), iIndx, ZenbeVia.General.Val(dgvEmp.Rows[n].Cells["BackMonth"].Value));

                            // Stops at the first failed row, but rows saved before it are not
                            // undone here. Undoing them is left to the surrounding transaction.
                            if (iRslt == 0)
                                return 0;
                        }
                    }
                }
                return iRslt;
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Returns true only when EditMaster succeeds and InsertSalaryDetails then reports a
        /// positive result. Any exception is turned into false.
        /// </summary>
        private bool UpdateSalaryMaster()
        {
            try
            {
                // The "0" prefix makes an empty voucher number convert to 0, while "12" becomes
                // "012", giving 12.
                if (clsSalaryProc.EditMaster(MasterID, txtVrPrefix.Text, Convert.ToInt64("0" + txtVrNumber.Text), dtpDate.Value, SalaryledID, dtpMonthYear.Value, calcDays, dtpFrom.Value, dtpTo.Value, cbSalaryPrd.Text, 0))
                {
                    long lngRslt = InsertSalaryDetails();
                    return lngRslt > 0;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Resets the inputs, the grid, the edit flag and the MasterID and AccTransMasterID keys to
        /// 0. This stops the next save from carrying over the previous voucher's identity.
        /// </summary>
        private void ClearControls()
        {
            txtVrPrefix.Text = "";
            txtData.Text = "";
            isEdit = false;
            mnuQatarSIFExport.Visible = false;
            dgvEmp.ClearGridView();
            txtData.Visible = false;
            txtTotalAmt.Text = "0";
            AccTransMasterID = 0;
            MasterID = 0;
            dtpMonthYear.Value = DateTime.Now;
            chkLoadHourlyEmployee.Checked = false;
            Refresh_Combo();
            disbleButton();
            EnableControl();
            if (dgvEmp.Rows.Count > 0) dgvEmp.Rows.Clear();
            // Only the "Monthly" period resets the From date to the voucher date. Any other period
            // keeps the current From value.
            if (cbSalaryPrd.Text == "Monthly")
            {
                dtpFrom.Value = dtpDate.Value;
            }
            lblNoDays.Text = "";
            EntryDays = 0;
            pnlCostCenter.Visible = false;
        }

        private void Refresh_Combo()
        {
            cbExpences.refreshAccountLedgers();
        }

        /// <summary>
        /// Checks run in a fixed order, and only the first failure shows its message and returns
        /// false. The order is: date accepted by ValiddateTransactionDate, ledger chosen, grid not
        /// empty, incentive and OT accounts configured, and date within the financial period.
        /// </summary>
        private bool validateControl()
        {
            if (General.ValiddateTransactionDate(dtpDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Select Date Between the Financial Period", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (cbExpences.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please Select a Salary Account Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbExpences.Focus();
                return false;
            }
            else if (dgvEmp.Rows.Count == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Select any Order with Pending Salary", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                // A positive Incentive1 total in the grid summary requires DefaultIncentiveAcc1 to
                // be set; a value of 0 or below blocks the save.
                if (ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue("Incen1")) > 0)
                {
                    if (ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc1 <= 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Incentive1 paid but default incentive1 account not set in payroll setting" + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // Car OT and Water OT are tested as a combined total. For example, 0 + 50 = 50 is
                // greater than 0, so DefaultIncentiveAcc2 must then be set.
                if (ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue("Car OT")) + ZenbeVia.General.ValDecimal(dgvEmp.GetSummaryValue("Water OT")) > 0)
                {
                    if (ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc2 <= 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Car OT paid but default OT account not set in payroll setting" + "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                // Both bounds are inclusive, so a date exactly on FINANCIALPERIODFROM or
                // FINANCIALPERIODTO passes.
                if (dtpDate.Value < General.FINANCIALPERIODFROM || dtpDate.Value > General.FINANCIALPERIODTO)
                {
                    ZenbeVia.General.ShowMessageBox("Transaction Date Not in Libralary Period", "Update Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                    return true;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validateControl())
            {
                // If BeginTrans returns false, only a message is shown and nothing is written.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Another transcation is in progress. Try again later", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // SalaryledID and the day count from CalculateDays are set before Save is
                    // called.
                    SalaryledID = Convert.ToInt64(cbExpences.SelectedValue.ToString());
                    CalculateDays();
                    long lngRslt = Save();
                    // A result of 0 means success and commits the transaction. The codes -1, -2
                    // and -3 each roll back with their own message, and any other value rolls back
                    // with a generic one.
                    if (lngRslt == 0)
                    {
                        ZenbeVia.DB.CommitTrans();
                        // The form is cleared before GetNextVrNo runs, so the next voucher number
                        // is shown on a blank form.
                        ClearControls();
                        GetNextVrNo();
                    }
                    else if (lngRslt == -1)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Unable to save Salary Distribution", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (lngRslt == -2)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Unable to save Backmonth Salary", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else if (lngRslt == -3)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Salary already processed for the period." + cbSalaryPrd.Text, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox("Unable to save", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Resets the form the same way a successful save does, then shows the next voucher number.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            GetNextVrNo();
        }

        private void cbSalaryPrd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSalaryPrd.SelectedIndex == 0)
            {
                // For the first period type, both dates become the first of the chosen month; for
                // example, March 2024 gives 1 March 2024.
                dtpFrom.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);
                dtpTo.Value = new DateTime(dtpMonthYear.Value.Year, dtpMonthYear.Value.Month, 1);
            }
            else
            {
                // Every period type other than index 0 sets both dates to General.SoftwareDate
                // instead of the first of the selected month.
                dtpFrom.Value = General.SoftwareDate;
                dtpTo.Value = General.SoftwareDate;
            }
        }

        private void dtpMonthYear_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnUpDown_ValueChanged(object sender, EventArgs e)
        {
        }


        #endregion


    }
}
