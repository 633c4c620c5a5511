/*
 * Handles the per-row salary arithmetic and the event handling around the salary processing form's
 * employee grid. Whenever a grid cell is validated, calculateRowNetSalary re-reads the current
 * row's basic, attendance, allowance and deduction cells. It derives a per-day rate from the
 * selected salary period and dates, writes earnings, deductions, net salary and the
 * balance-adjusted current amount back into that row, and refreshes the grid summary into
 * txtTotalAmt. The voucher number box and its up/down buttons step through saved transactions
 * through LoadSalarytransactions, while the date pickers keep the period range consistent and call
 * CalculateDays. Other handlers renumber rows after removal, filter rows by name, reassign cost
 * centres, export to Excel and adjust the layout.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    partial class frmSalaryProcessing
    {
        /// <summary>
        /// Calculate row wise net salary
        /// </summary>
        private void calculateRowNetSalary()
        {
            // Any exception in the calculation is caught and discarded, so the row keeps whichever
            // cells were already written before the failure.
            try
            {
                // Rows with no employee identifier get no calculation at all.
                if (dgvEmp.CurrentRow.Cells["EmployeeDBID"].Value == null || dgvEmp.CurrentRow.Cells["EmployeeDBID"].Value == "")
                {
                    return;
                }
                // Local Variables
                double pBasic = 0;              // To Hold the Basic Sallary
                double workAttendance = 0;      // To Hold the Work Attendance
                double leaveAbsent = 0;         // To Hold the Leave / Absent Days
                double pAone = 0;               // To Hold the Allowance A1
                double pAthree = 0;             // To Hold the Allowance A3
                double pAfour = 0;              // To Hold the Allowance A4
                double dOone = 0;               // To Hold the Deduction o1
                double dOtwo = 0;               // To Hold the Deduction o2
                double dOfour = 0;              // To Hold the Deduction o4
                double perDaySal = 0;           // To Hold the PerODays Sallary
                double payedOday = 0;          // To hol the payment value of Oday from current attendace
                // Retrive Salary Structure From the Grid
                pBasic = General.Val(dgvEmp.CurrentRow.Cells["Basic"].FormattedValue.ToString());
                // Every input is read from the displayed text of its cell and converted with
                // General.Val, so the figures used are the ones the user sees in the grid.
                workAttendance = General.Val(dgvEmp.CurrentRow.Cells["WorkAttendance"].FormattedValue.ToString());
                leaveAbsent = General.Val(dgvEmp.CurrentRow.Cells["LeaveAbsent"].FormattedValue.ToString());
                dOone = General.Val(dgvEmp.CurrentRow.Cells["D1"].FormattedValue.ToString());
                pAone = General.Val(dgvEmp.CurrentRow.Cells["A1"].FormattedValue.ToString());
                pAthree = General.Val(dgvEmp.CurrentRow.Cells["A3"].FormattedValue.ToString());
                pAfour = General.Val(dgvEmp.CurrentRow.Cells["A4"].FormattedValue.ToString());
                dOtwo = General.Val(dgvEmp.CurrentRow.Cells["D2"].FormattedValue.ToString());
                payedOday = General.Val(dgvEmp.CurrentRow.Cells["Basic1"].FormattedValue.ToString());
                dOfour = General.Val(dgvEmp.CurrentRow.Cells["D4"].FormattedValue.ToString());

                // The per-day rate depends on the period text: MONTHLY divides by 30 or by the
                // real month length, DAILY divides by the picked day range, and any other text
                // uses the basic itself.
                if (cbSalaryPrd.Text == "MONTHLY")
                {
                    if (chkCalculate30days.Checked)
                    {
                        // With the 30-day option on, a database whose DBID_VALUE is KPBL includes
                        // allowance A1 in the daily rate, and all others divide the basic alone.
                        // For example, basic 3000 and A1 600 give 120 instead of 100.
                        if (General.DBID_VALUE == "KPBL")
                        {
                            perDaySal = (pBasic + pAone) / 30;
                        }
                        else
                        {
                            perDaySal = pBasic / 30;
                        }
                    }
                    else
                    {
                        // Without the 30-day option the divisor is the real length of the month
                        // picked in dtpMonthYear. For example, basic 3100 gives 100 per day in a
                        // 31-day month and about 110.71 in a 28-day month.
                        perDaySal = pBasic / DateTime.DaysInMonth(Convert.ToInt32(dtpMonthYear.Value.Year), Convert.ToInt32(dtpMonthYear.Value.Month));
                    }
                }
                else if (cbSalaryPrd.Text == "DAILY")
                {
                    DateTime dtTo = dtpTo.Value.Date;
                    DateTime dtFrom = dtpFrom.Value.Date;
                    int diffDays = 1;
                    // This is an inclusive day count of the picked range: the 1st to the 30th is
                    // 29 days apart plus one, so 30. Equal dates give 1.
                    diffDays = Convert.ToInt32((dtTo - dtFrom).TotalDays) + 1;
                    // Only a range of about a month (28 to 31 days) is set to 30 when the 30-day
                    // option is on. Shorter or longer ranges keep their true length.
                    if (diffDays >= 28 && diffDays <= 31)
                    {
                        if (chkCalculate30days.Checked)
                        {
                            diffDays = 30;
                        }
                    }

                    perDaySal = pBasic / diffDays;
                }
                else
                {
                    // For any other period text the rate is the basic itself, so attendance
                    // multiplies the basic directly.
                    perDaySal = pBasic;
                }

                // Days to be paid after leave / absent
                if (workAttendance > leaveAbsent)
                {
                    // Leave and absent days are subtracted from attendance without going below
                    // zero. For example, 20 attended with 2 leave gives 18, while 2 attended with
                    // 2 or 5 leave gives 0.
                    workAttendance -= leaveAbsent;
                }
                else
                {
                    workAttendance = 0;
                }

                // Pyayed Value
                payedOday = perDaySal * workAttendance;

                // Rounding to three decimals happens only when chkRoundOff is unchecked. When it
                // is checked, the product is kept exactly as computed.
                if (chkRoundOff.Checked == false)
                {
                    payedOday = Math.Round(payedOday, 3);
                }
                // Set Value To the Grids TotalEarning Cells
                dgvEmp.CurrentRow.Cells["Basic1"].Value = payedOday;
                // TotalEarning is the full basic plus allowances A1, A3 and A4, not the
                // attendance-based figure held in Basic1.
                dgvEmp.CurrentRow.Cells["TotalEarning"].Value = pBasic + pAone + pAthree + pAfour;
                // Set Value To the Grids TotalDedution Cells
                dgvEmp.CurrentRow.Cells["TotalDedcution"].Value = payedOday + dOone + dOtwo + dOfour;

                // Net Salary
                double curPyb = pBasic + pAone + pAthree + pAfour - (dOone + dOtwo + payedOday + dOfour);
                // Net pay is earnings minus D1, D2, D4 and the Basic1 amount. For example, basic
                // 3100, A1 200, no other allowances or deductions, a 31-day month and 18 payable
                // days give a rate of 100, Basic1 1800, TotalEarning 3300, TotalDedcution 1800 and
                // NetSal 1500. With two decimal points configured, the net is rounded to a whole
                // number using Math.Round's default to-even rule, so 2.5 becomes 2; otherwise it
                // is stored unrounded.
                if (ZenbeVia.Settings.MainSettings.decimalPoints == 2) {
                    dgvEmp.CurrentRow.Cells["NetSal"].Value = Math.Round(curPyb);
                } else {
                    dgvEmp.CurrentRow.Cells["NetSal"].Value = curPyb;
                }
                // Account Balence
                var curOpBal = (General.Val("0" + dgvEmp.CurrentRow.Cells["AccountBalance"].Value.ToString()));
                // CurrentAmt is the NetSal value just written, after any rounding, minus the
                // account balance. For example, NetSal 1500 with a balance of 400 gives 1100.
                var curNetAmt = (General.Val(dgvEmp.CurrentRow.Cells["NetSal"].Value)) - curOpBal;
                dgvEmp.CurrentRow.Cells["CurrentAmt"].Value = curNetAmt;

                // The summary is recalculated after each row change, so txtTotalAmt shows the
                // NetSal column total including this row's new value.
                dgvEmp.ShowAutoSummary = true;
                dgvEmp.CalculateAutoSummary();
                txtTotalAmt.Text = dgvEmp.GetSummaryValue("NetSal");

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// To Close the Current Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing runs frmSalaryProcessing_FormClosing, which may ask for confirmation and
            // cancel the close.
            this.Close();
        }

        /// <summary>
        /// Removes the current row only when its Col_Delete cell holds a value, then renumbers the
        /// rows that follow.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvEmp.Rows.Count > 0)
            {
                if (dgvEmp.CurrentRow.Cells["Col_Delete"].Value != null)
                {
                    int xTempCurID = Convert.ToInt32(dgvEmp.CurrentRow.Index);
                    int xTempSlNO = Convert.ToInt32(dgvEmp.CurrentRow.Cells["Col_SlNO"].Value);
                    // The removed row's index and serial were captured first; after RemoveAt, the
                    // next row moves into that index, so the loop gives it the old serial and
                    // counts upward. Deleting serial 3 of 5 turns serials 4 and 5 into 3 and 4,
                    // stopping early at a row whose Col_Delete is null or whose serial is blank.
                    dgvEmp.Rows.RemoveAt(xTempCurID);
                    for (int i = xTempCurID; i < dgvEmp.Rows.Count; i++)
                    {
                        if (dgvEmp.Rows[i].Cells["Col_Delete"].Value != null)
                        {
                            if (dgvEmp.Rows[i].Cells["Col_SlNO"].Value.ToString() != "")
                            {
                                dgvEmp.Rows[i].Cells["Col_SlNO"].Value = xTempSlNO;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }

                        xTempSlNO++;
                    }
                }
            }
        }

        private void btnExcel1_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the employee grid titled with the form caption, and any export error is
                // discarded.
                this.dgvEmp.ToExcel(this.Text);
            }
            catch (Exception)
            {
            }
        }

        private void frmSalaryProcessing_Load(object sender, EventArgs e)
        {
            InitilaizeFormLoad();
        }

        /// <summary>
        /// Initialize the Form load
        /// </summary>
        void InitilaizeFormLoad()
        {
            // Loading the form only fills in the next voucher prefix and number.
            GetNextVrNo();
        }

        /// <summary>
        /// this Method is used to Get Next Vrno Automaticaly
        /// </summary>
        private void GetNextVrNo()
        {
            // VPrefix and VNumber are passed by ref, so if the lookup does not assign them the box
            // shows an empty prefix and number 1.
            string VPrefix = "";
            long VNumber = 1;
            // The lookup is limited to SALARY_PROCESSING vouchers and receives the prefix
            // currently typed in txtVrPrefix.
            General.getLastVoucherNumber("", eP_Transaction.SALARY_PROCESSING, txtVrPrefix.Text, false, ref VPrefix, ref VNumber);
            txtVrPrefix.Text = VPrefix;
            txtVrNumber.Text = VNumber.ToString();
        }

        private void upDownButton_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // The spin buttons reuse the voucher box's key handler by building Up and Down key
                // events, so the stepping rules are kept in one place.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Stepping down stops at 1, so the number never goes to zero or below.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            // When a saved voucher loads, buttons are enabled and entry controls
                            // disabled. If nothing loads, the number stays changed but these two
                            // calls are skipped.
                            if (LoadSalarytransactions())
                            {
                                enbleButton();
                                DisableControl();
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;

                case Keys.Up:
                    // Stepping up has no upper bound here, and each step tries to load that
                    // voucher.
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        if (LoadSalarytransactions())
                        {
                            enbleButton();
                            DisableControl();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case Keys.Enter:
                    // Unlike the arrow cases, Enter calls the loader outside a try block, so an
                    // exception from loading reaches the caller.
                    if (LoadSalarytransactions())
                    {
                        enbleButton();
                        DisableControl();
                    }
                    break;
            }
            // Focus goes back to the voucher box so further arrow presses keep stepping.
            txtVrNumber.Focus();
        }

        /// <summary>
        /// Event Fired When ever thr dtpFrom.Value Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbSalaryPrd.Text == "MONTHLY")
                {
                    // Monthly periods always start on day 1. Assigning dtpFrom.Value here can
                    // raise this handler again, and that inner pass finds the date already on day
                    // 1.
                    dtpFrom.Value = new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1);

                    dtpMonthYear.Value = dtpFrom.Value;
                    // To becomes the last day of that month; for example, 1 February in a leap
                    // year plus 28 days is 29 February. Assigning dtpTo also raises
                    // dtpTo_ValueChanged, which runs CalculateDays.
                    dtpTo.Value = dtpFrom.Value.AddDays(DateTime.DaysInMonth(Convert.ToInt32(dtpMonthYear.Value.Year), Convert.ToInt32(dtpMonthYear.Value.Month)) - 1);
                }
                else if (cbSalaryPrd.Text == "DAILY")
                {
                    // A daily period starts as a single day, with From and To equal.
                    dtpMonthYear.Value = dtpFrom.Value;
                    dtpTo.Value = dtpFrom.Value;
                }

                // CalculateDays runs for every period text, including ones where the dates are
                // left as picked.
                CalculateDays();
            }
            catch (Exception)
            {
            }
        }

        private void frmSalaryProcessing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only while a positive total is shown; with a zero or
            // non-numeric total the form closes without a prompt. Answering No cancels the close.
            if (General.Val(txtTotalAmt.Text) > 0)
                if (MessageBox.Show("Are You Sure You Want to Exit? " + "\n" + " This Will Cancel the Salary Processing? ", "Salary Processing", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        /// <summary>
        /// Reszie the Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSalaryProcessing_Resize(object sender, EventArgs e)
        {
            // Resize on Wudth
            if (chkResizeGrid.Checked)
            {
                // The chained assignment gives the grid and both panels the same width, 20 pixels
                // narrower than the form.
                dgvEmp.Width = pnlTotals.Width = pnlMain.Width = this.Width - 20;
            }

            // Resize on the Height

            dgvEmp.Height = this.Height - dgvEmp.Top - pnlTotals.Height - 30;
            // Height is always recomputed so the grid fills the space above the totals panel, and
            // the panel is then placed 25 pixels below the grid.
            pnlTotals.Top = dgvEmp.Bottom + 25;
        }

        /// <summary>
        /// To Show and Hide Settings Panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = !pnlSettings.Visible;
            // Each toggle also moves the panel back to 50 pixels from the top.
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// To Close Settings Panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh_Combo();
        }

        /// <summary>
        /// Works like btnDel_Click, but the guard and the stop condition both use Col_SlNO instead
        /// of Col_Delete, so rows are renumbered until one has a null or blank serial.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (dgvEmp.Rows.Count > 0)
            {
                if (dgvEmp.CurrentRow.Cells["Col_SlNO"].Value != null)
                {
                    int xTempCurID = Convert.ToInt32(dgvEmp.CurrentRow.Index);
                    int xTempSlNO = Convert.ToInt32(dgvEmp.CurrentRow.Cells["Col_SlNO"].Value);
                    dgvEmp.Rows.RemoveAt(xTempCurID);
                    for (int i = xTempCurID; i < dgvEmp.Rows.Count; i++)
                    {
                        if (dgvEmp.Rows[i].Cells["Col_SlNO"].Value != null)
                        {
                            if (dgvEmp.Rows[i].Cells["Col_SlNO"].Value.ToString() != "")
                            {
                                dgvEmp.Rows[i].Cells["Col_SlNO"].Value = xTempSlNO;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            break;
                        }

                        xTempSlNO++;
                    }
                }
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.dgvEmp.ToExcel(this.Text);
            }
            catch (Exception)
            {
            }
        }

        private void dgvEmp_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only clicks in CostCentreNames on a row with a non-empty Col_CostCenter open the
                // cost-centre panel.
                if (dgvEmp.Columns[e.ColumnIndex].Name == "CostCentreNames")
                {
                    // Show Only if the Combobox is Clicked
                    if (dgvEmp.CurrentRow.Cells["Col_CostCenter"].FormattedValue.ToString() != "")
                    {
                        // The panel is placed relative to the clicked cell's on-screen rectangle,
                        // 198 pixels left and 150 down. The combo preselects the row's stored id
                        // from ColHidden2.
                        this.pnlCostCenter.Left = this.dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left - 198;
                        this.pnlCostCenter.Top = this.dgvEmp.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top + 150;
                        this.cbUpdateCostCenter.SelectedValue = dgvEmp.CurrentRow.Cells["ColHidden2"].Value;
                        this.pnlCostCenter.Visible = true;
                        this.cbUpdateCostCenter.Focus();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCloseCostCentere_Click(object sender, EventArgs e)
        {
            this.pnlCostCenter.Visible = false;
        }

        private void btnUpdateCostCenter_Click(object sender, EventArgs e)
        {
            try
            {
                dgvEmp.CurrentRow.Cells["Col_CostCenter"].Value = cbUpdateCostCenter.Text;
                // Prefixing "0" makes a null SelectedValue parse as 0 and leaves a numeric id
                // unchanged; for example, 12 becomes "012", which parses to 12.
                dgvEmp.CurrentRow.Cells["ColHidden2"].Value = Convert.ToInt32("0" + this.cbUpdateCostCenter.SelectedValue);
                this.pnlCostCenter.Visible = false;
                // With the checkbox ticked, the choice is also saved to the employee record
                // through UpdateCostCentre; otherwise only the grid row changes.
                if (this.chkSetThisCostCentretoEmployee.Checked)
                {
                    ValraTo.Masters.Employees clsObj = new ValraTo.Masters.Employees();
                    clsObj.EmployeeID = Convert.ToInt32("0" + dgvEmp.CurrentRow.Cells["Col_EmpDBID"].Value);
                    clsObj.UpdateCostCentre(Convert.ToInt32("0" + cbUpdateCostCenter.SelectedValue));
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Matching is a case-insensitive substring test on Col_Name. Matching rows are
                // shown and selected, and the others are hidden.
                this.dgvEmp.ClearSelection();
                foreach (DataGridViewRow row in this.dgvEmp.Rows)
                {
                    if (this.txtSearch.Text != "")
                    {
                        if ((row.Cells["Col_Name"].Value.ToString().ToUpper().Contains(this.txtSearch.Text.ToUpper())))
                        {
                            this.dgvEmp.Rows[row.Index].Visible = true;
                            this.dgvEmp.Rows[row.Index].Selected = true;
                        }
                        else
                        {
                            // The current cell is cleared before hiding because a DataGridView
                            // will not hide the row holding its current cell.
                            this.dgvEmp.CurrentCell = null;
                            this.dgvEmp.Rows[row.Index].Visible = false;
                        }
                    }
                    else
                    {
                        // An empty search text shows every row again.
                        this.dgvEmp.Rows[row.Index].Visible = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkResizeGrid_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void QatarWPSExport_Click(object sender, EventArgs e)
        {
            // A MasterID of zero is treated as no saved transaction, so there is nothing to
            // export.
            if (this.MasterID == 0)
            {
                General.ShowMessageBox("No data to Export..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }
            else
            {
                try
                {
                    DataSet ObjDset = new DataSet();
                    ObjDset = clsSalaryProc.SelectSIF_SalaryExport_Qatar(this.MasterID);
                    // Only the first table of the result is used, and an empty table gives the
                    // same message as a zero MasterID. The export title joins the From and To
                    // dates in short date format.
                    if (ObjDset.Tables[0].Rows.Count > 0)
                    {
                        this.dgvExportSIFQatar.DataSource = ObjDset.Tables[0];
                        this.dgvExportSIFQatar.ToExcel("Qatar SIFExport" + this.dtpFrom.Value.ToShortDateString() + " to " + this.dtpTo.Value.ToShortDateString());
                    }
                    else
                    {
                        General.ShowMessageBox("No data to Export..!!", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            // Changing To counts the days again, including when dtpFrom_ValueChanged sets it.
            CalculateDays();
        }

        private void btnSet_Click_1(object sender, EventArgs e)
        {
            if (this.cbSalaryPrd.Text == "MONTHLY")
            {
            }
        }

        private void dgvEmp_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Each validated cell triggers a recalculation of the current row, not the row in the
            // event arguments, so editing any input refreshes that row's totals.
            calculateRowNetSalary();
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // General.IsNumeric restricts typing to numbers for the listed columns, and other
            // columns accept any key. The column comes from the grid's current cell, so a current
            // cell must exist.
            switch (this.dgvEmp.Columns[dgvEmp.CurrentCell.ColumnIndex].Name)
            {
                case "Basic":
                case "Basic1":
                case "WorkAttendance":
                case "LeaveAbsent":
                case "A1":
                case "A3":
                case "D1":
                case "D2":
                case "TotalDedcution":
                case "AdvancePayment":
                    General.IsNumeric(sender, e);
                    break;

                default:
                    break;
            }
        }
    }
}
#pragma warning restore 1591
