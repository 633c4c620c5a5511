/*
 * Drives the accounts and HR report windows end to end: each test saves its own uniquely named
 * ledgers, vouchers, cards, parties or employees, then calls AccountsHrReports.Run to open the
 * report in the JalroNia domain and compares the rows it shows against numbers worked out by hand.
 * AccountsHrReports repeats the admin login and settings load in its own constructor, so every
 * call made through Run finds them in place. Its window methods share one pattern inside Ui.Run:
 * open the dialog, set its controls after Show, fire Show through the click handler, read the grid
 * of the report form it opens, then close every open form.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The accounts and HR report windows whose procedures the database lacked, as their menu items open them, logged in as the
    // administrator: each report's rows against vouchers and masters the test saved (as AccountsReportTests saves them).
    public class AccountsHrReportTests
    {
        /// <summary>
        /// Points the working directory at the test assembly's folder, so relative paths resolve
        /// there. The login must succeed before the settings and general values are loaded.
        /// </summary>
        public AccountsHrReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Seeded from a fresh GUID's hash, so runs started on the same clock tick still draw
        /// different days.
        /// </summary>
        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());
        /// <summary>
        /// Appends the first eight hex digits of a new GUID (for example "Customer 3f9a1c2b"), so
        /// names never collide with earlier runs in the shared database.
        /// </summary>
        static string Fresh(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Next's upper bound is exclusive, so the offset is 0 to 14,599 days: a day from 1 Jan
        /// 1950 through late 1989. This keeps one test's vouchers from sharing dates with
        /// another's.
        /// </summary>
        static DateTime FreshDay() => new DateTime(1950, 1, 1).AddDays(random.Next(0, 365 * 40));

        /// <summary>
        /// Saves an active ledger under the given account group, with bill-wise tracking off, and
        /// returns the id from Save.
        /// </summary>
        static long Ledger(string name, long group) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A voucher of one line as frmAccTransaction (and, for LR, frmLoanTransaction) saves it: the line debits the first
        // ledger and credits the second.
        static void Voucher(string type, long debit, long credit, DateTime date, double amount)
        {
            // Substring(2) drops the "V " of Fresh, leaving eight hex digits. Each voucher
            // therefore gets a prefix of its own and can always be number 1. Loan recoveries (LR)
            // are saved with an empty form type.
            long id = new AccTransactionMaster
            {
                VoucherType = type, FormType = type == "LR" ? "" : type, VoucherPrefix = Fresh("V").Substring(2), VoucherNumber = 1,
                TransactionDate = date, TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr",
                Particulars = "", ReferenceNumber = "", Remarks = "", CommonNarration = type
            }.Save();
            // The header must exist before the line can point at its id.
            Assert.True(id > 0);
            // LedgerID is the debited ledger and RelatedLedgerID the credited one; the credited
            // ledger also serves as the particulars.
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = debit, RelatedLedgerID = credit, ParticularsLedgerID = credit, Amount = amount,
                Narration = "", isDisplay = true, voucherType = type
            }.Save() > 0);
        }

        /// <summary>
        /// The period runs from 60 days before the day to the day. The bills 45 and 10 days old
        /// fall inside it; the one 90 days old does not.
        /// </summary>
        [Fact]
        public void TheAgingReportSpreadsTheOpenBillsOfThePeriodByTheirAge()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);   // Sundry Debtors
            DateTime day = FreshDay();
            Voucher("CP", c, 1, day.AddDays(-45), 500);   // bills: 45 days old
            Voucher("CP", c, 1, day.AddDays(-10), 200);   // 10 days old
            Voucher("CB", 1, c, day.AddDays(-5), 80);     // a payment set against no bill
            Voucher("CP", c, 1, day.AddDays(-90), 1000);  // before the period

            // Keeps only this customer's rows. Each amount goes through double and back to text,
            // so a stored 500.00 compares as "500".
            DataTable rows = AccountsHrReports.Run(r => r.Aging(day.AddDays(-60), day));
            string[][] mine = rows.Rows.Cast<DataRow>().Where(r => r["LedgerName"].ToString() == name)
                .Select(r => new[] { "Days", "Days_Amount", "Days1", "Days2", "Days3" }.Select(col => Convert.ToDouble(r[col]).ToString()).ToArray()).ToArray();
            // At 45 days the bill lands in Days2, not Days1; at 10 days it lands in Days1. The
            // unmatched payment of 80 shows as -80 in Days1.
            Assert.Equal(new[] { "45", "500", "0", "500", "0" }, mine[0]);
            Assert.Equal(new[] { "10", "200", "200", "0", "0" }, mine[1]);
            Assert.Equal(new[] { "5", "-80", "-80", "0", "0" }, mine[2]);
            Assert.Equal(3, mine.Length);
        }

        [Fact]
        public void TheProjectwiseReceivableReportShowsEachLedgersBalanceAsOnTheDate()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);   // Sundry Debtors
            DateTime day = FreshDay();
            // Moves 1 January on by one day, so the day before stays in the same year and does not
            // become part of the opening balance.
            if (day.DayOfYear == 1) day = day.AddDays(1);   // the day before in the same year
            // 400 days back always falls in an earlier year, so this 100 is the opening balance.
            Voucher("CP", c, 1, day.AddDays(-400), 100);   // before the year: the opening balance
            Voucher("CP", c, 1, day.AddDays(-1), 500);
            Voucher("CB", 1, c, day, 150);
            Voucher("CP", c, 1, day.AddDays(1), 1000);     // after the date

            DataTable rows = AccountsHrReports.Run(r => r.AccountBalances(day));
            DataRow row = rows.Select("name = '" + name + "'").Single();
            // Closing works out as 100 + 500 - 150 = 450 Dr; the 1000 dated after the day is left
            // out. Single also asserts the ledger appears exactly once.
            Assert.Equal(new object[] { "Sundry Debtors", 450.0, "Dr", 100.0 },
                new[] { row["AccountGroup"], Convert.ToDouble(row["Closing"]), row["ClosingBalance"], Convert.ToDouble(row["OpeningBalance"]) });
        }

        [Fact]
        public void ThePrivilegeCardReportRunsTheCardsBalanceDownItsVouchers()
        {
            // Card number with the space removed: "C" plus eight hex digits.
            string card = Fresh("C").Replace(" ", "");
            int cardID = new PrivilageCard
            {
                CardNumber = card, CardHolderName = Fresh("Holder"), Address1 = "", Address2 = "", Phone = "", Mobile = "", Email = "",
                DOB = DateTime.Today, CardType = "", ExpiryDate = DateTime.Today.AddYears(1), ActivateDate = DateTime.Today
            }.Save();
            Assert.True(cardID > 0);
            long customer = Ledger(Fresh("Customer"), 26);
            DateTime day = FreshDay();
            // Three sales: 50 added, then 20 redeemed on the same day, which leaves a running
            // balance of 50 then 30. The 70 added the next day falls outside the period.
            Sale(customer, day, cardID, 50, 0);
            Sale(customer, day, cardID, 0, 20);
            Sale(customer, day.AddDays(1), cardID, 70, 0);   // after the period

            string[][] rows = AccountsHrReports.Run(r => r.PrivilegeCard(card, day, new[] { "Date", "Card No", "Cash", "Credit", "Balance" }));
            // Amounts are formatted with the application's numeric format; the total row's cash
            // and credit are compared as fixed two-decimal text.
            string f(double v) => v.ToString(ZenbeVia.General.GetNumericFormat());
            string date = day.ToString("dd/MM/yyyy");
            Assert.Equal(new[] { date, card, f(50), f(0), f(50) }, rows[0]);
            Assert.Equal(new[] { date, card, f(0), f(20), f(30) }, rows[1]);
            // The fourth row carries the totals: 50 added and 20 redeemed, closing at 30.
            Assert.Equal(new[] { "Total", "", "50.00", "20.00", f(30) }, rows[3]);
        }

        // A sales invoice of no lines that carries a privilege card, as the invoice windows save the card's amounts.
        static void Sale(long party, DateTime date, int card, double added, double redeemed)
        {
            // Only the card fields and the mandatory dates and ids are filled in; the invoice has
            // no lines.
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = date, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party, VoucherNumber = "1",
                VoucherPrefix = Fresh("S").Substring(2), VoucherForm = ZenbeVia.General.VOUCHER_SALES_INVOICE,
                VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FromWarehouseID = 1, OrderDate = date, QuotationDate = date,
                PurchaseInvoiceDate = date, DeliveryDate = date, DueDate = date, DespatchDate = date, CashOrCredit = "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1,
                PrivilageCardId = card, PrivilageAddAMount = added, PrivilageRedeem = redeemed
            }.SaveMaster();
            // SaveMaster must return a real id for the card amounts to be stored.
            Assert.True(id > 1);
        }

        [Fact]
        public void TheCounterReportListsTheCustomersWithTheirTermsAndFirstVoucher()
        {
            string name = Fresh("Customer");
            long ledger = Ledger(name, 26);
            string code = Fresh("P").Replace(" ", "");
            DateTime day = FreshDay();
            // The party starts on the day with 30 credit days; Save returns 1 on success.
            Assert.Equal(1, new Parties { PartyName = name, PartyCode = code, DisplayName = Fresh("Owner"), LedgerID = ledger,
                PartyType = "Customers", IsActive = true, IsCommon = true, StartDate = day, ExpiryDate = day.AddYears(50), CreditDays = 30 }.Save());
            // CUST_SINCE should be this voucher's date (day + 3), not the later one at day + 9.
            Voucher("CP", ledger, 1, day.AddDays(3), 100);   // its first voucher
            Voucher("CP", ledger, 1, day.AddDays(9), 100);

            string[][] rows = AccountsHrReports.Run(r => r.Counters(new[] { "COUNTER NAME", "CUST_ID", "OB DATE", "CASH/CREDIT", "CUST_SINCE" }));
            Assert.Contains(new[] { name, code, day.ToString("dd/MM/yyyy"), "CREDIT", day.AddDays(3).ToString("dd/MM/yyyy") }, rows);
            // The report closes with a summary row whose first cell reads "SUMMARY :".
            Assert.Equal("SUMMARY :", rows.Last()[0]);
        }

        [Fact]
        public void TheSalarySlipSetsTheWageAgainstThePfAndTheMonthsLoanRecovery()
        {
            string name = Fresh("Employee");
            // Element 0 is the employee id; element 1 is the employee's salary ledger, which the
            // loan recoveries debit.
            long[] employee = AccountsHrReports.Run(r => r.AddEmployee(name, "3000", "200"));
            long loans = Ledger(Fresh("Staff loans"), 25);   // Loans & Advances (Asset)
            DateTime day = FreshDay();
            // Only the recovery dated within the slip's month counts; the one two months earlier
            // must not be deducted.
            Voucher("LR", employee[1], loans, day, 250);              // the month's loan recovery
            Voucher("LR", employee[1], loans, day.AddMonths(-2), 250); // an earlier month's

            // The period runs from the first of the day's month to the day itself: 17 March gives
            // 1 to 17 March. Deductions: PF 200 + recovery 250 = 450; net pay 3000 - 450 = 2550.
            string[] slip = AccountsHrReports.Run(r => r.SalarySlip(employee[0], day.AddDays(-day.Day + 1), day));
            Assert.Equal(name, slip[2]);
            Assert.Equal("3000", slip[6]);    // basic
            Assert.Equal("3000", slip[11]);   // gross pay
            Assert.Equal("200", slip[14]);    // PF
            Assert.Equal("250", slip[15]);    // advance adjusted
            Assert.Equal("450", slip[18]);    // total deduction
            Assert.Equal("2550", slip[20]);   // net pay
        }

        [Fact]
        public void TheSalarySlipShowsTheEmployeesAddress()
        {
            string name = Fresh("Employee");
            // The optional fourth argument fills the first address line.
            long[] employee = AccountsHrReports.Run(r => r.AddEmployee(name, "3000", "200", "12 Mill Road"));
            DateTime day = FreshDay();
            string[] slip = AccountsHrReports.Run(r => r.SalarySlip(employee[0], day, day));
            Assert.Equal("12 Mill Road", slip[3]);   // Present Address
        }

        [Fact]
        public void TheLoanReportListsTheRecoveriesProcessedAndWhatIsLeftOfTheLoan()
        {
            string name = Fresh("Employee");
            long[] employee = AccountsHrReports.Run(r => r.AddEmployee(name, "2000", "0"));
            string[] shown;
            // A loan of 1200 is given today through the HR window, to be repaid in 6 instalments.
            HrWindows.Run(w => w.AddLoan(name, "1200", "6", out shown));   // lent today
            long loans = Ledger(Fresh("Staff loans"), 25);   // Loans & Advances (Asset)
            Voucher("LR", employee[1], loans, DateTime.Today, 200);
            Voucher("LR", employee[1], loans, DateTime.Today, 300);

            // Recoveries of 200 then 300 leave 1000 and then 700 pending.
            string[][] rows = AccountsHrReports.Run(r => r.LoanReport(employee[0], new[] { "TRANSID", "EMPLOYEENAME", "AMOUNT", "PRINTAMT", "PENDINGAMT" }));
            Assert.Equal(new[] { "LR ", name, "1200", "200", "1000" }, rows[0]);
            Assert.Equal(new[] { "LR ", name, "1200", "300", "700" }, rows[1]);
            // In the total row, AMOUNT sums the loan repeated on both rows (1200 × 2 = 2400),
            // PRINTAMT is 200 + 300 = 500, and PENDINGAMT is 1000 + 700 = 1700.
            Assert.Equal(new[] { "2400", "500", "1700" }, rows[2].Skip(2));   // the total row (written into the table's number columns)
        }
    }

    /// <summary>The report windows of AccountsHrReportTests in JalroNia's own domain, logged in as the administrator.</summary>
    public sealed class AccountsHrReports : InDomain
    {
        /// <summary>
        /// Hands the call to the base class's Run with the domain name "JalroNia".
        /// </summary>
        public static T Run<T>(Func<AccountsHrReports, T> call) => Run("JalroNia", call);

        public AccountsHrReports()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Reaches the forms' private designer fields and event handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Looks up the field on the form's own declared type only; an unknown name fails with a
        /// null reference.
        /// </summary>
        static Control Field(Form f, string name) => (Control)f.GetType().GetField(name, Any).GetValue(f);
        /// <summary>
        /// Invokes the handler named button + "_Click" directly, with a null sender and empty
        /// arguments, just as a click would.
        /// </summary>
        static void Click(Form f, string button) => f.GetType().GetMethod(button + "_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Fails with InvalidOperationException if the report form never opened.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().First();
        /// <summary>
        /// Copies the list first, since closing a form changes Application.OpenForms while it is
        /// being walked.
        /// </summary>
        static void CloseAll() { foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Close(); }
        /// <summary>
        /// Searches the whole control tree for "dgvReport" and returns the requested columns of
        /// each row as text; null cells become empty strings.
        /// </summary>
        static string[][] Cells(Form f, string[] columns) =>
            ((DataGridView)f.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>()
                .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();

        /// <summary>The main window's Aging Report (hidden item): the dialog on a period, all parties, then Show; the table the
        /// report's viewer shows.</summary>
        public DataTable Aging(DateTime from, DateTime to)
        {
            DataTable table = null;
            Ui.Run(() =>
            {
                var dlg = new JalroNia.Accounts.GridviewReports.frmAgingReportDialog();
                dlg.Show();
                // The dates are set after Show, so they replace whatever the form set while
                // loading.
                dlg.dtpFrom.Value = from;
                dlg.dtpTo.Value = to;
                Click(dlg, "btnShow");
                Form report = Open<JalroNia.Accounts.RdlcReport.RdlcForms.OutStandingBillWise>();
                // Single asserts that the viewer holds exactly one tab control and exactly one
                // grid on its first page.
                table = (DataTable)report.Controls.Find("rptOutStanding1", true)[0].Controls.OfType<TabControl>().Single()
                    .TabPages[0].Controls.OfType<DataGridView>().Single().DataSource;
                CloseAll();
            });
            return table;
        }

        /// <summary>General > Reports > Projectwise Account Receivable Rep: the window on a date, then Show; its pivot's table.</summary>
        public DataTable AccountBalances(DateTime on)
        {
            DataTable table = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Accounts.DevExpressReports.frmOutstandingReport();
                f.Show();
                f.dtpDateFrom.Value = on;
                f.btnShow.PerformClick();
                // DataSource is read by name, whatever the grid's own type.
                table = (DataTable)f.dGrid.GetType().GetProperty("DataSource").GetValue(f.dGrid);
                CloseAll();
            });
            return table;
        }

        /// <summary>Inventory > Reports & Analysis > PRIVILEGE CARD: the report's Options dialog on one card and day, then Show.</summary>
        public string[][] PrivilegeCard(string card, DateTime day, string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var dlg = new JalroNia.Inventory.Reports.GridviewReports.frmPrivilageCardDlg();
                dlg.Show();
                dlg.chkCardNo.Checked = true;
                dlg.txtCardNo.Text = card;
                dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
                Click(dlg, "btnShow");
                rows = Cells(Open<JalroNia.Inventory.Reports.GridviewReports.frmPrivilageCardReport>(), columns);
                CloseAll();
            });
            return rows;
        }

        /// <summary>Inventory > Reports & Analysis > Counter Report, as the menu opens it (as on today).</summary>
        public string[][] Counters(string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                // AsOnDate is set before Show, so the form loads as of today.
                var f = new JalroNia.Inventory.Reports.GridviewReports.frmCounterReport { AsOnDate = DateTime.Today };
                f.Show();
                rows = Cells(f, columns);
                CloseAll();
            });
            return rows;
        }

        /// <summary>The employee window (HR > Masters > Employees, Add): a fresh code, the name, wage, PF and first address line,
        /// then Save; the employee's id and salary ledger.</summary>
        public long[] AddEmployee(string name, string wage, string pf, string address = "")
        {
            // An employee code of "E" plus eight upper-case hex digits, which the later lookup
            // uses to find the employee.
            string code = "E" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Masters.frmEmployee();
                form.Show();
                Field(form, "txtEmpCode").Text = code;
                Field(form, "txtEmpName").Text = name;
                Field(form, "txtWageAmt").Text = wage;
                Field(form, "txtPF").Text = pf;
                Field(form, "txtAddress1").Text = address;
                ((CheckBox)Field(form, "chkIsActive")).Checked = true;
                Click(form, "btnSave");
                form.Close();
            });
            // The window does not hand back its ids, so the employee is reloaded by code. Rows[0]
            // throws if the save stored nothing.
            DataRow row = ZenbeVia.DB.ExecuteQuery_SP("Mas_EmployeeLoadById", new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "EmployeeCode", code } })
                .Tables[0].Rows[0];
            return new[] { Convert.ToInt64(row["EmployeeID"]), Convert.ToInt64(row["AccLedgerID"]) };
        }

        /// <summary>HR > Reports > Salary Slip: the dialog on one employee and a period, then Show; the slip's middle column
        /// (Earnings) up to the title rows, then its amounts (Deduction) from row 6.</summary>
        public string[] SalarySlip(long employeeID, DateTime from, DateTime to)
        {
            string[] cells = null;
            Ui.Run(() =>
            {
                var dlg = new JalroNia.HR.GridViewReports.frmSalarySlipDialog();
                dlg.Show();
                // Selects the employee by id, which the combo box must hold as its value.
                dlg.cbEmployee.SelectedValue = employeeID;
                dlg.dtpFrom.Value = from;
                dlg.dtpTo.Value = to;
                Click(dlg, "btnShow");
                var report = Open<JalroNia.HR.GridViewReports.frmSalarySlip>();
                // Rows 0 to 5 are read from Earnings, which carries the name and address; row 6
                // onward is read from Deduction, which carries the amounts.
                cells = ((DataGridView)report.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>()
                    .Select((r, i) => Convert.ToString(r.Cells[i < 6 ? "Earnings" : "Deduction"].Value)).ToArray();
                CloseAll();
            });
            return cells;
        }

        /// <summary>HR > Reports > Loan Report: the dialog on one employee and today, then Show.</summary>
        public string[][] LoanReport(long employeeID, string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var dlg = new JalroNia.HR.GridViewReports.frmLoanProcessedReportDialog();
                dlg.Show();
                // Both dates are today, matching the loan given today and the recoveries dated
                // today.
                dlg.dtpFromDate.Value = dlg.dtpToDate.Value = DateTime.Today;
                // The employee filter must be switched on for the combo box selection to apply.
                dlg.chkEmployee.Checked = true;
                ((ComboBox)Field(dlg, "cbEmployee")).SelectedValue = employeeID;
                Click(dlg, "btnShow");
                rows = Cells(Open<JalroNia.HR.GridViewReports.frmLoanReport>(), columns);
                CloseAll();
            });
            return rows;
        }
    }
}
