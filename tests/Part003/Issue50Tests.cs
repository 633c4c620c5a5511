using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static Enterprise.Tests.Part003.InventoryReportTests;

namespace Enterprise.Tests.Part003
{
    // Issue 50: the accounts and inventory report windows whose procedures the database lacked, and the two slips mended
    // in place (the consolidated summary's damage, the VAT return's double count); each window opened as its menu item
    // opens it, on vouchers saved here through the shared classes as the voucher windows save them, logged in as admin.
    public class Issue50Tests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public Issue50Tests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line) on a day; its
        // ID. vat: the lines' VAT % on top of their amount.
        static long Save(DateTime day, string type, string form, long party, bool cash, double vat, params (Products p, double qty, double rate)[] lines)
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
                line.VatPercentage = vat; line.TotalVatAmount = qty * rate * vat / 100; line.NetAmount = qty * rate + line.TotalVatAmount;
                line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = day;
                Assert.True(line.SaveDetails() > 0);
            }
            return id;
        }

        // A day of its own, long before the other tests' vouchers.
        static DateTime Day() => DateTime.Today.AddDays(-400 - new Random().Next(1, 3000));

        static T Get<T>(object f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        static DataGridViewRow[] Rows(Form f, string grid = "dgvReport") =>
            Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();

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

        // TAX REPORTS > VAT RETURN REPORT (FTA): each row holds its own category, so the totals count a sale once: the 5%
        // sales (less a return) and the zero-rated sale make the total sales, the 5% purchase the total purchase.
        [Fact]
        public void TheVatReturnCountsEachSaleOnceInItsTotals()
        {
            Products tea = Product(10);
            long party = Ledger("Customer");
            DateTime day = Day();
            Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, 5, (tea, 10, 10));
            Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, 0, (tea, 2, 10));
            Save(day, ZenbeVia.General.VOUCHER_SALES_RETURN, "SALES RETURN", party, true, 5, (tea, 1, 10));
            Save(day, ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, 5, (tea, 4, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new VATReturnForm();
                report.Show();
                Get<DateTimePicker>(report, "dtpDateFrom").Value = Get<DateTimePicker>(report, "dtpTo").Value = day;
                Get<Button>(report, "btnShow").PerformClick();
                rows = new[] { 1, 2, 5, 6, 8, 11, 13, 14 }.Select(i => Rows(report)[i])
                    .Select(r => Num(r.Cells[1].Value) + "|" + Num(r.Cells[3].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "0|4.5", "90|0", "20|0", "110|4.5", "0|1.6", "32|0", "32|1.6", "0|2.9" }, rows);
        }
    }
}
