using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The accounts reports (General > Reports, left toolbar > Ledger, Cash Book) as their menu items open them, logged
    // in as the administrator: each report's totals against vouchers the test saved as frmAccTransaction saves them.
    // The vouchers fall on a day of their own in the past, so that the report of that day holds only them.
    public class AccountsReportTests
    {
        public AccountsReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());
        static string Fresh(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        static DateTime FreshDay() => new DateTime(1950, 1, 1).AddDays(random.Next(0, 365 * 40));
        static string F(double v) => v.ToString(ZenbeVia.General.GetNumericFormat());

        static long Ledger(string name, long group) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A voucher of one line as frmAccTransaction saves it: receipts (CB) debit the master account (cash, ledger 1)
        // and credit the row's ledger; payments (CP) debit the row's ledger and credit the master account.
        static void Voucher(string type, long master, long row, DateTime date, double amount)
        {
            long id = new AccTransactionMaster
            {
                VoucherType = type, FormType = type, VoucherPrefix = Fresh("V").Substring(2), VoucherNumber = 1, TransactionDate = date,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = type
            }.Save();
            Assert.True(id > 0);
            bool receipt = type == "CB" || type == "BR";
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = receipt ? master : row, RelatedLedgerID = receipt ? row : master,
                ParticularsLedgerID = row, Amount = amount, Narration = "", isDisplay = true, voucherType = type
            }.Save() > 0);
        }

        [Fact]
        public void TheLedgerReportDialogOpensTheLedgersLinesOfThePeriod()
        {
            string name = Fresh("Customer");
            long customer = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day.AddDays(-1), 100);   // before the period: the opening balance
            Voucher("CB", 1, customer, day, 250);
            Voucher("CP", 1, customer, day, 40);

            string[][] rows = Reports.Run(r => r.LedgerReport(customer, day, new[] { "Vtype", "Debit", "Credit", "Amount" }));
            Assert.Equal(new[] { "Opening Balance", F(0), F(100), F(100) + " Cr" }, rows[0]);
            Assert.Equal(new[] { "CB", F(0), F(250), F(350) + " Cr" }, rows[1]);
            Assert.Equal(new[] { "CP", F(40), F(0), F(310) + " Cr" }, rows[2]);
        }

        [Fact]
        public void TheCashBookTotalsTheCashLedgersMovementsOfThePeriod()
        {
            long customer = Ledger(Fresh("Customer"), 26);
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day.AddDays(-1), 1000);   // before the period
            Voucher("CB", 1, customer, day, 250);
            Voucher("CP", 1, customer, day, 100);

            string[][] rows = Reports.Run(r => r.CashBook(day, new[] { "LedgerName", "Debit", "Credit", "Closing" }));
            Assert.Contains(new[] { "Cash", F(150), "", F(150) }, rows);
            Assert.Equal(new[] { "Total Balance", F(150), F(0), F(150) }, rows.Last());
        }

        [Fact]
        public void TheDayBookListsTheVoucherLinesOfTheDayAndTotalsThem()
        {
            string name = Fresh("Customer");
            long customer = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day, 250);
            Voucher("CP", 1, customer, day, 100);
            Voucher("CB", 1, customer, day.AddDays(1), 70);   // after the period

            string[][] rows = Reports.Run(r => r.DayBook(day, new[] { "Particulars", "Narration", "TDR", "TCR", "Balance" }));
            Assert.Equal(3 + 5, rows.Length);
            Assert.Equal(new[] { "Cash / " + name, "CB", "250", "250", F(250) }, rows[1]);
            Assert.Equal(new[] { name + " / Cash", "CP", "100", "100", F(350) }, rows[2]);
            Assert.Equal(new[] { "", "Total :", F(350), F(350), F(350) }, rows[3]);
            Assert.Equal(new[] { "", "Closing Balance :", "", "", F(350) }, rows[6]);
        }

        [Fact]
        public void TheTrialBalanceListsEachLedgersBalanceUnderItsGroupAndTheSidesAgree()
        {
            string customer = Fresh("Customer"), income = Fresh("Commission");
            long c = Ledger(customer, 26), i = Ledger(income, 13);   // Sundry Debtors, Indirect Incomes
            DateTime day = FreshDay();
            Voucher("CB", c, i, day, 300);   // the customer owes the commission
            Voucher("CB", 1, c, day, 120);   // and pays part of it in cash

            string[][] rows = Reports.Run(r => r.TrialBalance(DateTime.Today, new[] { "AcName", "PrevP_Credit", "Curr_Credit" }));
            Assert.Contains(new[] { customer, F(180), "" }, rows);
            Assert.Contains(new[] { income, "", F(300) }, rows);
            Assert.Contains(rows, r => r[0] == "Sundry Debtors");   // the group's row
            string[] total = rows.Single(r => r[0] == "Grand Total :");
            Assert.Equal(total[1], total[2]);
        }

        [Fact]
        public void TheProfitAndLossSetsThePeriodsIncomeAgainstItsExpenses()
        {
            long income = Ledger(Fresh("Commission"), 13), expense = Ledger(Fresh("Rent"), 15);   // Indirect Incomes, Indirect Expenses
            DateTime day = FreshDay();
            Voucher("CB", 1, income, day, 300);
            Voucher("CP", 1, expense, day, 120);
            Voucher("CP", 1, expense, day.AddDays(1), 1000);   // after the period

            string[][] rows = Reports.Run(r => r.ProfitAndLoss(day, new[] { "LEDGERNAME", "LEDGERVALUE", "PLNAME", "PLVALUE" }));
            Assert.Equal(new[] { "Indirect Expenses", F(120), "Indirect Incomes", F(300) }, rows[0]);
            Assert.Equal(new[] { "Net Profit", F(180), "Total", F(300) }, rows[1]);
            Assert.Equal(new[] { "Total", F(300), "", "" }, rows[2]);
        }

        [Fact]
        public void TheBalanceSheetSetsTheAssetsAgainstTheLiabilitiesAndTheProfit()
        {
            string customer = Fresh("Customer"), supplier = Fresh("Supplier");
            long c = Ledger(customer, 26), s = Ledger(supplier, 22);   // Sundry Debtors, Sundry Creditors
            DateTime day = FreshDay();
            Voucher("CP", s, c, day, 400);   // a journal of the form's kind: the customer debited, the supplier credited

            string[][] rows = Reports.Run(r => r.BalanceSheet(DateTime.Today, new[] { "GROUPNAME", "AMOUNT", "GROUPNAME1", "AMOUNT1" }));
            Assert.Contains(customer, rows.Where(r => r[1] == "Dr " + F(400)).Select(r => r[0]));
            Assert.Contains(supplier, rows.Where(r => r[3] == "Cr " + F(400)).Select(r => r[2]));
            string[] total = rows.Last();
            Assert.Equal(new[] { "T O T A L", total[1], "T O T A L", total[1] }, total);
        }

        [Fact]
        public void ThePaymentsAndReceiptsReportsListTheVoucherLinesOfThePeriod()
        {
            string name = Fresh("Party");
            long party = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CP", 1, party, day, 70);
            Voucher("CP", 1, party, day, 30);
            Voucher("CB", 1, party, day, 500);
            Voucher("CP", 1, party, day.AddDays(1), 1000);   // after the period

            var payments = Reports.Run(r => r.Pivot<JalroNia.Accounts.DevExpressReports.frmPaymentReport>(day));
            Assert.Equal(100, payments.Select("Ledger = '" + name + "'").Sum(r => Convert.ToDouble(r["CloBalDr"])));
            var receipts = Reports.Run(r => r.Pivot<JalroNia.Accounts.DevExpressReports.frmCollectionReport>(day));
            Assert.Equal(500, receipts.Select("AccountHead = '" + name + "'").Sum(r => Convert.ToDouble(r["CASH RECEIPT"])));
        }

        [Fact]
        public void TheIncomeAndExpenseReportsListTheIncomeAndExpenseLedgersLines()
        {
            string income = Fresh("Commission"), expense = Fresh("Rent");
            long i = Ledger(income, 13), e = Ledger(expense, 15);   // Indirect Incomes, Indirect Expenses
            DateTime day = FreshDay();
            Voucher("CB", 1, i, day, 300);
            Voucher("CP", 1, e, day, 120);

            var incomes = Reports.Run(r => r.Pivot(() => new JalroNia.Accounts.DevExpressReports.frmIncomeExpanse(true), day));
            Assert.Equal(new[] { income }, incomes.Rows.Cast<System.Data.DataRow>().Select(r => r["AccountHead"].ToString()));
            Assert.Equal(300, Convert.ToDouble(incomes.Rows[0]["Balance"]));
            var expenses = Reports.Run(r => r.Pivot(() => new JalroNia.Accounts.DevExpressReports.frmIncomeExpanse(false), day));
            Assert.Equal(new[] { expense }, expenses.Rows.Cast<System.Data.DataRow>().Select(r => r["AccountHead"].ToString()));
            Assert.Equal(120, Convert.ToDouble(expenses.Rows[0]["Balance"]));
        }

        [Fact]
        public void TheTransactionsReportTotalsTheCreditsOfThePeriod()
        {
            string name = Fresh("Party");
            long party = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CB", 1, party, day, 250);   // credits the party
            Voucher("CP", 1, party, day, 100);   // credits cash

            string[][] rows = Reports.Run(r => r.Transactions(day, new[] { "VTID", "Ledger", "DebitAmount", "CreditAmount", "NarrationHeader" }));
            Assert.Equal(new[] { "CB", name, "", "250", "" }, rows[0]);
            Assert.Equal(new[] { "CP", "Cash", "", "100", "" }, rows[1]);
            Assert.Equal(new[] { "", "", "", 350.0.ToString("N2"), "Total" }, rows[2]);   // the Total row the window adds
        }

        [Fact]
        public void TheReceivablesListTheCustomersBalancesAndThePayablesTheSuppliers()
        {
            string customer = Fresh("Customer"), supplier = Fresh("Supplier");
            long c = Ledger(customer, 26), s = Ledger(supplier, 22);   // Sundry Debtors, Sundry Creditors
            DateTime day = FreshDay();
            Voucher("CP", 1, c, day, 500);   // the customer owes 500
            Voucher("CB", 1, c, day, 200);   // and pays 200
            Voucher("CB", 1, s, day, 800);   // the supplier is owed 800

            string[] columns = { "PartyCode", "PartyName", "BalanceValue" };
            string[][] receivable = Reports.Run(r => r.Outstanding("RECEIVABLE", columns));
            Assert.Contains(new[] { "", customer, "300" }, receivable);
            Assert.DoesNotContain(receivable, r => r[1] == supplier);
            Assert.Equal("TOTAL", receivable.Last()[0]);
            Assert.Equal(receivable.Take(receivable.Length - 1).Sum(r => double.Parse(r[2])), double.Parse(receivable.Last()[2]));
            string[][] payable = Reports.Run(r => r.Outstanding("PAYABLE", columns));
            Assert.Contains(new[] { "", supplier, "800" }, payable);
            Assert.DoesNotContain(payable, r => r[1] == customer);
        }

        [Fact]
        public void TheAgingReportSpreadsACustomersBalanceByTheAgeOfItsVouchers()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CP", 1, c, day.AddDays(-5), 500);    // up to 15 days old
            Voucher("CB", 1, c, day.AddDays(-2), 100);
            Voucher("CP", 1, c, day.AddDays(-40), 300);   // 30 to 45 days old
            Voucher("CP", 1, c, day.AddDays(1), 1000);    // after the date

            // The dialog's periods: 15, 30, 45, 60, 75, 90 days.
            string[][] rows = Reports.Run(r => r.Aging(day, new[] { "LEDGER_NAME", "NET", "P1", "P2", "P3", "P7" }));
            Assert.Contains(new[] { name, "700", "400", "0", "300", "0" }, rows);
            Assert.Equal("Total", rows.Last()[0]);
        }

        [Fact]
        public void TheBankFlowTotalsTheBankLedgersMonthByMonth()
        {
            long bank = Ledger(Fresh("Bank"), 28), party = Ledger(Fresh("Party"), 26);   // Bank Accounts, Sundry Debtors
            DateTime day = ZenbeVia.General.FINANCIALPERIODFROM.AddDays(1);   // in the year's first month
            string[] columns = { "Debit", "Credit" };
            string[] before = Reports.Run(r => r.BankFlow(columns))[0];
            Voucher("BR", bank, party, day, 900);
            Voucher("BP", bank, party, day, 400);

            string[] after = Reports.Run(r => r.BankFlow(columns))[0];
            Assert.Equal(900, ZenbeVia.General.Val(after[0]) - ZenbeVia.General.Val(before[0]));
            Assert.Equal(400, ZenbeVia.General.Val(after[1]) - ZenbeVia.General.Val(before[1]));
        }

        [Fact]
        public void TheMonthwiseLedgerSummarySpreadsALedgersMovementsOverTheMonths()
        {
            string name = Fresh("Rent");
            long rent = Ledger(name, 15);   // Indirect Expenses
            DateTime day = FreshDay();
            Voucher("CP", 1, rent, day, 120);
            Voucher("CP", 1, rent, day.AddDays(-1), 30);

            string month = day.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture);
            string[][] rows = Reports.Run(r => r.MonthwiseLedgerSummary(rent, day.AddDays(-1), day, new[] { "Ledger Name", month, "Total" }));
            Assert.Equal(new[] { name, "150", "150" }, rows[0]);
        }
    }

    /// <summary>The accounts reports' windows in JalroNia's own domain, logged in as the administrator.</summary>
    public sealed class Reports : InDomain
    {
        public static T Run<T>(Func<Reports, T> call) => Run("JalroNia", call);

        static string[][] Cells(Form form, string[] columns) =>
            ((DataGridView)form.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>()
                .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();

        static string[][] Show(Func<Form> open, Func<Form> report, string[] columns)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the main window loads them
            string[][] rows = null;
            Ui.Run(() =>
            {
                Form shown = open();
                Form f = report() ?? shown;
                rows = Cells(f, columns);
                foreach (Form o in Application.OpenForms.Cast<Form>().ToList()) o.Close();
            });
            return rows;
        }

        static Form Open<T>() where T : Form => Application.OpenForms.OfType<T>().FirstOrDefault();

        static void Click(Form f, string button) =>
            f.GetType().GetMethod(button + "_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { null, EventArgs.Empty });

        static void Set<T>(Form f, string field, Action<T> set) =>
            set((T)f.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(f));

        /// <summary>General > Reports > Trial Balance: the dialog as on a day, then Show.</summary>
        public string[][] TrialBalance(DateTime asOn, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg();
            dlg.Show();
            Set<DateTimePicker>(dlg, "dtpAsOn", d => d.Value = asOn);
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmTrialBalance>, columns);

        /// <summary>General > Reports > Profit and Loss a/c: the dialog on one day, at the first stock valuation, then Show.</summary>
        public string[][] ProfitAndLoss(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmProfitLossAccountDlg();
            dlg.Show();
            dlg.dtpFromDate.Value = dlg.dtpToDate.Value = day;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmProfitLossAccount>, columns);

        /// <summary>The balance sheet window as its dialog opens it (the branch's, as on a day, no closing stock); the menu's
        /// dialog stops at its hidden strings.</summary>
        public string[][] BalanceSheet(DateTime asOn, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmBalanceSheet { AsOnDate = asOn, ClosingStock = 0, ValuationUsing = "Cost" };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Payments / Receipts Report (the pivot windows the menu opens by default), on one day,
        /// then Show: the table its pivot shows.</summary>
        public System.Data.DataTable Pivot<T>(DateTime day) where T : ZenbeVia.Windows.Forms.ReportFormDevExp, new() => Pivot(() => new T(), day);

        public System.Data.DataTable Pivot(Func<ZenbeVia.Windows.Forms.ReportFormDevExp> open, DateTime day)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            System.Data.DataTable table = null;
            Ui.Run(() =>
            {
                var f = open();
                f.Show();
                f.dtpDateFrom.Value = f.dtpTo.Value = day;
                f.btnShow.PerformClick();
                table = (System.Data.DataTable)f.dGrid.GetType().GetProperty("DataSource").GetValue(f.dGrid);
                f.Close();
            });
            return table;
        }

        /// <summary>General > Reports > Transactions Report: the dialog on one day, all voucher types, credits only, then Show.</summary>
        public string[][] Transactions(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmTransactionReport();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.chkAllVoucherTypes.Checked = true;
            Set<CheckBox>(dlg, "chkDebitTrans", c => c.Checked = false);
            Set<CheckBox>(dlg, "chkCreditTrans", c => c.Checked = true);
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmTransactionReportView>, columns);

        /// <summary>General > Reports > PayRec Reports > Account Receivable / Payable (the menu passes RECEIVABLE or PAYABLE):
        /// the dialog as on today, then Show.</summary>
        public string[][] Outstanding(string kind, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmOutstandingReport(kind);
            dlg.Show();
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmOutStandingReportView>, columns);

        /// <summary>General > Reports > PayRec Reports > Customer Aging Report: the dialog as on a day, then Show.</summary>
        public string[][] Aging(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge(ZenbeVia.Constants.RECEIVABLE);
            dlg.Show();
            dlg.dtpTo.Value = day;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmARAPAgingReportView>, columns);

        /// <summary>General > Reports > Bank Flow: the window of the financial year's months (the menu sets the type Bank);
        /// its rows.</summary>
        public string[][] BankFlow(string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt { Type = "Bank" };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Monthwise LedgerSummary: the window on one ledger and a period, then Show.</summary>
        public string[][] MonthwiseLedgerSummary(long ledgerID, DateTime from, DateTime to, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmMonthWiseLedgerSummary();
            f.Show();
            Set<DateTimePicker>(f, "dtpDateFrom", d => d.Value = from);
            Set<DateTimePicker>(f, "dtpTo", d => d.Value = to);
            Set<CheckBox>(f, "chkLedger", c => c.Checked = true);
            Set<ComboBox>(f, "cbAccLedger", c => c.SelectedValue = ledgerID);
            Click(f, "btnShow");
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Ledger Report: the dialog on a ledger and a day, then Show.</summary>
        public string[][] LedgerReport(long ledgerID, DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            dlg.Show();
            dlg.cbLedger.SelectedValue = ledgerID;
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            Click(dlg, "showButton1");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmLedgerReportView>, columns);

        /// <summary>The left toolbar's Cash Book (as btnCashBook_Click_1 opens it), on one day without the opening balance.</summary>
        public string[][] CashBook(DateTime day, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmCashBookAllBranch { FromDate = day, AsOndate = day, ShowOpeningBal = false };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Day Book: the dialog on one day, detailed, then Show.</summary>
        public string[][] DayBook(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmDayBook();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.rbtnDetailed.Checked = true;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmDayBookReport>, columns);
    }
}
