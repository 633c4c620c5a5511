/*
 * Loads the employees of a salary period into the dgvEmp grid, works out each row's pay, leave
 * deduction, totals, net amount and ledger balance, and then saves the processed run.
 * btnLoad_Click checks the date range and whether a monthly run was already processed, then calls
 * LoadEmployeesToGrid. LoadEmployeesToGrid uses CalculateDays to set the shared calcDays field,
 * which the proration and GetSalaryCut both read. Each row's cells are filled in a fixed order,
 * because GetSalaryCut and the total formulas read cells written earlier in the same row. Save
 * creates the accounting transaction master first, then the salary master, then the details, and
 * returns a distinct code for each failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValraTo;
using ValraTo.Masters;
using ValraTo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using ZenleTo;
using Microsoft.Reporting.WinForms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using DevExpress.XtraPrinting;
using System.Xml.Serialization;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraEditors.Repository;
using System.Web.Services;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using System.Web;
using DevExpress.XtraPrintingLinks;
using JalroNia.HR.Transactions;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalaryProcessing : ZenbeVia.Windows.Forms.Form
    {
        private void LoadEmployeesToGrid()
        {
            try
            {
                // The grid is rebuilt from scratch on every load, and calcDays is refreshed before
                // any row is prorated.
                dgvEmp.Rows.Clear();
                CalculateDays();
                DataSet DS = new DataSet();
                int i = 0;
                // When the hourly checkbox is ticked, employees are fetched as "Hourly" whatever
                // the period combo shows.
                string prd = "Hourly";
                if (chkLoadHourlyEmployee.Checked == false)
                {
                    prd = cbSalaryPrd.Text;
                }
                DS = clsSalaryProc.LoadEmployeesToGrid(prd, dtpTo.Value.Date);

                // With cost-centre loading switched on, a cost centre must be chosen and only its
                // employees are kept. Removing table 0 and adding the filtered copy makes the copy
                // Tables[0] when the set holds one table, so the loop below sees only the filtered
                // rows.
                if (ZenbeVia.Settings.AccountsSettings.LoadCostcentrewiseEmployeesForSalaryProcess && DS.Tables[0].Rows.Count > 0)
                {
                    if ((int)cbCostcentre.SelectedValue <= 0)
                    {
                        General.ShowMessageBox("Select Costcentre", "");
                        return;
                    }

                    DataView dv = new DataView();

                    dv = DS.Tables[0].DefaultView;
                    dv.RowFilter = "CostCentreID = " + cbCostcentre.SelectedValue.ToString();

                    DataTable DT = new DataTable();

                    DT = dv.ToTable();

                    if (DT.Rows.Count == 0)
                    {
                        General.ShowMessageBox("No Employees Found", "");
                        return;
                    }

                    DS.Tables.Remove(DS.Tables[0]);

                    DS.Tables.Add(DT);
                }

                if (DS.Tables[0].Rows.Count > 0)
                {
                    double NetAmount = 0;
                    double PayAmount = 0;
                    // n walks the source rows, while i counts grid rows actually added and gives
                    // the serial number in cell 1.
                    for (int n = 0; n < DS.Tables[0].Rows.Count; n++)
                    {
                        if (DS.Tables[0].Rows[n]["EmployeeID"].ToString() != null)
                        {
                            dgvEmp.Rows.Add();
                            dgvEmp.Rows[i].Cells[1].Value = i + 1;
                            dgvEmp.Rows[i].Cells[3].Value = DS.Tables[0].Rows[n]["EmployeeName"].ToString();
                            PayAmount = General.Val(DS.Tables[0].Rows[n]["SalaryAmount"].ToString());
                            // The monthly salary is treated as a 30-day amount and scaled by
                            // calcDays. For example, 3000 over a 31-day month gives 31 × 100 =
                            // 3100. This test reads cbSalaryPrd.Text, not the prd sent to the
                            // query.
                            if (cbSalaryPrd.Text == "Monthly")
                            {
                                CalculateDays();
                                PayAmount = calcDays * (PayAmount / 30);
                            }
                            dgvEmp.Rows[i].Cells[6].Value = PayAmount.ToString(General.GetNumericFormat());
                            dgvEmp.Rows[i].Cells[4].Value = DS.Tables[0].Rows[n]["Designation"].ToString();
                            dgvEmp.Rows[i].Cells[5].Value = DS.Tables[0].Rows[n]["LedgerName"].ToString();
                            dgvEmp.Rows[i].Cells[16].Value = DS.Tables[0].Rows[n]["ledgerID"].ToString();
                            dgvEmp.Rows[i].Cells[8].Value = DS.Tables[0].Rows[n]["EmployeeID"].ToString();
                            // The "0" prefix turns an empty CostCentreID into 0. Rows without
                            // their own cost centre then take the one selected in the combo.
                            if (Convert.ToInt32("0" + DS.Tables[0].Rows[n]["CostCentreID"].ToString()) > 0)
                            {
                                dgvEmp.Rows[i].Cells[17].Value = DS.Tables[0].Rows[n]["CostCentreID"].ToString();
                                dgvEmp.Rows[i].Cells[18].Value = DS.Tables[0].Rows[n]["CostCentre"].ToString();
                            }
                            else
                            {
                                dgvEmp.Rows[i].Cells[17].Value = Convert.ToInt32("0" + cbCostcentre.SelectedValue);
                                dgvEmp.Rows[i].Cells[18].Value = cbCostcentre.Text;
                            }
                            dgvEmp.Rows[i].Cells[7].Value = 0;
                            dgvEmp.Rows[i].Cells[11].Value = 0;
                            dgvEmp.Rows[i].Cells[13].Value = DS.Tables[0].Rows[n]["SalaryCalcType"].ToString();
                            dgvEmp.Rows[i].Cells[9].Value = "";
                            dgvEmp.Rows[i].Cells[10].Value = DS.Tables[0].Rows[n]["ChequeNumber"].ToString();
                            // Cells 14 and 15 must be filled before GetSalaryCut runs on the next
                            // lines, because it reads both of them.
                            dgvEmp.Rows[i].Cells[14].Value = GetNoLeaveDays(Convert.ToInt64(DS.Tables[0].Rows[n]["EmployeeID"].ToString()));
                            dgvEmp.Rows[i].Cells[15].Value = General.Val(DS.Tables[0].Rows[n]["NoOfLeaveDays"]).ToString(General.GetNumericFormat());
                            dgvEmp.Rows[i].Cells[12].Value = GetSalaryCut(i).ToString(General.GetCurrencyFormat());
                            // Cell 19 is the gross amount: pay in cell 6 plus cells 11 and 7, both
                            // of which were just set to 0.
                            dgvEmp.Rows[i].Cells[19].Value = (General.Val(dgvEmp.Rows[i].Cells[6].Value) + General.Val(dgvEmp.Rows[i].Cells[11].Value) + General.Val(dgvEmp.Rows[i].Cells[7].Value)).ToString(General.GetCurrencyFormat());
                            // Cell 20 is the sum of cells 12, 13 and 14. Cell 25 below is the net,
                            // cell 19 minus cell 20.
                            dgvEmp.Rows[i].Cells[20].Value = (General.Val(dgvEmp.Rows[i].Cells[12].Value) + General.Val(dgvEmp.Rows[i].Cells[13].Value) + General.Val(dgvEmp.Rows[i].Cells[14].Value)).ToString(General.GetCurrencyFormat());
                            dgvEmp.Rows[i].Cells[21].Value = DS.Tables[0].Rows[n]["LedgerID"].ToString();
                            dgvEmp.Rows[i].Cells[22].Value = "";
                            dgvEmp.Rows[i].Cells[23].Value = DS.Tables[0].Rows[n]["STType"].ToString();
                            dgvEmp.Rows[i].Cells[24].Value = DS.Tables[0].Rows[n]["STPercentage"].ToString();
                            NetAmount = General.Val(dgvEmp.Rows[i].Cells[19].Value) - General.Val(dgvEmp.Rows[i].Cells[20].Value);
                            dgvEmp.Rows[i].Cells[25].Value = NetAmount.ToString(General.GetCurrencyFormat());
                            double EmpBalance = 0;
                            // If the balance lookup throws, the balance stays 0 and the row is
                            // still shown.
                            try
                            {
                                EmpBalance = new AccountLedgers().GetLedgerBalance(Convert.ToInt64(DS.Tables[0].Rows[n]["LedgerID"].ToString()));
                            }
                            catch (Exception) { }
                            dgvEmp.Rows[i].Cells[26].Value = EmpBalance.ToString(General.GetCurrencyFormat());
                            // Cell 27 is the net amount less the employee's current ledger
                            // balance.
                            dgvEmp.Rows[i].Cells[27].Value = ((NetAmount) - EmpBalance).ToString(General.GetCurrencyFormat());
                            i++;
                        }
                    }
                    // One blank row is appended after the data rows, then the grid summary is
                    // computed. The total box takes the summary of the PayableAmount column.
                    dgvEmp.Rows.Add();
                    dgvEmp.ShowAutoSummary = true;
                    dgvEmp.CalculateAutoSummary();
                    txtTotalAmt.Text = dgvEmp.GetSummaryValue("PayableAmount");
                }
                else
                    General.ShowMessageBox("No Employees in " + cbSalaryPrd.Text + " category.","");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Posts one credit line per qualifying grid row under AccTransMasterID. It returns -1 if
        /// any line's Save returned 0 or anything threw; otherwise it returns the last Save result,
        /// which is 0 when no row qualified.
        /// </summary>
        private long insertBonusDetails()
        {
            long iRes = 0;
            try
            {
                
                AccTransactionDetails accTranDet = new AccTransactionDetails();

                Employees emp = new Employees();
                int cnt = 0;
                // FirstFreeRow bounds the loop, so the blank row after the data is not posted.
                for (int i = 0; i < dgvEmp.FirstFreeRow; i++)
                {
                    // A row qualifies when cell 7 is not negative and the pay in cell 6 is
                    // positive.
                    if (General.Val(dgvEmp.Rows[i].Cells[7].Value) >= 0 && General.Val(dgvEmp.Rows[i].Cells[6].Value) > 0)
                    {

                        // A single AccTransactionDetails object is reused for every row, and each
                        // Save writes its current field values. EmployeeID must be set here before
                        // getEmployLedgerIDByID reads it.
                        emp.EmployeeID = Convert.ToInt64(dgvEmp.Rows[i].Cells[8].Value);

                        accTranDet.AccTransactionMasterID = AccTransMasterID;
                        accTranDet.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveAcc2;
                        accTranDet.RelatedLedgerID = emp.getEmployLedgerIDByID();
                        accTranDet.AdjAmount = 0;
                        accTranDet.voucherType = "CS";
                        accTranDet.Amount = General.Val(dgvEmp.Rows[i].Cells[6].Value);
                        accTranDet.BankDate = Convert.ToDateTime("1/1/2000");
                        accTranDet.CheckBouncedDate = Convert.ToDateTime("1/1/2000");
                        accTranDet.CheckStatus = "";
                        accTranDet.ChequeNumber = "";
                        accTranDet.Discount = 0;
                        accTranDet.ExchangeRate = 0;
                        accTranDet.Incentives = 0;
                        accTranDet.isDisplay = true;
                        accTranDet.isDr = false;
                        accTranDet.Narration = "";

                        //Cost Centre
                        accTranDet.CostCentreID = Convert.ToInt32(dgvEmp.Rows[i].Cells[17].Value);

                        iRes = accTranDet.Save();
                        // A Save result of 0 counts as a failed line.
                        if (iRes == 0) cnt++;
                    }
                }
                if (cnt > 0) return -1;
                return iRes;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the negation of the leave day count from ClaculateNoLeaveDays, for example "2"
        /// becomes -2. It returns 0 when there are no rows or the value is empty, and it also
        /// stores the result in the NoDays field.
        /// </summary>
        private float GetNoLeaveDays(long EmployeeID)
        {
            NoDays = 0;
            DataSet DS = clsSalaryProc.ClaculateNoLeaveDays(EmployeeID, dtpFrom.Value.Date, dtpTo.Value.Date);
            if (DS.Tables[0].Rows.Count > 0)
            {
                if (DS.Tables[0].Rows[0]["NoDays"].ToString() == "")
                    NoDays = 0;
                else 
                    NoDays = float.Parse("-" + DS.Tables[0].Rows[0]["NoDays"].ToString());
            }
            return NoDays;
        }

        private void DisableControl()
        {
            pnlMain.Enabled = false;
            dgvEmp.Enabled = false;
        }

        /// <summary>
        /// The cut is (EmpLeave − EmpCL) × pay ÷ calcDays, where each of the two values is the
        /// negation of the text in cells 15 and 14. For example, EmpLeave 5, EmpCL 2, pay 3000 and
        /// calcDays 30 give 3 × 100 = 300. The result is 0 unless EmpLeave and the difference are
        /// both positive.
        /// </summary>
        private double GetSalaryCut(int SlNo)
        {
            EmpLeave = float.Parse("-" + dgvEmp.Rows[SlNo].Cells[15].Value);
            if (EmpLeave > 0)
            {
                EmpCL = float.Parse("-" + dgvEmp.Rows[SlNo].Cells[14].Value);
                if (EmpLeave - EmpCL > 0)
                {
                    double PayAmount = General.Val(dgvEmp.Rows[SlNo].Cells[6].Value);
                    // This overwrites the shared PerDayAmount field with each call. It relies on
                    // calcDays set by CalculateDays.
                    PerDayAmount = PayAmount / calcDays;

                    return ((EmpLeave - EmpCL) * PerDayAmount);
                }
                else
                    return 0;
            }
            else
                return 0;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                General.ShowMessageBox("'From' Date cannot be greater than 'To' Date", "");
                dtpFrom.Select();
            }
            else
            {
                txtTotalAmt.Text = "0.00";
                string sAccCode = "SALARY";
                // The already-processed check applies only to Monthly runs outside edit mode, and
                // looks up the "SALARY" account code with type "PS" over the chosen dates.
                if (cbSalaryPrd.Text == "Monthly" && clsSalaryProc.IsProcessedMonth(dtpFrom.Value.Date, dtpTo.Value.Date, sAccCode, "PS") && !isEdit)
                {
                    General.ShowMessageBox("Salaries already Processed for " + cbSalaryPrd.Text + " category.", "");
                    dgvEmp.Rows.Clear();
                    dtpMonthYear.Select();
                }
                else
                {
                    LoadEmployeesToGrid();
                    tsButtons.Focus();
                }
            }
        }

        /// <summary>
        /// Sets calcDays, which the proration, GetSalaryCut and SaveMaster all use. Any exception
        /// leaves the previous value unchanged.
        /// </summary>
        private void CalculateDays()
        {
            try
            {
                if (cbSalaryPrd.Text == "Hourly")
                {
                    DateTime dt1 = dtpTo.Value.Date;
                    DateTime dt2 = dtpFrom.Value.Date;
                    // Hourly counts both end dates, so the 1st to the 10th gives 9 + 1 = 10 days,
                    // and this is also shown in lblNoDays.
                    TimeSpan objSpan = dt1.Subtract(dt2);
                    lblNoDays.Text = (objSpan.Days + 1).ToString();

                    calcDays = Convert.ToInt32("0" + lblNoDays.Text); 
                }
                else if (cbSalaryPrd.Text == "Monthly")
                {
                    // Monthly uses either a fixed 30 days or the real length of the month in
                    // dtpMonthYear, for example 29 for February in a leap year. Every other period
                    // uses 1.
                    if (chkCalculate30days.Checked)
                        calcDays = 30;
                    else
                        calcDays = DateTime.DaysInMonth(DateTime.Parse(dtpMonthYear.Text).Year, DateTime.Parse(dtpMonthYear.Text).Month);
                }
                else
                    calcDays = 1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Return codes are -1 when the transaction master was not created, -2 when
        /// InsertSalaryDetails returned 0, -3 when SaveMaster gave no positive ID, 0 for success,
        /// and a positive 4 when an exception was thrown.
        /// </summary>
        public long Save()
        {
            try
            {
                // This step runs before SaveMaster, which is passed AccTransMasterID.
                if(insertAccTransactionMaster() <= 0)
                {
                    return -1;
                }

                int CostCentreID = 0;
                // The "0" prefix makes a null selection save as cost centre 0.
                CostCentreID = Convert.ToInt32("0" + cbCostcentre.SelectedValue);

                // MasterID is both passed in and replaced by the result, so the value already held
                // goes to SaveMaster.
                MasterID = clsSalaryProc.SaveMaster(MasterID, txtVrPrefix.Text, 
                    Convert.ToInt64("0" + txtVrNumber.Text), dtpDate.Value.Date, SalaryledID, dtpMonthYear.Value.Date, 
                    calcDays, dtpFrom.Value.Date, dtpTo.Value.Date, cbSalaryPrd.Text, AccTransMasterID, "0",
                    chkLoadHourlyEmployee.Checked, CostCentreID);

                if (MasterID > 0)
                {
                    if (InsertSalaryDetails() == 0) return -2;
                    return 0;
                }
                return -3;
            }
            catch (Exception) { return 4; }
        }

        /// <summary>
        /// Returns UpdateSalaryMaster's result directly, and calls nothing else here.
        /// </summary>
        public bool Edit()
        {
            if (UpdateSalaryMaster())
            {
                return true;
            }
            return false;
        }
    }
}
