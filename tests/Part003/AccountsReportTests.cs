extern alias WinFormsStandIn;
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
        internal static DateTime FreshDay()
        {
            DateTime day;   // a day that no voucher of the shared test database holds yet (accounts or inventory), nor a cheque's bank date
            do day = new DateTime(1950, 1, 1).AddDays(random.Next(0, 365 * 40));
            while (Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT (SELECT COUNT(*) FROM tblAccTransactionMaster WHERE TransactionDate >= @Day AND TransactionDate < @Next)" +
                " + (SELECT COUNT(*) FROM tblInvTransactionMaster WHERE TransactionDate >= @Day AND TransactionDate < @Next)" +
                " + (SELECT COUNT(*) FROM tblAccTransactionDetails WHERE BankDate >= @Day AND BankDate < @Next)",
                new object[,] { { "@Day", day }, { "@Next", day.AddDays(1) } }).Tables[0].Rows[0][0]) > 0);
            return day;
        }
        static DateTime FreshMonth()
        {
            DateTime first;   // the first day of a month that no accounting voucher of the shared test database holds yet
            do first = new DateTime(1950, 1, 1).AddMonths(random.Next(0, 12 * 40));
            while (Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblAccTransactionMaster WHERE TransactionDate >= @First AND TransactionDate < @Next",
                new object[,] { { "@First", first }, { "@Next", first.AddMonths(1) } }).Tables[0].Rows[0][0]) > 0);
            return first;
        }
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
        public void TheLedgerSummarysDrillDownLeavesTheSummarysOwnLines()
        {
            string name = Fresh("Customer");
            long customer = Ledger(name, 26), bank = Ledger(Fresh("Current account"), 28);
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day, 250);      // against Cash
            Voucher("BR", bank, customer, day, 70);    // against the bank

            // A double-click on the summary's last (blank) row, then on the bank's row, then the summary's Refresh.
            string[][] rows = Reports.Run(r => r.LedgerSummaryAfterDrillDown(customer, day, bank, new[] { "RelatedLedgerID" }));
            Assert.Contains(new[] { "1" }, rows);
            Assert.Contains(new[] { bank.ToString() }, rows);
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
        public void TheTrialBalanceWithTheGroupBoxTickedAndNoGroupPickedListsEveryGroup()
        {
            string customer = Fresh("Customer");
            long c = Ledger(customer, 26);
            Voucher("CB", 1, c, FreshDay(), 90);

            string[][] rows = Reports.Run(r => r.TrialBalanceOfNoGroup(DateTime.Today, new[] { "AcName", "PrevP_Credit", "Curr_Credit" }));
            Assert.Contains(new[] { customer, "", F(90) }, rows);
        }

        [Fact]
        public void ALedgerRowOfTheTrialBalanceOpensItsMonthwiseBalanceAndAGroupRowNothing()
        {
            string customer = Fresh("Customer");
            long c = Ledger(customer, 26);   // Sundry Debtors
            Voucher("CB", 1, c, FreshDay(), 120);

            string[] opened = Reports.Run(r => r.TrialBalanceDoubleClick(DateTime.Today, new[] { customer, "Sundry Debtors" }));
            Assert.Equal(new[] { c + " " + customer, "" }, opened);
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
        public void TheAgingReportRefreshedAsOnADayBeforeAnyVoucherListsNone()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CP", 1, c, day, 500);

            // The report as on the voucher's day, then refreshed as on a day before every voucher.
            string[][] rows = Reports.Run(r => r.AgingRefreshed(day, new DateTime(1900, 1, 1), new[] { "LEDGER_NAME" }));
            Assert.DoesNotContain(rows, r => r[0] == name);
        }

        [Fact]
        public void TheBankFlowTotalsTheBankLedgersMonthByMonth()
        {
            long bank = Ledger(Fresh("Current account"), 28), party = Ledger(Fresh("Party"), 26);   // Bank Accounts (named to sort after Cash, which the point of sale opens on), Sundry Debtors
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
            if (day.Day == 1) day = day.AddDays(1);   // the day before in the same month
            Voucher("CP", 1, rent, day, 120);
            Voucher("CP", 1, rent, day.AddDays(-1), 30);

            string month = day.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture);
            string[][] rows = Reports.Run(r => r.MonthwiseLedgerSummary(rent, day.AddDays(-1), day, new[] { "Ledger Name", month, "Total" }));
            Assert.Equal(new[] { name, "150", "150" }, rows[0]);
        }

        [Fact]
        public void TheUserActionsReportListsWhatTheUsersDidThatDay()
        {
            string voucher = Fresh("V").Substring(2);
            ZenbeVia.General.SaveUserActions("SAVE", "Saved a cash receipt", "CB", voucher);

            string[][] rows = Reports.Run(r => r.UserActions(new[] { "User", "Action", "TransactionType", "InvoiceNo" }));
            Assert.Contains(new[] { "admin", "Saved a cash receipt", "CB", voucher }, rows);
        }

        [Fact]
        public void TheBillwiseOutstandingListsAPartysOpenBillsAndUnsetPayments()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CP", 1, c, day, 500);   // bills
            Voucher("CP", 1, c, day, 200);
            Voucher("CB", 1, c, day, 300);   // a payment set against no bill

            string[][] rows = Reports.Run(r => r.BillwiseOutstanding(c, day, new[] { "LedgerName", "AccountAddress", "BillAmount", "BalAmount", "OSOP" }));
            Assert.Equal(name, rows[0][0]);   // the party's head row
            Assert.Equal(new[] { "500", "500", "OS" }, rows[1].Skip(2));
            Assert.Equal(new[] { "200", "200", "OS" }, rows[2].Skip(2));
            Assert.Equal(new[] { "300", "300", "OP" }, rows[3].Skip(2));
            Assert.Equal("400 Dr", rows.Single(r => r[1] == "Address Bal.")[3]);   // the party's balance
        }

        [Fact]
        public void ThePostDatedChequesReportListsTheReceiptsChequesOfThePeriod()
        {
            long bank = Ledger(Fresh("Current account"), 28), party = Ledger(Fresh("Party"), 26);   // Bank Accounts (named to sort after Cash), Sundry Debtors
            DateTime day = FreshDay();
            string cheque = Fresh("C").Substring(2);
            foreach (var (number, amount) in new[] { (cheque + "1", 600.0), (cheque + "2", 150.0) })
            {
                long id = new AccTransactionMaster
                {
                    VoucherType = "BR", FormType = "BR", VoucherPrefix = number, VoucherNumber = 1, TransactionDate = day.AddDays(-10),
                    TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                    ReferenceNumber = "", Remarks = "", CommonNarration = ""
                }.Save();
                Assert.True(new AccTransactionDetails
                {
                    AccTransactionMasterID = id, LedgerID = bank, RelatedLedgerID = party, ParticularsLedgerID = party, Amount = amount,
                    Narration = "", isDisplay = true, voucherType = "BR", ChequeNumber = number, BankDate = day
                }.Save() > 0);
            }

            string[][] rows = Reports.Run(r => r.PostDatedCheques(day, new[] { "ChequeNo", "Amount", "Running" }));
            Assert.Equal(new[] { cheque + "1", F(600), "600" }, rows[0]);
            Assert.Equal(new[] { cheque + "2", F(150), "750" }, rows[1]);
            Assert.Equal("750.00", rows.Last()[1]);   // the Total row
        }

        [Fact]
        public void ThePostDatedChequesReportRefreshedOnAPeriodWithoutChequesListsNone()
        {
            long bank = Ledger(Fresh("Current account"), 28), party = Ledger(Fresh("Party"), 26);
            DateTime day = FreshDay(), empty = FreshDay();
            string cheque = Fresh("C").Substring(2);
            long id = new AccTransactionMaster
            {
                VoucherType = "BR", FormType = "BR", VoucherPrefix = cheque, VoucherNumber = 1, TransactionDate = day.AddDays(-10),
                TotalDebit = 600, TotalCredit = 600, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = ""
            }.Save();
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = bank, RelatedLedgerID = party, ParticularsLedgerID = party, Amount = 600,
                Narration = "", isDisplay = true, voucherType = "BR", ChequeNumber = cheque, BankDate = day
            }.Save() > 0);

            // The report on the cheque's day, then refreshed on a day without cheques.
            string[][] rows = Reports.Run(r => r.PostDatedChequesRefreshed(day, empty, new[] { "ChequeNo", "Amount" }));
            Assert.DoesNotContain(rows, r => r[0] == cheque);
        }

        [Fact]
        public void TheBankStatementRunsTheBankLedgersBalanceDownItsLines()
        {
            long bank = Ledger(Fresh("Current account"), 28), party = Ledger(Fresh("Party"), 26);   // Bank Accounts (after Cash), Sundry Debtors
            DateTime day = FreshDay();
            Voucher("BR", bank, party, day.AddDays(-1), 100);   // before the period: the opening balance
            Voucher("BR", bank, party, day, 900);
            Voucher("BP", bank, party, day, 400);

            string[][] rows = Reports.Run(r => r.BankStatement(bank, day, new[] { "PARTICULARS", "DEBIT", "CREDIT", "RUNNINGBALANCE" }));
            Assert.Equal(new[] { "Opening Balance", "100", "", F(100) + " CR" }, rows[0]);
            Assert.Equal(new[] { "900", "", F(1000) + " CR" }, rows[1].Skip(1));
            Assert.Equal(new[] { "", "400", F(600) + " CR" }, rows[2].Skip(1));
            Assert.Equal(new[] { "Closing Balance", F(1000), F(400), F(600) + " CR" }, rows[3]);
        }

        [Fact]
        public void ThePeriodwiseReceivablesSpreadTheCustomersBalanceOverThePeriodsAges()
        {
            string name = Fresh("Customer");
            long c = Ledger(name, 26);
            DateTime day = FreshDay();
            Voucher("CP", 1, c, day.AddDays(-40), 100);   // before the period: the opening balance
            Voucher("CP", 1, c, day.AddDays(-25), 300);   // 20 to 30 days old
            Voucher("CP", 1, c, day.AddDays(-14), 200);   // 10 to 20
            Voucher("CB", 1, c, day.AddDays(-5), 50);     // up to 10

            string[][] rows = Reports.Run(r => r.PeriodwiseReceivables(day.AddDays(-35), day,
                new[] { "Ledger Name", "Opening Balance", "0 - 10", "10-20", "20-30", "OverDue", "Total Amount" }));
            Assert.Contains(new[] { name, "100", "-50", "200", "300", "0", "550" }, rows);
            Assert.Equal("GRAND TOTAL", rows.Last()[0]);
        }
        // A product sold at rate, bought at 80% of it (its batch's purchase rate).
        static IxdeNex.Masters.Products Product(double rate)
        {
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = rate * 0.8, StdSalesPrice = rate, MannualBarcode = "B" + code, BasicUnitID = 1,
                IsActive = true, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        // A sales invoice (or return) of one line as the invoice windows save it (SaveMaster, then SaveDetails), with vat % on top.
        static void Sale(string type, long party, DateTime date, IxdeNex.Masters.Products p, double qty, double rate, double vat = 0)
        {
            double net = qty * rate * (1 + vat / 100);
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = date, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party, VoucherNumber = "1",
                VoucherPrefix = Fresh("S").Substring(2), VoucherForm = type, VoucherType = type, FromWarehouseID = 1, OrderDate = date,
                QuotationDate = date, PurchaseInvoiceDate = date, DeliveryDate = date, DueDate = date, DespatchDate = date,
                TotalGross = qty * rate, GrandTotal = net, CreditAmt = net, CashOrCredit = "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = type, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID, Quantity = qty,
                UnitID = 1, UnitPrice = rate, RateWithTax = rate, GrossValue = qty * rate, NetValue = qty * rate, VatPercentage = vat,
                TotalVatAmount = qty * rate * vat / 100, NetAmount = net, ProductDescription = "", WareHouseID = 1, SupplierLedgerID = party, TransDate = date
            }.SaveDetails() > 0);
        }

        [Fact]
        public void TheDailyClosingSetsTheDaysSalesAgainstItsTaxAndOtherCollections()
        {
            long customer = Ledger(Fresh("Customer"), 26);
            DateTime day = FreshDay();
            Sale(ZenbeVia.General.VOUCHER_SALES_INVOICE, customer, day, Product(100), 2, 100, 15);   // 200 and 30 tax
            Voucher("CB", 1, customer, day, 50);                                                     // a cash receipt
            Voucher("CB", 1, customer, day.AddDays(1), 1000);                                        // the next day

            string[][] rows = Reports.Run(r => r.DailyClosing(day, new[] { "DESCRIPTION", "AMOUNT" }));
            Assert.Equal(new[] { "TOTAL CREDIT SALES & DIRECT SALES", "230.00" }, rows[1]);
            Assert.Equal(new[] { "TOTAL SALES COLLECTION", "230.00" }, rows[4]);
            Assert.Equal(new[] { "L.ESS GST OUTPUT TAX", "30.00" }, rows[5]);
            Assert.Equal(new[] { "NET SALES (DAILY COLLECTION SUMMARY)", "200.00" }, rows[7]);
            Assert.Equal(new[] { "OTHERS IN STATION COLLECTION", "50.00" }, rows[11]);
            Assert.Equal(new[] { "NET CAPACITY REVENUE", "180.00" }, rows[12]);
        }

        [Fact]
        public void TheCashSummaryRunsTheCashFromItsOpeningToItsClosing()
        {
            long customer = Ledger(Fresh("Customer"), 26);
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day, 250);
            Voucher("CP", 1, customer, day, 100);

            string[][] rows = Reports.Run(r => r.CashSummary(day, new[] { "Particulars", "AMOUNT" }));
            Assert.Equal(new[] { "CASH IN HAND OPENING", "CASH CONTRA CREDIT", "CASH CONTRA DEBIT", "CASH IN HAND CLOSING" }, rows.Select(r => r[0]));
            Assert.Equal(new[] { F(100), F(250) }, new[] { rows[1][1], rows[2][1] });
            Assert.Equal(ZenbeVia.General.Val(rows[0][1]) + 150, ZenbeVia.General.Val(rows[3][1]), 2);
        }

        [Fact]
        public void TheIncomeAndExpenseStatementNetsEachGroupsLedgersOfThePeriod()
        {
            string income = Fresh("Commission"), expense = Fresh("Rent");
            long i = Ledger(income, 13), e = Ledger(expense, 15);   // Indirect Incomes, Indirect Expenses
            DateTime day = ZenbeVia.General.FINANCIALPERIODFROM.AddDays(2);   // the dialog takes dates of the financial year
            Voucher("CB", 1, i, day, 300);
            Voucher("CP", 1, e, day, 120);
            Voucher("CP", 1, e, day.AddDays(1), 1000);   // after the period

            string[][] rows = Reports.Run(r => r.IncomeExpenseStatement(day, new[] { "Description", "Balance_Type", "op_balance_Dr", "op_balance_Cr" }));
            // Each ledger's balance on its side (the window writes its groups' nets into other cells, which other ledgers
            // of the day change).
            Assert.Contains(rows, r => r[0] == income && r[1] == "Cr" && r[3] == F(300));
            Assert.Contains(rows, r => r[0] == expense && r[1] == "Dr" && r[2] == F(120));
        }

        [Fact]
        public void TheProfitReportSetsAPartysSalesAgainstTheirCost()
        {
            string name = Fresh("Customer");
            long customer = Ledger(name, 26);
            var tea = Product(10);   // bought at 8
            Sale(ZenbeVia.General.VOUCHER_SALES_INVOICE, customer, DateTime.Today, tea, 3, 10);
            Sale(ZenbeVia.General.VOUCHER_SALES_RETURN, customer, DateTime.Today, tea, 1, 10);

            string[][] rows = Reports.Run(r => r.Profit(customer, new[] { "Party Name", "Invoice No.", "Fifo Rate", "Amount", "Profit" }));
            Assert.StartsWith("Story : " + name, rows[0][0]);
            Assert.Equal(new[] { F(24), F(30), F(6) }, rows[1].Skip(2));     // the sale: its cost, amount and profit
            Assert.Equal(new[] { F(-8), F(-10), F(-2) }, rows[2].Skip(2));   // the return
            Assert.Equal(new[] { "", "Total", F(16), F(20), F(4) }, rows[3]);
            Assert.Equal(new[] { "Grand Total", F(20), F(4) }, new[] { rows[4][1], rows[4][3], rows[4][4] });
        }

        [Fact]
        public void TheCounterShiftReportTotalsAShiftsSalesAndCashOfItsCounter()
        {
            string till = Fresh("Till");
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = till, CashLedgerID = 1 }.Save() > 0);
            long counter = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery_SP("sp_ProductCounter_Load", new object[,] { { "BranchID", 10001L } })
                .Tables[0].Select("CounterName = '" + till + "'")[0]["CounterID"]);
            long shift = new JalroNia.General.Classes.CounterShift { CounterID = counter, isOpenCounter = true, OpeningCash = 50 }.Save();
            Assert.True(shift > 0);
            long customer = Ledger(Fresh("Customer"), 26);
            ZenbeVia.General.COUNTERSHIFTID = shift;   // as the counter login sets it: the shift's invoices
            try { Sale(ZenbeVia.General.VOUCHER_SALES_INVOICE, customer, DateTime.Today, Product(10), 12, 10); }
            finally { ZenbeVia.General.COUNTERSHIFTID = 0; }
            Assert.Equal(shift, new JalroNia.General.Classes.CounterShift { CounterShiftID = shift, CounterID = counter, ClosingCash = 70 }.Save());

            string[][] rows = Reports.Run(r => r.CounterShift(counter, new[] { "GroupName", "ShiftName", "OpeningBalance", "UserSalesAmount", "ClosingDifference" }));
            Assert.Equal(till, rows[0][0]);   // the counter's heading, then its shift
            Assert.Equal(new[] { F(50), F(120), F(70) }, rows[1].Skip(2));
            Assert.Equal(new[] { "GRAND TOTAL", F(50), F(120), F(70) }, rows[2].Skip(1));
        }

        [Fact]
        public void ThePartySummaryShowsThePartyAndRunsItsLedgerAndCollections()
        {
            string name = Fresh("Customer");
            long customer = Ledger(name, 26);
            Assert.Equal(1, new Parties { PartyName = name, PartyCode = Fresh("P").Replace(" ", ""), DisplayName = name, LedgerID = customer,
                PartyType = "Customers", IsActive = true, IsCommon = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) }.Save());
            DateTime day = FreshDay();
            Voucher("CB", 1, customer, day.AddDays(-1), 100);   // before the period: the balance as on
            Voucher("CB", 1, customer, day, 250);
            Voucher("CP", 1, customer, day, 40);

            string[][][] grids = Reports.Run(r => r.PartySummary(customer, day));
            Assert.Equal(name, grids[0][0][0]);
            Assert.Equal(new[] { "Balance as on", "", "100", "100.00 Cr" }, grids[1][0]);
            Assert.Equal(new[] { "Cash", "", "250", "350.00 Cr" }, grids[1][1]);
            Assert.Equal(new[] { "Cash", "40", "", "310.00 Cr" }, grids[1][2]);
            Assert.Equal(new[] { "Closing Balance", "40.00", "350.00", "-310.00" }, grids[1][3]);
            Assert.Equal(new[] { "Cash", "250" }, grids[2][0]);   // the collections: the receipt, then its summary
            Assert.Equal("Summary of CR", grids[2].Last()[0]);
        }

        [Fact]
        public void ALedgersMonthRowOpensTheMonthsTransactionsWithTheirRunningBalance()
        {
            long rent = Ledger(Fresh("Rent"), 15);   // Indirect Expenses
            DateTime day = FreshDay().AddYears(60);   // the month row gives a two-digit year, which the window reads as 20YY
            if (day.Day == 1) day = day.AddDays(1);   // the day before in the same month
            Voucher("CP", 1, rent, day.AddMonths(-1), 50);   // before the month: the opening balance
            Voucher("CP", 1, rent, day, 120);
            Voucher("CP", 1, rent, day.AddDays(-1), 30);
            Voucher("CB", 1, rent, day.AddMonths(1), 500);   // after the month: not in it

            // The window as a month's double-click in the ledger's month-wise balance opens it, without the opening balance
            // (the statement's opener shows none). Its columns, in the order the window writes them: the row's number, the
            // amount on the debit side, the running balance.
            string[][] rows = Reports.Run(r => r.MonthTransactions(rent, day, new[] { "Particulars", "Cost Centre", "Debit" }));
            Assert.Equal(new[] { new[] { F(30), F(30) + " Dr" }, new[] { F(120), F(150) + " Dr" } },
                rows.Where(r => r[0] != "").Select(r => new[] { r[1], r[2] }));
            Assert.Equal(F(150) + " Dr", rows.Last()[2]);   // the month's closing balance
        }

        [Fact]
        public void ALedgersMonthwiseBalanceShowsADebitMonthInTheDebitColumn()
        {
            long rent = Ledger(Fresh("Rent"), 15);   // Indirect Expenses
            DateTime day = FreshDay();
            Voucher("CP", 1, rent, day, 120);   // debits the rent

            string[][] rows = Reports.Run(r => r.MonthwiseBalance(rent, day, new[] { "Debit", "Credit", "Balance" }));
            Assert.Equal(new[] { F(120) + " Dr", "", F(120) + " Dr" }, rows[0]);
        }

        [Fact]
        public void TheBalanceSheetDialogShowsTheBalanceSheetWithTheClosingStockLeftEmpty()
        {
            string[][] rows = Reports.Run(r => r.BalanceSheetDialog(DateTime.Today, new[] { "GROUPNAME", "GROUPNAME1" }));
            Assert.Equal(new[] { "T O T A L", "T O T A L" }, rows.Last());
        }

        [Fact]
        public void TheCashFlowsDrillDownsShowEachLinesOwnFlowAndCloseTheGroupWithItsIncrease()
        {
            long customer = Ledger(Fresh("Customer"), 26);   // Sundry Debtors
            DateTime month = FreshMonth();
            Voucher("CB", 1, customer, month, 250);   // cash received from the customer
            Voucher("CB", 1, customer, month.AddDays(1), 100);

            string[][] lines = Reports.Run(r => r.CashFlowLines(customer, month, new[] { "Cash Flow", "Cumm Flow" }));
            Assert.Equal(new[] { F(250), F(250) }, lines[0]);
            Assert.Equal(new[] { F(100), F(350) }, lines[1]);
            string[][] group = Reports.Run(r => r.CashFlowGroup(26, month, new[] { "Particulars", "Amount" }));
            Assert.Contains(new[] { " Net Increase(or Decrease) in Sundry Debtors", F(350) }, group);
        }

        // A pivot report's layout saved with a field named "Catégorie" in the row area is restored: the field, put in the
        // filter area as a new window opens, goes back to the row area.
        [Fact]
        public void APivotReportsSavedLayoutWithAnAccentedFieldNameIsRestored()
        {
            string code = Fresh("Layout");
            var restored = WinFormsStandIn::DevExpress.XtraPivotGrid.PivotArea.FilterArea;
            Ui.Run(() =>
            {
                ZenbeVia.Windows.Forms.ReportFormDevExp Open(WinFormsStandIn::DevExpress.XtraPivotGrid.PivotArea area)
                {
                    var f = new ZenbeVia.Windows.Forms.ReportFormDevExp { GridViewCode = code };
                    f.dGrid.Fields.Add("Catégorie", area);
                    return f;
                }
                var saved = Open(WinFormsStandIn::DevExpress.XtraPivotGrid.PivotArea.RowArea);
                saved.GetType().GetMethod("SaveDesign", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(saved, null);
                var reopened = Open(WinFormsStandIn::DevExpress.XtraPivotGrid.PivotArea.FilterArea);
                reopened.RestoreDesign();
                restored = reopened.dGrid.Fields["Catégorie"].Area;
            });
            Assert.Equal(WinFormsStandIn::DevExpress.XtraPivotGrid.PivotArea.RowArea, restored);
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

        /// <summary>The trial balance dialog as on a day with its account group box ticked and no group picked, then Show.</summary>
        public string[][] TrialBalanceOfNoGroup(DateTime asOn, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg();
            dlg.Show();
            Set<DateTimePicker>(dlg, "dtpAsOn", d => d.Value = asOn);
            Set<CheckBox>(dlg, "chkAccGroup", c => c.Checked = true);
            Set<ComboBox>(dlg, "cbAccGroup", c => c.SelectedIndex = -1);
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmTrialBalance>, columns);

        /// <summary>The trial balance as TrialBalance opens it, then a double-click on each named row: the ledger id and name of
        /// the month-wise balance (frmAccGroupMonthwiseRpt) it opened, or "" when none opened.</summary>
        public string[] TrialBalanceDoubleClick(DateTime asOn, string[] rowNames)
        {
            string[] opened = null;
            Show(() =>
            {
                var dlg = new JalroNia.Accounts.GridviewReports.frmTrailBalanceDlg();
                dlg.Show();
                Set<DateTimePicker>(dlg, "dtpAsOn", d => d.Value = asOn);
                Click(dlg, "btnShow");
                var f = Open<JalroNia.Accounts.GridviewReports.frmTrialBalance>();
                var grid = (DataGridView)f.Controls.Find("dgvReport", true)[0];
                opened = rowNames.Select(name =>
                {
                    int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["AcName"].Value) == name).Index;
                    f.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(3, row) });
                    var m = Application.OpenForms.OfType<JalroNia.Accounts.GridviewReports.frmAccGroupMonthwiseRpt>().FirstOrDefault();
                    m?.Close();
                    return m == null ? "" : m.ledgerID + " " + m.LedgerName;
                }).ToArray();
                return f;
            }, () => null, new string[0]);
            return opened;
        }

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

        public System.Data.DataTable Pivot(Func<ZenbeVia.Windows.Forms.ReportFormDevExp> open, DateTime day) => Pivot(open, day, day);

        public System.Data.DataTable Pivot<T>(DateTime from, DateTime to) where T : ZenbeVia.Windows.Forms.ReportFormDevExp, new() => Pivot(() => new T(), from, to);

        public System.Data.DataTable Pivot(Func<ZenbeVia.Windows.Forms.ReportFormDevExp> open, DateTime from, DateTime to)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            System.Data.DataTable table = null;
            Ui.Run(() =>
            {
                var f = open();
                f.Show();
                f.dtpDateFrom.Value = from;
                f.dtpTo.Value = to;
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

        /// <summary>The aging report (as Aging opens it) as on a day, then as on another day and Refresh.</summary>
        public string[][] AgingRefreshed(DateTime day, DateTime other, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmARAPAgingReportDialoge(ZenbeVia.Constants.RECEIVABLE);
            dlg.Show();
            dlg.dtpTo.Value = day;
            Click(dlg, "btnShow");
            var f = (JalroNia.Accounts.GridviewReports.frmARAPAgingReportView)Open<JalroNia.Accounts.GridviewReports.frmARAPAgingReportView>();
            f.dtAson = other;
            Click(f, "btnRefresh");
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Bank Flow: the window of the financial year's months (the menu sets the type Bank);
        /// its rows.</summary>
        public string[][] BankFlow(string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt { Type = "Bank" };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>A ledger's month-wise balance as a ledger row's double-click in the income and expense statement opens it
        /// (frmAccGroupMonthwiseRpt: the ledger, the statement's period), then the double-click on the day's month row, which
        /// opens that month's transactions.</summary>
        public string[][] MonthTransactions(long ledgerID, DateTime day, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmAccGroupMonthwiseRpt { ledgerID = ledgerID, LedgerName = "Rent",
                FromDate = day.AddMonths(-2), asonDate = day.AddMonths(2) };
            f.Show();
            var grid = (DataGridView)f.Controls.Find("dgvReport", true)[0];
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[2].Value) == day.Month.ToString()).Index;
            f.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(1, row) });
            return f;
        }, Open<JalroNia.Accounts.GridviewReports.frmAccGroupMonthTransRpt>, columns);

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

        /// <summary>System > User Actions Report: the dialog on today, every user, then Show.</summary>
        public string[][] UserActions(string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmUserActionDlg();
            dlg.Show();
            Set<DateTimePicker>(dlg, "dtpFrom", d => d.Value = DateTime.Today);
            Set<DateTimePicker>(dlg, "dtpTo", d => d.Value = DateTime.Today);
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmUserActionReport>, columns);

        /// <summary>General > Reports > PayRec Reports > Bill Wise Outstanding: the dialog on one party and day (receivables),
        /// then Show.</summary>
        public string[][] BillwiseOutstanding(long partyID, DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmBillwiseOutStandingDlg();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.chkParties.Checked = true;
            dlg.cbParties.SelectedValue = partyID;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmBillwiseOutstandingReport>, columns);

        /// <summary>General > Reports > Post Dated Cheques: the dialog on the receipts' cheques of one day, then Show.</summary>
        public string[][] PostDatedCheques(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmPDCDialoge();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.rbReceipt.Checked = true;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmPDCReport>, columns);

        /// <summary>The post-dated cheques as PostDatedCheques opens them, then its Refresh on another day.</summary>
        public string[][] PostDatedChequesRefreshed(DateTime day, DateTime other, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmPDCDialoge();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.rbReceipt.Checked = true;
            Click(dlg, "btnShow");
            var f = (JalroNia.Accounts.GridviewReports.frmPDCReport)Open<JalroNia.Accounts.GridviewReports.frmPDCReport>();
            f.DateFrom = f.DateTo = other;
            Click(f, "btnRefresh");
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Bank/CC Statement: the dialog on a bank ledger and one day, then Show.</summary>
        public string[][] BankStatement(long bankID, DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmBankStatmentDlg();
            dlg.Show();
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.cbBankLedger.SelectedValue = bankID;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmBankStatementReport>, columns);

        /// <summary>General > Reports > PayRec Reports > Periodwise Account Receivable Report: the window on a period, then Show.</summary>
        public string[][] PeriodwiseReceivables(DateTime from, DateTime to, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmPeriodwiseARReport();
            f.Show();
            Set<DateTimePicker>(f, "dtpFrom", d => d.Value = from);
            Set<DateTimePicker>(f, "dtpTo", d => d.Value = to);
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

        /// <summary>The ledger report dialog on a ledger and a day with Show Summary ticked, then Show; in the summary a
        /// double-click on its last (blank) row, then on the first row against the related ledger (which opens its
        /// lines in a window of their own), then the summary's Refresh.</summary>
        public string[][] LedgerSummaryAfterDrillDown(long ledgerID, DateTime day, long relatedID, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmLedgerReport();
            dlg.Show();
            dlg.cbLedger.SelectedValue = ledgerID;
            dlg.dtpFrom.Value = dlg.dtpTo.Value = day;
            dlg.chkShowSummary.Checked = true;
            Click(dlg, "showButton1");
            Form f = Open<JalroNia.Accounts.GridviewReports.frmLedgerReportView>();
            var grid = (DataGridView)f.Controls.Find("dgvReport", true)[0];
            int column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index;
            foreach (DataGridViewRow row in new[] { grid.Rows[grid.Rows.Count - 1],
                grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["RelatedLedgerID"].Value) == relatedID.ToString()) })
            {
                grid.CurrentCell = row.Cells[column];
                f.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(column, row.Index) });
            }
            Click(f, "btnRefresh");
            return f;
        }, () => null, columns);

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
        /// <summary>General > Reports > Dialy Closing: the window on a day, then Show.</summary>
        public string[][] DailyClosing(DateTime day, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmDailyClosingReport();
            f.Show();
            Set<DateTimePicker>(f, "dtpTo", d => d.Value = day);
            Click(f, "btnShow");
            return f;
        }, () => null, columns);

        /// <summary>General > Reports > Cash Summary: the dialog on one day, then Show.</summary>
        public string[][] CashSummary(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmCashSummaryDlg();
            dlg.Show();
            Set<DateTimePicker>(dlg, "dtpFrom", d => d.Value = day);
            Set<DateTimePicker>(dlg, "dtpTo", d => d.Value = day);
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmCashSummaryReport>, columns);

        /// <summary>General > Reports > Income And Expense: the dialog on one day, then Show.</summary>
        public string[][] IncomeExpenseStatement(DateTime day, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
            dlg.Show();
            dlg.dtpFromDate.Value = dlg.dtpToDate.Value = day;
            Click(dlg, "BtnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmIncomeExpenseStatementReport>, columns);

        /// <summary>General > Reports > Profit Report: the dialog on today and one customer, then Show.</summary>
        public string[][] Profit(long partyID, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmProfitReportDlg();
            dlg.Show();
            dlg.chkCustomers.Checked = true;
            dlg.cbCustomers.SelectedValue = partyID;
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmProfitReport>, columns);

        /// <summary>General > Reports > Party Summary Report: the window on one party and day, then Show; the party's row, then
        /// the Acc Ledger tab's rows (Description, Dr, Cr, amt) and the Collections tab's rows (Description, DrAmt).</summary>
        public string[][][] PartySummary(long ledgerID, DateTime day)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string[][][] grids = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport();
                f.Show();
                Set<DateTimePicker>(f, "dtpFromDate", d => d.Value = day);
                Set<DateTimePicker>(f, "dtpToDate", d => d.Value = day);
                Set<ComboBox>(f, "cbParty", c => c.SelectedValue = ledgerID);
                Click(f, "btnShow");
                Func<string, string[], string[][]> rows = (grid, columns) => ((DataGridView)f.Controls.Find(grid, true)[0]).Rows
                    .Cast<DataGridViewRow>().Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();
                var tabs = (TabControl)f.Controls.Find("tabParty", true)[0];
                tabs.SelectedTab = (TabPage)f.Controls.Find("tbAccLedger", true)[0];
                string[][] ledger = rows("dgvAccledger", new[] { "Description", "Dr", "Cr", "amt" });
                tabs.SelectedTab = (TabPage)f.Controls.Find("tbCollection", true)[0];
                grids = new[] { rows("dgvPartyInfo", new[] { "Party" }), ledger, rows("dgvCollections", new[] { "Description", "DrAmt" }) };
                f.Close();
            });
            return grids;
        }

        /// <summary>General > Reports > Cash Counter Shift Report: the dialog on today and one counter, then Show.</summary>
        public string[][] CounterShift(long counterID, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmCounterShiftDialog();
            dlg.Show();
            dlg.dtpFrom.Value = DateTime.Today;
            dlg.chkCounter.Checked = true;
            dlg.cbCounter.SelectedValue = counterID;
            Click(dlg, "showButton1");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmCounterShiftReport>, columns);

        /// <summary>A ledger's month-wise balance (frmAccGroupMonthwiseRpt, as a ledger row of the group view opens it) over one day.</summary>
        public string[][] MonthwiseBalance(long ledgerID, DateTime day, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmAccGroupMonthwiseRpt { ledgerID = ledgerID, LedgerName = "Rent", FromDate = day, asonDate = day };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>The balance sheet's dialog as the shortcut BALANCE_SHEET opens it, a stock method picked, as on a day, the
        /// closing stock box left empty, then Show.</summary>
        public string[][] BalanceSheetDialog(DateTime asOn, string[] columns) => Show(() =>
        {
            var dlg = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("Cost", JalroNia.AccountsConst.BALANCE);
            dlg.Show();
            dlg.dtpAsOn.Value = asOn;
            dlg.txtClosingStock.Text = "";
            Click(dlg, "btnShow");
            return dlg;
        }, Open<JalroNia.Accounts.GridviewReports.frmBalanceSheet>, columns);

        /// <summary>Cashflow, a ledger's double-click in a group's month (frmCashFlowDetailedViewRpt): the ledger's lines of the month.</summary>
        public string[][] CashFlowLines(long ledgerID, DateTime month, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmCashFlowDetailedViewRpt { Type = "Cash", LedgerID = (int)ledgerID, Year = month.Year, Month = month.Month };
            f.Show();
            return f;
        }, () => null, columns);

        /// <summary>Cashflow, a group's double-click in a month (frmCashBankFlowSummaryReport_DetailsView): the group's ledgers of the
        /// month.</summary>
        public string[][] CashFlowGroup(long groupID, DateTime month, string[] columns) => Show(() =>
        {
            var f = new JalroNia.Accounts.GridviewReports.frmCashBankFlowSummaryReport_DetailsView { ReportTYpe = "Cash", AccGroupID = groupID,
                _year = month.Year, _month = month.Month };
            f.Show();
            return f;
        }, () => null, columns);
    }
}
