using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.HR.Masters;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>The HR windows in 003's own domain, logged in as the administrator as the login leaves it.</summary>
    public sealed class HrWindows : InDomain
    {
        public static T Run<T>(Func<HrWindows, T> call) => Run("JalroNia", call);

        public HrWindows()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        static Control Field(Form form, string control) =>
            (Control)form.GetType().GetField(control, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        static void Set(Form form, string control, string text) => Field(form, control).Text = text;

        /// <summary>The HR master view as the HR > Masters menu opens it (frmMain.showHRMaster); its list.</summary>
        public string[][] Master(string menuCode, params string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var view = new frmMasterViewAdvanced(menuCode, "", 900, 450);
                view.Show();
                rows = ((DataTable)view.gdMaster.DataSource).Rows.Cast<DataRow>().Select(r => columns.Select(c => Convert.ToString(r[c])).ToArray()).ToArray();
                view.Close();
            });
            return rows;
        }

        /// <summary>The employee window as the master view's Add opens it: a name and a wage, then Save; the windows it showed.</summary>
        public string[] AddEmployee(string code, string name, string wage, string casualLeave = null)
        {
            return Ui.Run(() =>
            {
                var form = new frmEmployee();
                form.Show();
                if (code != null) Set(form, "txtEmpCode", code);
                Set(form, "txtEmpName", name);
                Set(form, "txtWageAmt", wage);
                if (casualLeave != null) Set(form, "txtCL", casualLeave);
                ((CheckBox)Field(form, "chkIsActive")).Checked = true;
                Click(form, "btnSave_Click");
                form.Close();
            }).ToArray();
        }

        /// <summary>The master view's Edit of the employee with this code: the employee window renames it and saves.</summary>
        public void RenameEmployee(string code, string newName)
        {
            Ui.Run(() =>
            {
                var view = new frmMasterViewAdvanced("frmEmployee", "", 900, 450);
                DataRow row = ((DataTable)view.gdMaster.DataSource).Rows.Cast<DataRow>().Single(r => r["EmployeeCode"].ToString() == code);
                var form = new frmEmployee(new ValraTo.Masters.Employees
                {
                    EmployeeID = Convert.ToInt64(row["EmployeeID"]), AccLedgerID = Convert.ToInt64(row["AccLedgerID"]), EmployeeCode = code,
                    EmployeeName = row["EmployeeName"].ToString(), Gender = row["Gender"].ToString(), WageAmt = Convert.ToDouble(row["WageAmt"]),
                    DOB = DateTime.Today, DOJ = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today, ResignDate = DateTime.Today
                });
                form.Show();
                Set(form, "txtEmpName", newName);
                Click(form, "btnSave_Click");
                view.Dispose();
            });
        }

        /// <summary>The master view's Edit of the employee with this code (its row selected): the windows shown, and the wage the
        /// employee window showed.</summary>
        public string[] EditEmployee(string code)
        {
            string wage = null;
            var shown = Ui.Run(() =>
            {
                var view = new frmMasterViewAdvanced("frmEmployee", "", 900, 450);
                view.Show();
                int row = Enumerable.Range(0, view.dgvMaster.RowCount).Single(h => view.dgvMaster.GetDataRow(h)["EmployeeCode"].ToString() == code);
                view.dgvMaster.ClearSelection();
                view.dgvMaster.SelectRow(row);
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) => { var f = Application.OpenForms.OfType<frmEmployee>().FirstOrDefault(x => x.Visible); if (f != null) wage = Field(f, "txtWageAmt").Text; };
                timer.Start();
                Click(view, "btnEdit_Click");
                timer.Dispose();
                view.Close();
            });
            return shown.Concat(new[] { wage }).ToArray();
        }

        /// <summary>The leave type window's Save with this name.</summary>
        public void AddLeaveType(string name)
        {
            Ui.Run(() =>
            {
                var form = new frmLeaveType();
                form.Show();
                Set(form, "txtLeaveTypeName", name);
                Click(form, "btnSave_Click");
                form.Close();
            });
        }

        /// <summary>The job work window's Save; the windows it showed (its message when refused).</summary>
        public string[] AddJobWork(string code, string name, string rate)
        {
            return Ui.Run(() =>
            {
                var form = new frmJobWorks();
                form.Show();
                Set(form, "txtJobCode", code);
                Set(form, "txtJobName", name);
                Set(form, "txtUnitRate", rate);
                Click(form, "btnSave_Click");
                form.Close();
            }).ToArray();
        }

        /// <summary>
        /// HR > Transactions > Employee Leave Entry: two days from today, the employee's morning and afternoon ticked (as a
        /// click on each box does), Save; then the saved number typed back and the view tab's Load. The employee's line
        /// as loaded back, the view's row of the employee, and the number the window showed next.
        /// </summary>
        public string[] LeaveEntry(string employee, string description = null)
        {
            var seen = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmLeaveEntry();
                form.Show();
                // The one day the save takes with no pre- or post-dated days set (today less five hours: yesterday before 05:00).
                ((DateTimePicker)Field(form, "dtpDate")).Value = DateTime.Now.AddHours(-5).Date;
                ((DateTimePicker)Field(form, "dtpTo")).Value = DateTime.Today.AddDays(1);
                var grid = (DataGridView)Field(form, "dgvEmployee");
                var line = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["EmployeeName"].Value) == employee);
                foreach (int column in new[] { 2, 3 })
                {
                    grid.CurrentCell = line.Cells[column];
                    form.GetType().GetMethod("dgvEmployee_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(column, line.Index) });
                }
                var number = (NumericUpDown)Field(form, "btnUpDown");
                decimal saved = number.Value;
                if (description != null) Set(form, "txtDescription", description);
                Click(form, "btnSave_Click");
                string next = number.Value.ToString();
                number.Value = saved;
                line = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["EmployeeName"].Value) == employee);
                seen.Add(string.Join("|", new[] { "Morning", "AfterNoon", "NoDays" }.Select(c => Convert.ToString(line.Cells[c].Value))));
                if (description != null) seen.Add(Field(form, "txtDescription").Text);
                ((DateTimePicker)Field(form, "dtpRptFrom")).Value = DateTime.Now.AddHours(-5).Date;
                Click(form, "btnLoad_Click_1");
                seen.AddRange(((DataGridView)Field(form, "dgvRptMaster")).Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["Employee"].Value) == employee)
                    .Select(r => string.Join("|", new[] { "RptMorning", "RptEvening", "Days" }.Select(c => Convert.ToString(r.Cells[c].Value)))));
                seen.Add(Convert.ToString(decimal.Parse(next) - saved));
                form.Close();
            });
            return seen.ToArray();
        }

        /// <summary>
        /// Salary processing's Load as its window calls it (ValraTo.Transactions.SalaryProcessing) for the software date's month:
        /// the employee's wage, salary ledger and leave days; the leave its casual leave covers; whether the month counts as
        /// processed; whether the hourly load lists it.
        /// </summary>
        public string[] SalaryCandidates(string employee)
        {
            DateTime first = new DateTime(ZenbeVia.General.SoftwareDate.Year, ZenbeVia.General.SoftwareDate.Month, 1), last = first.AddMonths(1).AddDays(-1);
            var salary = new ValraTo.Transactions.SalaryProcessing();
            Func<string, DataRow[]> load = period => salary.LoadEmployeesToGrid(period, last).Tables[0].Rows.Cast<DataRow>().Where(r => r["EmployeeName"].ToString() == employee).ToArray();
            DataRow row = load("Monthly").Single();
            return new[]
            {
                string.Join("|", row["SalaryAmount"], row["LedgerName"], row["NoOfLeaveDays"]),
                Convert.ToString(salary.ClaculateNoLeaveDays(Convert.ToInt64(row["EmployeeID"]), first, last).Tables[0].Rows[0]["NoDays"]),
                salary.IsProcessedMonth(first, last, "SALARY", "PS").ToString(),
                load("Hourly").Length.ToString()
            };
        }

        /// <summary>HR > Transactions > Salary Processing as the menu opens it: the software date and the period it offers (dd/MM/yyyy).</summary>
        public string[] SalaryPeriod()
        {
            string[] seen = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmSalaryProcessing("");
                form.Show();
                seen = new[] { ZenbeVia.General.SoftwareDate, ((DateTimePicker)Field(form, "dtpFrom")).Value, ((DateTimePicker)Field(form, "dtpTo")).Value }
                    .Select(d => d.ToString("dd/MM/yyyy")).ToArray();
                form.Close();
            });
            return seen;
        }

        /// <summary>The benefit and deduction head window's Save of a head of this type.</summary>
        public void AddHead(string name, string type)
        {
            Ui.Run(() =>
            {
                var form = new frmBenefitsAndDeductions();
                form.Show();
                Set(form, "txtName", name);
                ((ComboBox)Field(form, "cboType")).SelectedItem = type;
                Click(form, "btnSave_Click");
                form.Close();
            });
        }

        /// <summary>
        /// The loan master (HR > Masters > More > Employee Loan Master): an employee, an amount and its months,
        /// Enter in the amount; the windows it showed and the list it then shows (employee, amount, months).
        /// </summary>
        public string[][] AddLoan(string employee, string amount, string months, out string[] shown)
        {
            string[][] rows = null;
            shown = Ui.Run(() =>
            {
                var form = new frmLoanMaster();
                form.Show();
                var employees = (ComboBox)Field(form, "cbEmployee");
                employees.SelectedValue = ((DataTable)employees.DataSource).Rows.Cast<DataRow>().Single(r => r["EmployeeName"].ToString() == employee)["EmployeeID"];
                ((ComboBox)Field(form, "cbMonths")).SelectedIndex = ((ComboBox)Field(form, "cbMonths")).FindStringExact(months);
                Set(form, "txtAmount", amount);
                form.GetType().GetMethod("txtAmount_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                rows = ((DataGridView)Field(form, "dgvEmployeeLoanList")).Rows.Cast<DataGridViewRow>().Where(r => r.Cells["LEmployee"].Value != null && r.Cells["LEmployee"].Value.ToString() != "")
                    .Select(r => new[] { r.Cells["LEmployee"].Value.ToString(), r.Cells["LAmount"].Value.ToString(), r.Cells["Months"].Value.ToString() }).ToArray();
                form.Close();
            }).ToArray();
            return rows;
        }

        /// <summary>The loan master's Edit on the employee's loan, another month count, Enter in the amount; the months the list
        /// then shows for the employee.</summary>
        public string[] EditLoanMonths(string employee, string months)
        {
            string[] rows = null;
            Ui.Run(() =>
            {
                var form = new frmLoanMaster();
                form.Show();
                var grid = (DataGridView)Field(form, "dgvEmployeeLoanList");
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["LEmployee"].Value) == employee).Index;
                form.GetType().GetMethod("dgvEmployeeList_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(grid.Columns["Edit"].Index, row) });
                ((ComboBox)Field(form, "cbMonths")).SelectedIndex = ((ComboBox)Field(form, "cbMonths")).FindStringExact(months);
                form.GetType().GetMethod("txtAmount_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["LEmployee"].Value) == employee)
                    .Select(r => r.Cells["Months"].Value.ToString()).ToArray();
                form.Close();
            });
            return rows;
        }

        /// <summary>A fixed-asset master window's Save (asset type, asset department) with a code and a name.</summary>
        public void AddAssetMaster(string window, string code, string name)
        {
            Ui.Run(() =>
            {
                Form form = window == "type" ? (Form)new JalroNia.FAM.Masters.frmAssetTypes() : new JalroNia.FAM.Masters.frmAssetDepartment();
                form.Show();
                Set(form, window == "type" ? "txtAssetTypeCode" : "txtAssetDepartmentCode", code);
                Set(form, window == "type" ? "txtAssetTypeName" : "txtAssetDepartmentName", name);
                Click(form, "BtnSave_Click");
                form.Close();
            });
        }

        /// <summary>A fixed-asset master window kept open for two entries, each typed and saved with its Save button (the
        /// department window's Clear between them).</summary>
        public void AddTwoAssetMasters(string window, string code, string name, string code2, string name2)
        {
            Ui.Run(() =>
            {
                bool type = window == "type";
                Form form = type ? (Form)new JalroNia.FAM.Masters.frmAssetTypes() : new JalroNia.FAM.Masters.frmAssetDepartment();
                form.Show();
                Set(form, type ? "txtAssetTypeCode" : "txtAssetDepartmentCode", code);
                Set(form, type ? "txtAssetTypeName" : "txtAssetDepartmentName", name);
                ((Button)Field(form, "btnSave")).PerformClick();
                if (!type) ((Button)Field(form, "btnClear")).PerformClick();
                Set(form, type ? "txtAssetTypeCode" : "txtAssetDepartmentCode", code2);
                Set(form, type ? "txtAssetTypeName" : "txtAssetDepartmentName", name2);
                ((Button)Field(form, "btnSave")).PerformClick();
                form.Close();
            });
        }

        /// <summary>The asset window's Save of an asset of the type and department with these names.</summary>
        public void AddAsset(string code, string name, string type, string department, string cost, string monthlyDepreciation = null)
        {
            Ui.Run(() =>
            {
                var form = new JalroNia.FAM.Masters.frmFixedAssets();
                form.Show();
                Set(form, "txtAssetCode", code);
                Set(form, "txtAssetName", name);
                Set(form, "txtPurchaseCost", cost);
                Set(form, "txtQty", "1");
                ((ComboBox)Field(form, "cbAssetType")).Text = type;
                ((ComboBox)Field(form, "cbDepartment")).Text = department;
                ((ComboBox)Field(form, "cbAssetType")).SelectedIndex = ((ComboBox)Field(form, "cbAssetType")).FindStringExact(type);
                ((ComboBox)Field(form, "cbDepartment")).SelectedIndex = ((ComboBox)Field(form, "cbDepartment")).FindStringExact(department);
                if (monthlyDepreciation != null)
                {
                    ((CheckBox)Field(form, "chkMaintainDepreciation")).Checked = true;
                    Set(form, "txtMonthlyDepreciation", monthlyDepreciation);
                }
                Click(form, "btnSave_Click");
                form.Close();
            });
        }

        /// <summary>Fixed Assets > Transactions > Depreciation Processing: the month's assets loaded (Load) and saved against the
        /// two ledgers on a day for a month, then the voucher loaded back by its number; the windows shown, the voucher's asset lines
        /// (code, amount) and its total. With no expense ledger the save is refused.</summary>
        public string[][] Depreciate(long expenseLedger, long assetLedger, DateTime day, DateTime month, out string[] shown)
        {
            string[][] rows = null;
            shown = Ui.Run(() =>
            {
                var form = new JalroNia.FAM.Transactions.frmDepreciationProcessing();
                form.Show();
                ((DateTimePicker)Field(form, "dtpDate")).Value = day;
                ((DateTimePicker)Field(form, "dtpMonthYear")).Value = month;
                ((ComboBox)Field(form, "cbAssetLedgers")).SelectedValue = assetLedger;
                if (expenseLedger > 0) ((ComboBox)Field(form, "cbDepreciationExpeseLedgers")).SelectedValue = expenseLedger;
                Click(form, "BtnLoad_Click");
                string number = Field(form, "txtVrNumber").Text;
                Click(form, "BtnSave_Click");
                Set(form, "txtVrNumber", number);
                form.GetType().GetMethod("TxtVrNumber_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                rows = ((DataGridView)Field(form, "dgvAssetList")).Rows.Cast<DataGridViewRow>()
                    .Select(r => new[] { Convert.ToString(r.Cells["AssetCode"].Value), Convert.ToString(r.Cells["DepreciationAmount"].Value) })
                    .Concat(new[] { new[] { "Total", Field(form, "txtTotalAmt").Text } }).ToArray();
                form.Close();
            }).ToArray();
            return rows;
        }

        /// <summary>HR > Transactions > Job Work Entry: a line per employee and job code, each taken from the window's own lists
        /// (the job's rate with it), and a quantity; the lines (employee, job, qty, rate, amount) and the total; then saved against
        /// the job-work ledger and opened again by its number: the lines loaded (employee, job, amount).</summary>
        public string[][] JobWorkLines(object[][] lines, long ledger, out string[][] loaded)
        {
            string[][] again = null;
            string[][] rows = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmJobWorkEntry();
                form.Show();
                var grid = (DataGridView)Field(form, "dgvJobWorks");
                Func<string, DataTable> list = name => (DataTable)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i] == null) continue;   // a row left empty
                    DataGridViewRow row = grid.Rows[i];
                    DataRow employee = list("dtEmployee").Select("EmployeeName = '" + lines[i][0] + "'")[0], job = list("dtJobWroks").Select("JobCode = '" + lines[i][1] + "'")[0];
                    row.Cells["EmployeeID"].Value = employee["EmployeeID"];
                    row.Cells["Employee"].Value = employee["EmployeeName"];
                    foreach (string c in new[] { "JobID", "JobCode", "JobName", "Rate" }) row.Cells[c].Value = Convert.ToString(job[c]);
                    row.Cells["Qty"].Value = lines[i][2];
                    grid.CurrentCell = row.Cells["Qty"];
                    form.GetType().GetMethod("dgvJobWorks_CellValidated", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(row.Cells["Qty"].ColumnIndex, i) });
                }
                rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Employee"].Value) != "")
                    .Select(r => new[] { "Employee", "JobName", "Qty", "Rate", "Amount" }.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray())
                    .Concat(new[] { new[] { "Total", Field(form, "txtTotal").Text } }).ToArray();
                ((ComboBox)Field(form, "cbLedgers")).SelectedValue = ledger;
                var number = (NumericUpDown)Field(form, "btnUpDowm");
                decimal saved = number.Value;
                form.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                number.Value = saved;
                again = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Employee"].Value) != "")
                    .Select(r => new[] { "Employee", "JobName", "Amount" }.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();
                form.Close();
            });
            loaded = again;
            return rows;
        }

        /// <summary>A fixed-asset master view as the Fixed Assets > Masters menu opens it; its list.</summary>
        public string[][] AssetMaster(string menuCode, params string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var view = new JalroNia.FAM.Masters.frmMasterViewAdvanced(menuCode, "", 0, 0);
                view.Show();
                rows = ((DataTable)view.gdMaster.DataSource).Rows.Cast<DataRow>().Select(r => columns.Select(c => Convert.ToString(r[c])).ToArray()).ToArray();
                view.Close();
            });
            return rows;
        }
    }

    public class HrTests
    {
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void EmployeesAreSavedListedAndRenamedWithTheirLedger()
        {
            string a = Fresh("Emp "), b = Fresh("Emp ");
            HrWindows.Run(w => w.AddEmployee(null, a, "1500"));
            HrWindows.Run(w => w.AddEmployee(null, b, "1800"));
            string[][] list = HrWindows.Run(w => w.Master("frmEmployee", "EmployeeName", "WageAmt", "LedgerName", "EmployeeCode"));
            string[] first = list.Single(r => r[0] == a), second = list.Single(r => r[0] == b);
            Assert.Equal(1500, double.Parse(first[1]));
            Assert.Equal(a, first[2]);                                    // its salary ledger, named after it
            Assert.Equal(long.Parse(first[3]) + 1, long.Parse(second[3]));  // the next code

            string renamed = Fresh("Emp ");
            HrWindows.Run(w => { w.RenameEmployee(first[3], renamed); return 0; });
            list = HrWindows.Run(w => w.Master("frmEmployee", "EmployeeName", "LedgerName", "EmployeeCode"));
            Assert.Equal(new[] { renamed, renamed }, list.Single(r => r[2] == first[3]).Take(2));
        }

        [Fact]
        public void AnEmployeeWithoutANameOrWithATakenCodeIsNotSaved()
        {
            string name = Fresh("Emp ");
            Assert.Contains(HrWindows.Run(w => w.AddEmployee(null, "", "100")), f => f.Contains("MessageBox"));
            HrWindows.Run(w => w.AddEmployee(null, name, "100"));
            string code = HrWindows.Run(w => w.Master("frmEmployee", "EmployeeName", "EmployeeCode")).Single(r => r[0] == name)[1];
            string other = Fresh("Emp ");
            Assert.Contains(HrWindows.Run(w => w.AddEmployee(code, other, "100")), f => f.Contains("MessageBox"));
            Assert.DoesNotContain(HrWindows.Run(w => w.Master("frmEmployee", "EmployeeName")), r => r[0] == other);
        }

        [Fact]
        public void LeaveTypesJobWorksAndHeadsAreSavedOnceAndListed()
        {
            string leave = Fresh("Leave "), job = Fresh("J"), head = Fresh("Head ");
            HrWindows.Run(w => { w.AddLeaveType(leave); w.AddLeaveType(leave); return 0; });
            Assert.Single(HrWindows.Run(w => w.Master("FrmLeaveType", "LeaveTypeName")), r => r[0] == leave);

            Assert.DoesNotContain(HrWindows.Run(w => w.AddJobWork(job, "Stitching", "12.5")), f => f.Contains("MessageBox"));
            Assert.Contains(HrWindows.Run(w => w.AddJobWork(job, "Again", "1")), f => f.Contains("MessageBox"));   // "Unable to save Job Work"
            Assert.Equal(new[] { "Stitching", "12.5" }, HrWindows.Run(w => w.Master("frmJobWork", "JobCode", "JobName", "UnitRate")).Single(r => r[0] == job).Skip(1).Select(v => v.Contains('.') ? v.TrimEnd('0') : v));

            HrWindows.Run(w => { w.AddHead(head, "Deductions"); return 0; });
            Assert.Equal("Deductions", HrWindows.Run(w => w.Master("frmBenefitDeduction", "BenefitDeductionName", "BenefitDeductType")).Single(r => r[0] == head)[1]);
        }
    
        // A leave entry saved from its window is loaded back by its number and listed in its view with the days taken.
        [Fact]
        public void ALeaveEntryIsSavedLoadedBackByItsNumberAndListed()
        {
            string code = Fresh("E"), name = Fresh("Nurse ");
            string[] seen = HrWindows.Run(w => { w.AddEmployee(code, name, "900"); return w.LeaveEntry(name); });
            Assert.Equal(new[] { "True|True|2", "Yes|Yes|2", "1" }, seen);
        }

        // The employee list's Edit opens an active employee whose resign date is empty, with the employee's details.
        [Fact]
        public void AnEmployeeWithoutAResignDateIsOpenedForEdit()
        {
            string code = Fresh("E");
            string[] seen = HrWindows.Run(w =>
            {
                w.AddEmployee(code, Fresh("Cook "), "900");
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tblEmployee SET ResignDate = NULL WHERE EmployeeCode = '" + code + "'");
                return w.EditEmployee(code);
            });
            Assert.DoesNotContain(seen, f => f != null && f.Contains("MessageBox"));
            Assert.Equal(900, ZenbeVia.General.Val(seen.Last()));
        }

        // A leave entry's description comes back with the entry when its number is typed back (not the cleared window's).
        [Fact]
        public void ALeaveEntryIsLoadedBackWithItsDescription()
        {
            string name = Fresh("Nurse ");
            string[] seen = HrWindows.Run(w => { w.AddEmployee(null, name, "900"); return w.LeaveEntry(name, "Sick leave"); });
            Assert.Equal("Sick leave", seen[1]);
        }

        // Salary processing's Load: the month's employees with their wage, salary ledger and leave days (two, from a leave
        // entry saved after another one, which takes the next number), the one day of them that the employee's casual leave
        // covers, the month not processed; not in the hourly load.
        [Fact]
        public void SalaryProcessingLoadsTheMonthsEmployeesWithTheirWageLedgerAndLeave()
        {
            string name = Fresh("Clerk "), other = Fresh("Clerk ");
            string[] seen = HrWindows.Run(w =>
            {
                w.AddEmployee(null, other, "100");
                w.AddEmployee(null, name, "3000", "1");
                w.LeaveEntry(other);
                return w.LeaveEntry(name).Concat(w.SalaryCandidates(name)).ToArray();
            });
            Assert.Equal(new[] { "True|True|2", "Yes|Yes|2", "1", "3000|" + name + "|2", "1", "False", "0" }, seen);
        }

        // Salary processing opens on the software date's month, from its first day to its last.
        [Fact]
        public void SalaryProcessingOpensOnTheWholeMonth()
        {
            string[] seen = HrWindows.Run(w => w.SalaryPeriod());
            DateTime today = DateTime.ParseExact(seen[0], "dd/MM/yyyy", null);
            Assert.Equal(new DateTime(today.Year, today.Month, 1).ToString("dd/MM/yyyy"), seen[1]);
            Assert.Equal(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month)).ToString("dd/MM/yyyy"), seen[2]);
        }

        [Fact]
        public void ALoanIsListedForItsEmployeeAndTheSameLoanAgainIsRefused()
        {
            string name = Fresh("Emp ");
            HrWindows.Run(w => w.AddEmployee(null, name, "900"));
            string[] shown = null;
            string[][] rows = HrWindows.Run(w => w.AddLoan(name, "1200", "6", out shown));
            Assert.Equal(1200, double.Parse(rows.Single(r => r[0] == name)[1]));
            Assert.Equal("6", rows.Single(r => r[0] == name)[2]);
            Assert.DoesNotContain(shown, f => f.Contains("MessageBox"));
            rows = HrWindows.Run(w => w.AddLoan(name, "1200", "6", out shown));
            Assert.Contains(shown, f => f.Contains("MessageBox"));      // "This Transaction Has Occured Again"
            Assert.Single(rows, r => r[0] == name);
        }

        [Fact]
        public void AnEditedLoanKeepsItsNewMonthCount()
        {
            string name = Fresh("Emp ");
            HrWindows.Run(w => w.AddEmployee(null, name, "900"));
            string[] shown = null;
            HrWindows.Run(w => w.AddLoan(name, "1200", "6", out shown));
            Assert.Equal("3", HrWindows.Run(w => w.EditLoanMonths(name, "3")).Single());
        }

        [Fact]
        public void AnAssetIsRegisteredUnderItsTypeAndDepartment()
        {
            string type = Fresh("Type "), dept = Fresh("Dept "), asset = Fresh("A");
            HrWindows.Run(w => { w.AddAssetMaster("type", type.Substring(5), type); w.AddAssetMaster("department", dept.Substring(5), dept); return 0; });
            HrWindows.Run(w => { w.AddAsset(asset, "Forklift", type, dept, "25000"); return 0; });
            string[] row = HrWindows.Run(w => w.AssetMaster("FAM_FA", "AssetCode", "AssetName", "AssetType", "AssetDepartment", "PurchaseCost")).Single(r => r[0] == asset);
            Assert.Equal(new[] { "Forklift", type, dept }, row.Skip(1).Take(3));
            Assert.Equal(25000, double.Parse(row[4]));
        }

        // Fixed Assets > Masters: the asset type and asset department windows save a second entry without being reopened.
        [Fact]
        public void AssetMasterWindowsSaveASecondEntry()
        {
            string type = Fresh("T"), type2 = Fresh("T"), dept = Fresh("D"), dept2 = Fresh("D");
            HrWindows.Run(w => { w.AddTwoAssetMasters("type", type, "Type " + type, type2, "Type " + type2); w.AddTwoAssetMasters("department", dept, "Dept " + dept, dept2, "Dept " + dept2); return 0; });
            Func<string, string, long> count = (sql, code) => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery(sql + " = '" + code + "'").Tables[0].Rows[0][0]);
            Assert.Equal(new long[] { 1, 1 }, new[] { type, type2 }.Select(c => count("SELECT COUNT(*) FROM tblFAMAssetTypes WHERE AssetTypesCode", c)));
            Assert.Equal(new long[] { 1, 1 }, new[] { dept, dept2 }.Select(c => count("SELECT COUNT(*) FROM tblFAMAssetDepartment WHERE AssetDepartmentCode", c)));
        }

        [Fact]
        public void DepreciationChargesEachMonthUpToTheAssetsValueAndTheReportShowsIt()
        {
            string type = Fresh("Type "), dept = Fresh("Dept "), asset = Fresh("A");
            HrWindows.Run(w => { w.AddAssetMaster("type", type.Substring(5), type); w.AddAssetMaster("department", dept.Substring(5), dept); return 0; });
            HrWindows.Run(w => { w.AddAsset(asset, "Van", type, dept, "1000", "600"); return 0; });
            long expense = Ledger(Fresh("Depreciation "), 15), fixedAssets = Ledger(Fresh("Vehicles "), 4);
            DateTime day = DateTime.Now.AddHours(-5).Date;   // the one day the window takes with no pre- or post-dated days set
            string[] shown = null;

            string[][] first = HrWindows.Run(w => w.Depreciate(expense, fixedAssets, day, day.AddMonths(-2), out shown));
            Assert.Equal(600, ZenbeVia.General.Val(first.Single(r => r[0] == asset)[1]));
            string[][] second = HrWindows.Run(w => w.Depreciate(expense, fixedAssets, day, day.AddMonths(-1), out shown));
            Assert.Equal(400, ZenbeVia.General.Val(second.Single(r => r[0] == asset)[1]));   // only the value left
            Assert.Equal(second.Where(r => r[0] != "Total").Sum(r => ZenbeVia.General.Val(r[1])), ZenbeVia.General.Val(second.Last()[1]), 2);
            string[][] refused = HrWindows.Run(w => w.Depreciate(0, fixedAssets, day, day, out shown));
            Assert.Contains(shown, f => f.Contains("MessageBox"));   // "Depreciation Ledger cannot be empty."
            Assert.DoesNotContain(refused, r => r[0] == asset);

            System.Data.DataTable report = Reports.Run(r => r.Pivot<JalroNia.FAM.Reports.frmDepreciationReport>(day, day));
            var lines = report.Rows.Cast<DataRow>().Where(r => (string)r["Code"] == asset).ToArray();
            Assert.Equal(new[] { 600.0, 400.0 }, lines.Select(r => Convert.ToDouble(r["Charge"])));
            Assert.Equal(new[] { 400.0, 0.0 }, lines.Select(r => Convert.ToDouble(r["Closing WDV"])));
            Assert.All(lines, r => Assert.Equal(dept, r["Location"]));
        }

        [Fact]
        public void AJobWorkEntryTakesItsEmployeesAndJobsRatesFromItsListsAndTotalsTheLines()
        {
            string a = Fresh("Emp "), b = Fresh("Emp "), stitch = Fresh("J"), iron = Fresh("J");
            HrWindows.Run(w => w.AddEmployee(null, a, "1000"));
            HrWindows.Run(w => w.AddEmployee(null, b, "1000"));
            HrWindows.Run(w => w.AddJobWork(stitch, "Stitching", "12.5"));
            HrWindows.Run(w => w.AddJobWork(iron, "Ironing", "2"));

            long ledger = Ledger(Fresh("Job works "), Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT AccGroupID FROM AccGroups WHERE LedgerType = 'JOBWRKS'").Tables[0].Rows[0][0]));
            string[][] loaded = null;
            string[][] rows = HrWindows.Run(w => w.JobWorkLines(new[] { new object[] { a, stitch, "3" }, new object[] { b, iron, "10" } }, ledger, out loaded));
            Assert.Equal(new[] { a, "Stitching", b, "Ironing" }, rows.Take(2).SelectMany(r => r.Take(2)));
            Assert.Equal(new[] { 3, 12.5, 37.5, 10, 2, 20 }, rows.Take(2).SelectMany(r => r.Skip(2).Select(v => ZenbeVia.General.Val(v))));   // qty, rate, amount
            Assert.Equal(57.5, ZenbeVia.General.Val(rows[2][1]));
            Assert.Equal(new[] { a, "Stitching", "37.5", b, "Ironing", "20" }, loaded.SelectMany(r => r.Take(2).Concat(new[] { ZenbeVia.General.Val(r[2]).ToString() })));
        }

        // A job work entry with an empty row between its lines saves the lines after it too, as its accounting entry does.
        [Fact]
        public void AJobWorkEntrySavesTheLinesAfterAnEmptyRow()
        {
            string a = Fresh("Emp "), b = Fresh("Emp "), stitch = Fresh("J");
            HrWindows.Run(w => w.AddEmployee(null, a, "1000"));
            HrWindows.Run(w => w.AddEmployee(null, b, "1000"));
            HrWindows.Run(w => w.AddJobWork(stitch, "Stitching", "10"));

            long ledger = Ledger(Fresh("Job works "), Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT AccGroupID FROM AccGroups WHERE LedgerType = 'JOBWRKS'").Tables[0].Rows[0][0]));
            string[][] loaded = null;
            HrWindows.Run(w => w.JobWorkLines(new[] { new object[] { a, stitch, "1" }, null, new object[] { b, stitch, "2" } }, ledger, out loaded));
            Assert.Equal(new[] { a, b }, loaded.Select(r => r[0]));
        }

        static long Ledger(string name, long group)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            return new CydaVo.Masters.AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
                IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
        }
    }
}
