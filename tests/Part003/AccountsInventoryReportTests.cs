using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Accounts.GridviewReports;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static Enterprise.Tests.Part003.InventoryReportTests;

namespace Enterprise.Tests.Part003
{
    // The accounts and inventory report windows whose procedures the database lacked, and the two slips mended
    // in place (the consolidated summary's damage; the VAT return's double count is InventorySummaryReportTests's); each window opened as its menu item
    // opens it, on vouchers saved here through the shared classes as the voucher windows save them, logged in as admin.
    public class AccountsInventoryReportTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public AccountsInventoryReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line) on a day; its
        // ID. vat: the lines' VAT % on top of their amount.
        static long Save(DateTime day, string type, string form, long party, bool cash, double vat, params (Products p, double qty, double rate)[] lines)
            => Save(day, type, form, party, cash, vat, 0, lines);

        // discount: each line's discount % (its DiscountPer1 and DiscountAmt1, as the invoice window keeps them).
        static long Save(DateTime day, string type, string form, long party, bool cash, double vat, double discount,
            params (Products p, double qty, double rate)[] lines)
        {
            double net = lines.Sum(l => l.qty * l.rate), total = net * (1 + vat / 100);
            string prefix = "V" + Fresh(), shownPrefix = prefix;
            long number = 1;
            ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            long id = new InventoryTransactionMaster
            {
                TransactionDate = day, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party,
                VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type, FromWarehouseID = 1,
                OrderDate = day, QuotationDate = day, PurchaseInvoiceDate = day, DeliveryDate = day, DueDate = day, DespatchDate = day,
                TotalGross = net, VatAmount = total - net, GrandTotal = total, CashAmt = cash ? total : 0, CreditAmt = cash ? 0 : total,
                CashOrCredit = cash ? "CASH" : "CREDIT", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);
            var line = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = type };
            foreach (var (p, qty, rate) in lines)
            {
                line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = 1;
                line.UnitPrice = line.RateWithTax = rate; line.GrossValue = line.NetValue = qty * rate; line.CostPerItem = rate;
                line.DiscountPer1 = discount; line.DiscountAmt1 = qty * rate * discount / 100;
                line.VatPercentage = vat; line.TotalVatAmount = qty * rate * vat / 100; line.NetAmount = qty * rate + line.TotalVatAmount;
                line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = day;
                Assert.True(line.SaveDetails() > 0);
            }
            return id;
        }

        // An accounting voucher of one line as frmAccTransaction saves it: receipts (CB) debit the master account and credit
        // the row's ledger; payments (CP) debit the row's ledger and credit the master account.
        static void Voucher(string type, long master, long row, DateTime date, double amount)
        {
            long id = new AccTransactionMaster
            {
                VoucherType = type, FormType = type, VoucherPrefix = "V" + Fresh(), VoucherNumber = 1, TransactionDate = date,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = type
            }.Save();
            Assert.True(id > 0);
            bool receipt = type == "CB";
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = receipt ? master : row, RelatedLedgerID = receipt ? row : master,
                ParticularsLedgerID = row, Amount = amount, Narration = "", isDisplay = true, voucherType = type
            }.Save() > 0);
        }

        static long AccLedger(string name, long group) => new AccountLedgers
        {
            LedgerName = name + " " + Fresh(), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());

        // A day of its own, long before today, that no inventory voucher of the shared test database holds yet.
        internal static DateTime Day()
        {
            DateTime day;
            do day = DateTime.Today.AddDays(-400 - random.Next(1, 3000));
            while (Count("tblInvTransactionMaster", day, day.AddDays(1)) > 0);
            return day;
        }

        // For the accounting vouchers, a day in years long past whose month holds no accounting voucher yet.
        static DateTime AccDay()
        {
            DateTime day;
            do day = new DateTime(1900, 1, 1).AddDays(random.Next(0, 365 * 45));
            while (Count("tblAccTransactionMaster", day.AddDays(1 - day.Day), day.AddDays(1 - day.Day).AddMonths(1)) > 0);
            return day;
        }

        // The vouchers of a master table dated from..to (not including to).
        static int Count(string table, DateTime from, DateTime to) => Convert.ToInt32(ZenbeVia.DB.ExecuteQuery(
            "SELECT COUNT(*) FROM " + table + " WHERE TransactionDate >= @From AND TransactionDate < @To", new object[,] { { "@From", from }, { "@To", to } }).Tables[0].Rows[0][0]);

        static T Get<T>(object f, string name)
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, Any);
                if (field != null) return (T)field.GetValue(f);
            }
            throw new MissingFieldException(name);
        }

        static DataGridViewRow[] Rows(Form f, string grid = "dgvReport") =>
            Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();

        // A saved voucher's number as the reports show it (prefix and number).
        static string No(long id) => Convert.ToString(ZenbeVia.DB.ExecuteQuery(
            "SELECT CONCAT(IFNULL(VoucherPrefix, ''), VoucherNumber) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0]);

        static string Num(object v) => Convert.ToDecimal(ZenbeVia.General.Val(v)).ToString("0.##");

        // ---------- The two slips ----------

        // Hotel Reports > Consolidated Summary Report: the damage section shows the day's damage voucher (its stock at cost in
        // its warehouse), not the transfers out, which are none.
        [Fact]
        public void TheConsolidatedSummaryShowsTheDamageUnderDamage()
        {
            Products tea = Product(10);
            DateTime day = Day();
            Save(day, ZenbeVia.General.STOCK_DAMAGE, "DAMAGE", 0, true, 0, (tea, 3, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmConsolidateSummaryReport();
                report.Show();
                Get<DateTimePicker>(report, "dtpDateFrom").Value = Get<DateTimePicker>(report, "dtpTo").Value = day;
                Get<Button>(report, "btnShow").PerformClick();
                var table = (DataTable)Get<DataGridView>(report, "dgvReport").DataSource;
                var all = table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["test"]).Trim() + "|" + r["test1"] + "|" + r["test2"]).ToList();
                int at = all.FindIndex(r => r.StartsWith("DAMAGE STOCK|"));
                rows = new[] { all.Any(r => r.StartsWith("STOCK TRANSFER OUT|")) ? "transfers shown" : "no transfers" }
                    .Concat(at < 0 ? new string[0] : new[] { all[at + 1].Split('|')[1] + "|" + Num(all[at + 1].Split('|')[2]) }).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "no transfers", "MAIN STORE|24" }, rows);
        }

        // Invoice Print Details (its menu item opens the month so far): each print of the invoice, in order.
        [Fact]
        public void TheInvoicePrintDetailsListEachPrintOfAnInvoice()
        {
            Products tea = Product(10);
            long sale = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, 0, (tea, 2, 10));
            var print = new JalroNia.Accounts.Transactions.PrintTrans();
            print.InsertInvPrintDetails(sale, 0, DateTime.Now, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE");
            print.InsertInvPrintDetails(sale, 0, DateTime.Now, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE");
            string number = No(sale);

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmInvoicePrintReport();
                report.Show();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["Voucher No"].Value) == number)
                    .Select(r => Num(r.Cells["Amount"].Value) + "|" + r.Cells["Print No"].Value).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "20|1", "20|2" }, rows);
        }

        // Inventory > Reports > Discount Report (its dialog, type SAL): the day's discounted sales lines with their discount.
        [Fact]
        public void TheDiscountReportListsTheDiscountedSalesLines()
        {
            Products tea = Product(10), juice = Product(4);
            long customer = Ledger("Customer");
            Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, 10, (tea, 3, 10));
            Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, (juice, 1, 4));   // no discount

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmInvDiscountDialog();
                dialog.Show();
                Get<System.Windows.Forms.ComboBox>(dialog, "cbTransactionType").Text = "SAL";
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmInvDiscountReport>().Last();
                rows = Rows(report).Where(r => new[] { tea.ProductCode, juice.ProductCode }.Contains(Convert.ToString(r.Cells["ProductCode"].Value)))
                    .Select(r => r.Cells["Product_Name"].Value + "|" + Num(r.Cells["Qty"].Value) + "|" + Num(r.Cells["Discount"].Value) + "|"
                        + Num(r.Cells["ProductDiscountAmount"].Value)).ToArray();
                report.Close();
                dialog.Close();
            });
            Assert.Equal(new[] { tea.ProductName + "|3|10|3" }, rows);
        }

        // Purchase-Reports > LPO Report (its dialog's Show): a purchase order with its quantity, what it orders and what
        // is still to come.
        [Fact]
        public void TheLpoReportShowsAPurchaseOrdersAmounts()
        {
            Products tea = Product(10);
            long supplier = Ledger("Supplier");
            long order = Save(DateTime.Today, "PO", "PURCHASE ORDER", supplier, false, 0, (tea, 5, 8));
            string number = No(order);

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmLPOReportDialog();
                dialog.Show();
                Get<Button>(dialog, "btnSave").PerformClick();
                Form report = Application.OpenForms.OfType<frmLPOReport>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["INVOICENO"].Value) == number)
                    .Select(r => Num(r.Cells["QTY"].Value) + "|" + Num(r.Cells["LPOAMOUNT"].Value) + "|" + Num(r.Cells["RECEIVEDAMOUNT"].Value)
                        + "|" + Num(r.Cells["BALANCEAMOUNT"].Value)).ToArray();
                report.Close();
                dialog.Close();
            });
            Assert.Equal(new[] { "5|40|0|40" }, rows);
        }

        // INVENTORY SUMMARY, a double click on a book: its vouchers month by month.
        [Fact]
        public void TheInventorySummarysBookTotalsItsVouchersByMonth()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            string form = "BOOK " + Fresh();
            DateTime day = Day();
            Save(day, ZenbeVia.General.SALES_INVOICE, form, customer, true, 0, (tea, 2, 10));
            Save(day, ZenbeVia.General.SALES_INVOICE, form, customer, true, 0, (tea, 1, 10));
            Save(day.AddMonths(1), ZenbeVia.General.SALES_INVOICE, form, customer, true, 0, (tea, 5, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var months = new frmInvSummaryMonthWise
                {
                    VType = ZenbeVia.General.SALES_INVOICE, FormType = form, AsonDate = DateTime.Today, BranchID = (int)ZenbeVia.General.BRANCHID
                };
                months.Show();
                rows = Rows(months).Where(r => Convert.ToString(r.Cells["Year"].Value) != "")
                    .Select(r => r.Cells["MonthCode"].Value + "|" + Num(r.Cells["Amount"].Value)).ToArray();
                months.Close();
            });
            Assert.Equal(new[] { day.Month + "|30", day.AddMonths(1).Month + "|50" }, rows);
        }

        // A double click on a month of the book: the summary of that month's vouchers alone.
        [Fact]
        public void TheInventorySummarysMonthOpensThatMonthsVouchers()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            string form = "BOOK " + Fresh();
            DateTime day = Day();
            Save(day, ZenbeVia.General.SALES_INVOICE, form, customer, true, 0, (tea, 2, 10));
            Save(day.AddMonths(1), ZenbeVia.General.SALES_INVOICE, form, customer, true, 0, (tea, 5, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var months = new frmInvSummaryMonthWise
                {
                    VType = ZenbeVia.General.SALES_INVOICE, FormType = form, AsonDate = DateTime.Today, BranchID = (int)ZenbeVia.General.BRANCHID
                };
                months.Show();
                months.GetType().GetMethod("dgvReport_CellDoubleClick", Any).Invoke(months, new object[] { null, new DataGridViewCellEventArgs(2, 0) });
                Form summary = Application.OpenForms.OfType<frmSummaryReport>().Last();
                rows = Rows(summary).Select(r => Num(r.Cells["NetAmount"].Value)).ToArray();
                summary.Close();
                months.Close();
            });
            Assert.Equal(new[] { "20", "20" }, rows);   // the month's invoice, then the total
        }

        // ---------- Accounts reports ----------

        // Profit and loss, a double click on an expense group: the group view lists its ledgers and its subgroups' with
        // what the period debited them (Direct Expenses, 14, holds Job Works, 29); the day before is not in the period.
        [Fact]
        public void TheGroupViewOfTheProfitAndLossListsTheGroupsAndSubgroupsLedgers()
        {
            long own = AccLedger("Wages", 14), sub = AccLedger("Job work", 29);
            DateTime day = AccDay();
            Voucher("CP", 1, own, day, 40);
            Voucher("CP", 1, sub, day, 25);
            Voucher("CP", 1, sub, day.AddDays(-1), 1000);

            string[] rows = null;
            Ui.Run(() =>
            {
                var view = new frmAccGroupViewRpt { IncludeSubLedgers = true, AccGroupID = 14, AccGroupName = "Direct Expenses", FromDate = day, AsOndate = day, isDateFrorm = true };
                view.Show();
                rows = Rows(view).Where(r => new[] { own.ToString(), sub.ToString() }.Contains(Convert.ToString(r.Cells["Col_LedgerID"].Value)))
                    .Select(r => Convert.ToString(r.Cells["Particulars"].Value).Split(' ')[0] + "|" + Num(r.Cells[4].Value)).OrderBy(r => r).ToArray();
                view.Close();
            });
            Assert.Equal(new[] { "Job|25", "Wages|40" }, rows);
        }

        // Customer Aging Report, a double click on a customer: the ageing detail lists its vouchers with what each leaves
        // owing, in the column of its age (0-30 days, 30-60 days).
        [Fact]
        public void TheAgeingDetailSpreadsACustomersVouchersByAge()
        {
            long customer = AccLedger("Customer", 26);
            DateTime day = AccDay();
            Voucher("CP", 1, customer, day.AddDays(-45), 300);   // paid out to the customer: he owes it (debit)
            Voucher("CP", 1, customer, day.AddDays(-5), 120);
            Voucher("CB", 1, customer, day.AddDays(-5), 20);     // received in part

            string[] rows = null;
            Ui.Run(() =>
            {
                var detail = new frmAgingAnalysisReport(ZenbeVia.Constants.RECEIVABLE)
                {
                    AgingType = ZenbeVia.Constants.RECEIVABLE, dtAson = day, P1 = 30, P2 = 60, P7 = 90, LedgerID = customer
                };
                detail.Show();
                rows = Rows(detail).Where(r => Convert.ToString(r.Cells["PartyID"].Value) == customer.ToString())
                    .Select(r => Num(r.Cells["Pending Amount"].Value) + "|" + Num(r.Cells["Current"].Value) + "|" + Num(r.Cells["P2"].Value)).ToArray();
                detail.Close();
            });
            Assert.Equal(new[] { "300|0|300", "120|120|0", "-20|-20|0" }, rows);
        }

        // The ageing detail refreshed after the customer's only voucher is deleted: the grid empties, not keeping the deleted
        // voucher under its old total.
        [Fact]
        public void TheAgeingDetailRefreshedAfterItsVoucherIsDeletedShowsNothing()
        {
            long customer = AccLedger("Customer", 26);
            DateTime day = AccDay();
            Voucher("CP", 1, customer, day.AddDays(-5), 120);
            long voucher = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT AccTransactionMasterID FROM tblAccTransactionDetails WHERE LedgerID = @L",
                new object[,] { { "@L", customer } }).Tables[0].Rows[0][0]);

            int[] counts = null;
            Ui.Run(() =>
            {
                var detail = new frmAgingAnalysisReport(ZenbeVia.Constants.RECEIVABLE)
                {
                    AgingType = ZenbeVia.Constants.RECEIVABLE, dtAson = day, P1 = 30, P2 = 60, P7 = 90, LedgerID = customer
                };
                detail.Show();
                int before = Rows(detail).Length, deleted = new AccTransactionMaster { AccTransactionMasterID = voucher }.Delete();
                detail.btnRefresh.PerformClick();
                counts = new[] { before, deleted, Rows(detail).Length };
                detail.Close();
            });
            Assert.Equal(new[] { 2, 1, 0 }, counts);   // the voucher and the totals row; deleted; nothing left
        }

        // The chart window's Contra: the month's cash-to-bank transfers (a voucher only on cash and bank ledgers); its
        // Credit: what went out of cash in the month's other vouchers.
        [Fact]
        public void TheChartsContraAndPaymentTotalTheMonthsVouchers()
        {
            long bank = AccLedger("Bank", 28), supplier = AccLedger("Supplier", 22);
            DateTime day = AccDay();
            Voucher("CP", 1, bank, day, 500);       // cash into the bank: a contra
            Voucher("CP", 1, supplier, day, 70);    // a payment to a supplier

            Func<string, string[]> chart = type =>
            {
                string[] points = null;
                Ui.Run(() =>
                {
                    var view = new JalroNia.Inventory.Reports.Charts.frmChartView { VoucherType = type, BranchID = ZenbeVia.General.BRANCHID, FromDate = day, ToDate = day };
                    view.Show();
                    var table = Get<DataTable>(view, "dsReport");
                    points = table.Rows.Cast<DataRow>().Select(r => r["VouchersWithDate"] + "|" + Num(r["TotalAmount"])).ToArray();
                    view.Close();
                });
                return points;
            };
            string month = day.ToString("MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
            Assert.Equal(new[] { "CNV" + month + "|500" }, chart(JalroNia.Inventory.Reports.Charts.CheckBox.ContraVoucherCC));
            Assert.Equal(new[] { "PMV" + month + "|70" }, chart(JalroNia.Inventory.Reports.Charts.CheckBox.CreditVoucherCC));
        }
        // Cashflow, a double click on a month: what came into cash by the ledger it came from, what went out by the ledger
        // it went to.
        [Fact]
        public void TheMonthsCashFlowShowsWhereTheCashCameFromAndWentTo()
        {
            long customer = AccLedger("Customer", 26), supplier = AccLedger("Supplier", 22);
            DateTime day = AccDay();
            Voucher("CB", 1, customer, day, 300);
            Voucher("CP", 1, supplier, day, 80);

            string[] rows = null;
            Ui.Run(() =>
            {
                var month = new frmCashBankFlowSummaryReport { _year = day.Year, _month = day.Month, ReportTYpe = "Cash", strMonth_Year = "" };
                month.Show();
                rows = Rows(month).SelectMany(r => new[] { Convert.ToString(r.Cells["AccGroupName"].Value) + "|" + Num(r.Cells["AccGroupAmount"].Value),
                        Convert.ToString(r.Cells["AccGroupName1"].Value) + "|" + Num(r.Cells["AccGroupAmount1"].Value) })
                    .Where(v => v.StartsWith("Customer") || v.StartsWith("Supplier")).Select(v => v.Split(' ')[0] + "|" + v.Split('|')[1]).ToArray();
                month.Close();
            });
            Assert.Equal(new[] { "Customer|300", "Supplier|80" }, rows);
        }
    }
}
