using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>The HR transaction windows (loan process, time management, incentives, the employee window) in 003's own domain, logged in as the administrator as the login leaves it.</summary>
    public sealed class HrTransactionWindows : InDomain
    {
        public static T Run<T>(Func<HrTransactionWindows, T> call) => Run("JalroNia", call);

        public HrTransactionWindows()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static object Call(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        static object Field(Form form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        static string[] Lines(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Employee"].Value) != "")
                .Select(r => r.Cells["Employee"].Value + "|" + ZenbeVia.General.Val(r.Cells["Amount"].Value)).ToArray();

        /// <summary>
        /// HR > Transactions > Employee Loan Process with the loan account set: Load of this month, the Delete link on every line
        /// but these employees', Save; Load again; the saved voucher stepped back to with the number's Down key, Edit, the
        /// Delete link on the second employee's line, Save; the voucher stepped back to again; then Load. What the grid showed
        /// each time (employee|amount), the voucher's number first.
        /// </summary>
        public List<string[]> LoanProcess(long loanAccount, string keep, string drop)
        {
            ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc = loanAccount;
            var seen = new List<string[]>();
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmLoanTransaction();
                form.Show();
                var grid = (DataGridView)Field(form, "dgvLoanTransaction");
                var number = (Control)Field(form, "txtVrNumber");
                Action<string> remove = name =>
                {
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Employee"].Value) == name);
                    Call(form, "dgvLoanTransaction_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Remove"].Index, row.Index));
                };
                Action stepBack = () => { number.Text = (long.Parse(number.Text) + 1).ToString(); Call(form, "txtVrNumber_KeyUp", number, new KeyEventArgs(Keys.Down)); };

                string saved = number.Text;
                seen.Add(new[] { saved });
                Call(form, "btnLoad_Click", null, EventArgs.Empty);
                seen.Add(Lines(grid));
                foreach (string other in Lines(grid).Select(l => l.Split('|')[0]).Where(n => n != keep && n != drop).ToArray()) remove(other);
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                seen.Add(new[] { number.Text });
                Call(form, "btnLoad_Click", null, EventArgs.Empty);
                seen.Add(Lines(grid));

                number.Text = saved;
                stepBack();
                seen.Add(Lines(grid));
                Call(form, "btnEdit_Click", null, EventArgs.Empty);
                remove(drop);
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                number.Text = saved;
                stepBack();
                seen.Add(Lines(grid));

                Call(form, "btnClear_Click", null, EventArgs.Empty);
                Call(form, "btnLoad_Click", null, EventArgs.Empty);
                seen.Add(Lines(grid));
                form.Close();
            });
            return seen;
        }

        /// <summary>
        /// HR > Transactions > Employee Loan Process: Load of this month, the Delete link on every line but the first employee's,
        /// Save; that voucher stepped back to with the number's Down key, Edit, Clear; Load, the Delete link on every line but the
        /// second employee's, Save. The numbers the two Saves were made under.
        /// </summary>
        public long[] LoanAfterEditAndClear(long loanAccount, string first, string second)
        {
            ZenbeVia.Settings.AccountsSettings.DefaultLoanAcc = loanAccount;
            var numbers = new List<long>();
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmLoanTransaction();
                form.Show();
                var grid = (DataGridView)Field(form, "dgvLoanTransaction");
                var number = (Control)Field(form, "txtVrNumber");
                Action<string> saveOnly = name =>
                {
                    Call(form, "btnLoad_Click", null, EventArgs.Empty);
                    foreach (string other in Lines(grid).Select(l => l.Split('|')[0]).Where(n => n != name).ToArray())
                        Call(form, "dgvLoanTransaction_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Remove"].Index,
                            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Employee"].Value) == other).Index));
                    numbers.Add(long.Parse(number.Text));
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                };
                saveOnly(first);
                number.Text = (numbers[0] + 1).ToString();
                Call(form, "txtVrNumber_KeyUp", number, new KeyEventArgs(Keys.Down));
                Call(form, "btnEdit_Click", null, EventArgs.Empty);
                Call(form, "btnClear_Click", null, EventArgs.Empty);
                saveOnly(second);
                form.Close();
            });
            return numbers.ToArray();
        }

        /// <summary>The ledger lines (ledger|debit|credit) of the branch's LR voucher with this number.</summary>
        public string[] Posting(long voucher) =>
            ZenbeVia.DB.ExecuteQuery("SELECT l.LedgerName, d.Debit, d.Credit FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster m " +
                "ON m.AccTransactionMasterID = d.AccTransactionMasterID JOIN tblAccLedger l ON l.LedgerID = d.LedgerID WHERE m.BranchID = 10001 " +
                "AND m.VoucherType = 'LR' AND m.VoucherNumber = " + voucher + " ORDER BY d.AccTransactionDetailID").Tables[0].Rows.Cast<DataRow>()
                .Select(r => r[0] + "|" + Convert.ToDouble(r[1]) + "|" + Convert.ToDouble(r[2])).ToArray();

        /// <summary>
        /// HR > Transactions > Employee Time Management: the employee's code typed (or the box emptied), 9:30 AM in and 6:15 PM
        /// out, Add, Save, then Clear. The number shown first, the name the code picked, the windows shown, and the number shown after the Clear.
        /// </summary>
        public string[] TimeManagement(string code)
        {
            var seen = new List<string>();
            seen.AddRange(Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmTimeManagement();
                form.Show();
                var number = (Control)Field(form, "txtVoucherNo");
                seen.Add(number.Text);
                ((Control)Field(form, "txtEmpCode")).Text = code;
                seen.Add(((Control)Field(form, "cbEmployeeName")).Text);
                ((Control)Field(form, "txtInHour")).Text = "9";
                ((Control)Field(form, "txtInMin")).Text = "30";
                ((Control)Field(form, "txtOutHour")).Text = "6";
                ((Control)Field(form, "txtOutMin")).Text = "15";
                ((ComboBox)Field(form, "cbOutSection")).SelectedIndex = 1;
                Call(form, "btnAdd_Click", null, EventArgs.Empty);
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                Call(form, "btnClear_Click", null, EventArgs.Empty);
                seen.Add(number.Text);
                form.Close();
            }));
            return seen.ToArray();
        }

        /// <summary>The in and out times (HH:mm|HH:mm) saved for the employee under the entry of this number.</summary>
        public string[] InOut(long number, string code) =>
            ZenbeVia.DB.ExecuteQuery("SELECT DATE_FORMAT(d.InTime, '%H:%i'), DATE_FORMAT(d.OutTime, '%H:%i') FROM tblEmpInOutDetails d " +
                "JOIN tblEmpInOutMaster m ON m.EmpInOutId = d.EmpInOutId JOIN tblEmployee e ON e.EmployeeID = d.EmpId WHERE m.BranchId = 10001 " +
                "AND m.VoucherNumber = " + number + " AND e.EmployeeCode = '" + code + "'").Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]).ToArray();

        /// <summary>The creator (CreatedBy) and the logged-in user saved on the branch's time management entry of this number.</summary>
        public long[] EntryCreator(long number) =>
            ZenbeVia.DB.ExecuteQuery("SELECT CreatedBy FROM tblEmpInOutMaster WHERE BranchId = 10001 AND VoucherNumber = " + number).Tables[0].Rows
                .Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).Concat(new[] { ZenbeVia.General.USERID }).ToArray();

        /// <summary>The employee window's Save of a salesman with his incentive percent; his id.</summary>
        public long AddSalesman(string name, string incentive)
        {
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Masters.frmEmployee();
                form.Show();
                ((Control)Field(form, "txtEmpName")).Text = name;
                ((Control)Field(form, "txtWageAmt")).Text = "1000";
                ((Control)Field(form, "txtIncentive")).Text = incentive;
                ((CheckBox)Field(form, "chkIsActive")).Checked = true;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            return Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeName = '" + name + "'").Tables[0].Rows[0][0]);
        }

        /// <summary>A sales bill's header of this total and salesman as the invoice window saves it (SaveMaster).</summary>
        public long SalesBill(DateTime date, long salesman, double total)
        {
            string prefix = "I" + Guid.NewGuid().ToString("N").Substring(0, 8);
            return new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = date, Address1 = "", PartyName = "", LedgerID = 1, InventoryLedgerID = 1, VoucherNumber = "1",
                VoucherPrefix = prefix, VoucherForm = "SALES", VoucherType = "SALES", FromWarehouseID = 1, OrderDate = date, QuotationDate = date,
                PurchaseInvoiceDate = date, DeliveryDate = date, DueDate = date, DespatchDate = date, TotalGross = total, GrandTotal = total,
                CashAmt = total, CashOrCredit = "CASH", Remarks = "", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID),
                PriceCategoryID = 1, SalesManID = salesman
            }.SaveMaster();
        }

        /// <summary>
        /// HR > Transactions > Incentive Process: the period and the special sales days and percent, Load; the salesman's line
        /// (total sales|special sales|incentive %|incentive|net amount).
        /// </summary>
        public string IncentiveProcess(DateTime from, DateTime to, string specialDays, string specialPercent, string salesman)
        {
            string line = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmSalesmanIncentiveProcess();
                form.Show();
                ((DateTimePicker)Field(form, "dtpFrom")).Value = from;
                ((DateTimePicker)Field(form, "dtpTo")).Value = to;
                ((Control)Field(form, "txtSpecialSalesDays")).Text = specialDays;
                ((Control)Field(form, "txtSpecInct")).Text = specialPercent;
                Call(form, "btnLoad_Click", null, EventArgs.Empty);
                var row = ((DataGridView)Field(form, "dgvIncentive")).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Employee"].Value) == salesman);
                line = string.Join("|", new[] { "TotalSales", "SpecSaleAmt", "IncentPerc", "IncentAmt", "NetAmt" }.Select(c => Math.Round(ZenbeVia.General.Val(row.Cells[c].Value), 2)));
                form.Close();
            });
            return line;
        }

        /// <summary>The ledgers that a new employee window's ledger box (employee accounts, AccLedgerCombo's Salaries kind) lists.</summary>
        public string[] EmployeeLedgers()
        {
            string[] names = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Masters.frmEmployee();
                form.Show();
                var box = (ComboBox)Field(form, "cboAccLed");
                names = box.Items.Cast<object>().Select(i => box.GetItemText(i)).ToArray();
                form.Close();
            });
            return names;
        }

        public long Ledger(string name, long group) =>
            new CydaVo.Masters.AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
                IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
    }

    public class HrTransactionTests
    {
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        // HR > Transactions > Employee Loan Process: the month's instalments of the loans lent, saved as a recovery voucher posted
        // to the employees' ledgers, gone from the month's Load, loaded back by number, edited, and a deleted line's loan due again.
        [Fact]
        public void TheMonthsLoanRecoveriesAreSavedPostedLoadedBackEditedAndDeleted()
        {
            string a = Fresh("Emp "), b = Fresh("Emp ");
            HrWindows.Run(w => w.AddEmployee(null, a, "900"));
            HrWindows.Run(w => w.AddEmployee(null, b, "900"));
            string[] shown;
            HrWindows.Run(w => w.AddLoan(a, "1200", "6", out shown));
            HrWindows.Run(w => w.AddLoan(b, "500", "4", out shown));
            string loans = Fresh("Staff loans ");
            List<string[]> seen = HrTransactionWindows.Run(w => w.LoanProcess(w.Ledger(loans, 25), a, b));

            long voucher = long.Parse(seen[0][0]);
            Assert.Contains(a + "|200", seen[1]);
            Assert.Contains(b + "|125", seen[1]);
            Assert.Equal((voucher + 1).ToString(), seen[2][0]);                         // the next number after the save
            Assert.DoesNotContain(seen[3], l => l.StartsWith(a) || l.StartsWith(b));    // recovered this month
            Assert.Equal(new[] { a + "|200", b + "|125" }.OrderBy(l => l), seen[4].OrderBy(l => l));
            Assert.Equal(new[] { a + "|200" }, seen[5]);                                 // the edited voucher
            Assert.Contains(b + "|125", seen[6]);                                        // its deleted line is due again
            Assert.DoesNotContain(seen[6], l => l.StartsWith(a));
            Assert.Equal(new[] { a + "|200|0", loans + "|0|200" }, HrTransactionWindows.Run(w => w.Posting(voucher)));
        }

        // Employee Loan Process: Clear after a saved voucher was opened for Edit starts a new voucher: the next Load's recoveries are
        // stored and posted under the new number, and the edited voucher's posting stays as it was.
        [Fact]
        public void AfterEditAndClearTheNextLoadIsSavedAsANewVoucher()
        {
            string a = Fresh("Emp "), b = Fresh("Emp ");
            HrWindows.Run(w => w.AddEmployee(null, a, "900"));
            HrWindows.Run(w => w.AddEmployee(null, b, "900"));
            string[] shown;
            HrWindows.Run(w => w.AddLoan(a, "1200", "6", out shown));
            HrWindows.Run(w => w.AddLoan(b, "500", "4", out shown));
            string loans = Fresh("Staff loans ");
            long[] vouchers = HrTransactionWindows.Run(w => w.LoanAfterEditAndClear(w.Ledger(loans, 25), a, b));
            Assert.Equal(new[] { a + "|200|0", loans + "|0|200" }, HrTransactionWindows.Run(w => w.Posting(vouchers[0])));
            Assert.Equal(new[] { b + "|125|0", loans + "|0|125" }, HrTransactionWindows.Run(w => w.Posting(vouchers[1])));
        }

        // HR > Transactions > Employee Time Management: an employee's in and out times saved under the entry's number, and the
        // next entry numbered after it; with the employee's code left out the window says so and saves nothing.
        [Fact]
        public void TimeManagementSavesAnEmployeesInAndOutTimesUnderItsNumber()
        {
            string code = Fresh("T"), name = Fresh("Guard ");
            HrWindows.Run(w => w.AddEmployee(code, name, "700"));
            string[] refused = HrTransactionWindows.Run(w => w.TimeManagement(""));
            Assert.Contains(refused, f => f.Contains("MessageBox"));                 // "Employee Code Cannot Be Empty..!"
            Assert.Equal(refused[0], refused[2]);
            string[] seen = HrTransactionWindows.Run(w => w.TimeManagement(code));
            Assert.Equal(name, seen[1]);
            Assert.Equal(long.Parse(seen[0]) + 1, long.Parse(seen[2]));
            Assert.Equal(new[] { "09:30|18:15" }, HrTransactionWindows.Run(w => w.InOut(long.Parse(seen[0]), code)));
        }

        // Employee Time Management: the entry is saved as made by the done-by user, the logged-in one when none is picked, not by
        // the employee whose times it holds.
        [Fact]
        public void TimeManagementSavesTheDoneByUserAsTheEntrysCreator()
        {
            string code = Fresh("T");
            HrWindows.Run(w => w.AddEmployee(code, Fresh("Guard "), "700"));
            long[] creator = HrTransactionWindows.Run(w => w.EntryCreator(long.Parse(w.TimeManagement(code)[0])));
            Assert.Equal(creator[1], creator[0]);
        }

        // HR > Transactions > Incentive Process: a salesman's bills of the period totalled, with his incentive percent on them; with
        // special sales days, the share billed on those last days of the period takes the special percent.
        [Fact]
        public void TheIncentiveProcessTotalsASalesmansBillsAndHisIncentive()
        {
            string name = Fresh("Salesman ");
            DateTime to = new DateTime(1950, 1, 31).AddMonths(new Random(Guid.NewGuid().GetHashCode()).Next(0, 480)), from = to.AddDays(-29);
            string[] lines = HrTransactionWindows.Run(w =>
            {
                long salesman = w.AddSalesman(name, "2");
                w.SalesBill(to.AddDays(-9), salesman, 1000);
                w.SalesBill(to, salesman, 500);
                return new[] { w.IncentiveProcess(from, to, "0", "0", name), w.IncentiveProcess(from, to, "5", "4", name) };
            });
            Assert.Equal("1500|0|2|30|30", lines[0]);
            Assert.Equal("1500|500|4|20|20", lines[1]);
        }

        // The employee window's save puts the employee's new ledger under the employees' account group, so that its ledger box
        // lists it; a ledger of another group stays out.
        [Fact]
        public void AnEmployeesLedgerIsMadeInTheEmployeesAccountGroupThatItsWindowLists()
        {
            string name = Fresh("Emp "), other = Fresh("Rent ");
            HrWindows.Run(w => w.AddEmployee(null, name, "800"));
            string[] listed = HrTransactionWindows.Run(w => { w.Ledger(other, 15); return w.EmployeeLedgers(); });
            Assert.Contains(name, listed);
            Assert.DoesNotContain(other, listed);
        }
    }
}
