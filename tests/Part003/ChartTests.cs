using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.Charts;
using Xunit;
using static Enterprise.Tests.Part003.InventoryReportTests;

namespace Enterprise.Tests.Part003
{
    // The charts (left toolbar Dashboard; Inventory > Reports & Analysis > GRAPHICAL REPORT > SALES SUMMARY and
    // INCOME/EXPENSE) as the main window opens them, logged in as the administrator: the drawn chart's series points
    // against the vouchers the test saved. The vouchers fall in months of their own in the past, so that the charts of
    // those days hold only them.
    public class ChartTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public ChartTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());
        // The first day of a month which, with the next, holds no voucher yet.
        static DateTime FreshMonths()
        {
            while (true)
            {
                DateTime month = new DateTime(1900, 1, 1).AddMonths(random.Next(0, 12 * 48));
                object[,] range = { { "@From", month }, { "@To", month.AddMonths(2) } };
                var counts = ZenbeVia.DB.ExecuteQuery("SELECT (SELECT COUNT(*) FROM tblInvTransactionMaster WHERE TransactionDate >= @From AND TransactionDate < @To)"
                    + " + (SELECT COUNT(*) FROM tblAccTransactionMaster WHERE TransactionDate >= @From AND TransactionDate < @To)", range);
                if (Convert.ToInt32(counts.Tables[0].Rows[0][0]) == 0) return month;
            }
        }

        static string Month(DateTime day) => day.ToString("MMM-yyyy", CultureInfo.InvariantCulture);

        // An inventory voucher of one line, dated day, as the invoice windows save it (SaveMaster, then SaveDetails).
        static void Invoice(string type, string form, DateTime day, Products p, double qty, double rate)
        {
            double total = qty * rate;
            string prefix = "C" + Fresh(), shownPrefix = prefix;
            long number = 1;
            ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            long id = new InventoryTransactionMaster
            {
                TransactionDate = day, Address1 = "", PartyName = "", LedgerID = 1, InventoryLedgerID = 1,
                VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type, FromWarehouseID = 1,
                OrderDate = day, QuotationDate = day, PurchaseInvoiceDate = day, DeliveryDate = day, DueDate = day, DespatchDate = day,
                TotalGross = total, GrandTotal = total, CashAmt = total, CashOrCredit = "CASH",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);
            Assert.True(new InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = type, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID, Quantity = qty,
                UnitID = 1, UnitPrice = rate, RateWithTax = rate, GrossValue = total, NetValue = total, NetAmount = total, ProductDescription = "",
                WareHouseID = 1, SupplierLedgerID = 1, TransDate = day
            }.SaveDetails() > 0);
        }

        static long Ledger(long group) => new CydaVo.Masters.AccountLedgers
        {
            LedgerName = "Chart " + Fresh(), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // An accounting voucher of one line as frmAccTransaction saves it: a receipt (CB) debits cash (ledger 1) and
        // credits the row's ledger; a payment (CP) debits the row's ledger and credits cash.
        static void Voucher(string type, long row, DateTime day, double amount)
        {
            long id = new AccTransactionMaster
            {
                VoucherType = type, FormType = type, VoucherPrefix = "C" + Fresh(), VoucherNumber = 1, TransactionDate = day,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = type
            }.Save();
            Assert.True(id > 0);
            bool receipt = type == "CB";
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = receipt ? 1 : row, RelatedLedgerID = receipt ? row : 1,
                ParticularsLedgerID = row, Amount = amount, Narration = "", isDisplay = true, voucherType = type
            }.Save() > 0);
        }

        // The left toolbar's Dashboard: the sales of the software date, one column for its month.
        [Fact]
        public void TheDashboardChartsTheSalesOfTheDay()
        {
            DateTime day = FreshMonths().AddDays(9);
            Products tea = Product(10);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", day, tea, 2, 10);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", day, tea, 3, 15);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", day.AddDays(1), tea, 1, 10);   // another day
            Invoice(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", day, tea, 10, 8);                 // a purchase

            string[] series = ChartMenus.Run(c => c.Open("btnDashboard_Click", day, day, day));
            Assert.Equal(new[] { "Monthly Sales: SV " + Month(day) + "=65" }, series);
        }

        // GRAPHICAL REPORT > SALES SUMMARY, its dialog's period over two months: a column per month, its sales' total.
        [Fact]
        public void TheSalesSummaryChartTotalsTheSalesOfEachMonth()
        {
            DateTime month = FreshMonths();
            Products tea = Product(10);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", month.AddDays(3), tea, 2, 10);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", month.AddDays(20), tea, 4, 10);
            Invoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", month.AddMonths(1).AddDays(5), tea, 1, 7);
            Invoice(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", month.AddDays(3), tea, 10, 8);

            string[] series = ChartMenus.Run(c => c.Open("salesSummaryToolStripMenuItem2_Click", DateTime.Today, month, month.AddMonths(2).AddDays(-1)));
            Assert.Equal(new[] { "Monthly Sales: SV " + Month(month) + "=60, SV " + Month(month.AddMonths(1)) + "=7" }, series);
        }

        // GRAPHICAL REPORT > INCOME/EXPENSE: per month, the income ledgers' receipts (Amount In) and the expense ledgers'
        // payments (Amount Out); a payment to a supplier is neither.
        [Fact]
        public void TheIncomeExpenseChartSetsEachMonthsIncomeAgainstItsExpenses()
        {
            DateTime month = FreshMonths();
            long income = Ledger(13), expense = Ledger(15), supplier = Ledger(22);   // Indirect Incomes, Indirect Expenses, Sundry Creditors
            Voucher("CB", income, month.AddDays(2), 300);
            Voucher("CP", expense, month.AddDays(4), 120);
            Voucher("CP", supplier, month.AddDays(4), 500);
            Voucher("CP", expense, month.AddMonths(1).AddDays(1), 50);

            string[] series = ChartMenus.Run(c => c.Open("incomeExpenseToolStripMenuItem_Click", DateTime.Today, month, month.AddMonths(2).AddDays(-1)));
            string first = "JV " + Month(month), second = "JV " + Month(month.AddMonths(1));
            Assert.Equal(new[] { "Amount In: " + first + "=300, " + second + "=0", "Amount Out: " + first + "=120, " + second + "=50" }, series);
        }

        // INCOME/EXPENSE's Refresh: the same two series again, the month's income and expenses.
        [Fact]
        public void TheIncomeExpenseChartRefreshedKeepsItsTwoSeries()
        {
            DateTime month = FreshMonths();
            long income = Ledger(13), expense = Ledger(15);
            Voucher("CB", income, month.AddDays(2), 300);
            Voucher("CP", expense, month.AddDays(4), 120);
            string[] series = null;
            Ui.Run(() =>
            {
                var view = new frmChartView { VoucherType = JalroNia.Inventory.Reports.Charts.CheckBox.JournalVoucherCC, BranchID = ZenbeVia.General.BRANCHID, FromDate = month, ToDate = month.AddMonths(1).AddDays(-1) };
                view.Show();
                view.GetType().GetMethod("btnRefresh_Click", Any).Invoke(view, new object[] { null, EventArgs.Empty });
                var chart = (Chart)view.GetType().GetField("chart1", Any).GetValue(view);
                using (var picture = new Bitmap(chart.Width, chart.Height)) chart.DrawToBitmap(picture, new Rectangle(Point.Empty, chart.Size));
                series = chart.Series.Cast<Series>().Select(s => s.LegendText + ": " + string.Join(", ",
                    s.Points.Select(p => p.AxisLabel + "=" + p.YValues[0].ToString("0.##", CultureInfo.InvariantCulture)))).ToArray();
                view.Close();
            });
            Assert.Equal(new[] { "Amount In: JV " + Month(month) + "=300", "Amount Out: JV " + Month(month) + "=120" }, series);
        }

        // The dashboard's stage gauges (LoadDRGauge): each row's SetValue is its gauge's reading, its DisplayValue the
        // gauge's text, whether or not its stage has a colour code.
        [Fact]
        public void TheStageGaugesReadEachRowsSetValue()
        {
            var data = new System.Data.DataSet();
            foreach (var rows in new[] { new object[] { "Sub Eqp", 40.0, "40 kg", "Boiler", 25.0, "25 kg" }, new object[] { "Drier", 10.0, "10 kg" }, new object[] { "Fat Tank", 30.0, "30 kg" } })
            {
                var table = data.Tables.Add();
                table.Columns.Add("value"); table.Columns.Add("SetValue", typeof(double)); table.Columns.Add("DisplayValue");
                for (int i = 0; i < rows.Length; i += 3) table.Rows.Add(rows[i], rows[i + 1], rows[i + 2]);
            }
            string shown = null;
            Ui.Run(() =>
            {
                var view = new JalroNia.Dashboard.frmDashboardReports();
                view.GetType().GetField("ds", Any).SetValue(view, data);
                view.LoadDRGauge("aGauge14");
                Func<string, object> f = name => view.GetType().GetField(name, Any).GetValue(view);
                shown = string.Join(", ", new[] { 1, 5, 2, 3 }.Select(n => ((Control)f("lbl" + n)).Text + "=" + f("ValAgg" + n) + " " + ((Control)f("txt" + n)).Text));
                view.Dispose();
            });
            Assert.Equal("Sub Eqp=40 40 kg, Boiler=25 25 kg, Drier=10 10 kg, Fat Tank=30 30 kg", shown);
        }

        // The stage gauges loaded a second time on the same data (a refresh whose load brought nothing new): the call
        // returns, and the gauges keep their readings.
        [Fact]
        public void TheStageGaugesLoadedAgainOnTheSameDataKeepTheirReadings()
        {
            var data = new System.Data.DataSet();
            foreach (var stage in new[] { "Sub Eqp", "Drier", "Fat Tank" })
            {
                var table = data.Tables.Add();
                table.Columns.Add("value"); table.Columns.Add("SetValue", typeof(double)); table.Columns.Add("DisplayValue");
                table.Rows.Add(stage, 40.0, "40 kg");
            }
            string shown = null;
            Ui.Run(() =>
            {
                var view = new JalroNia.Dashboard.frmDashboardReports();
                view.GetType().GetField("ds", Any).SetValue(view, data);
                view.LoadDRGauge("aGauge14");
                view.LoadDRGauge("aGauge14");
                shown = ((Control)view.GetType().GetField("lbl1", Any).GetValue(view)).Text + "=" + view.GetType().GetField("ValAgg1", Any).GetValue(view);
                view.Dispose();
            });
            Assert.Equal("Sub Eqp=40", shown);
        }

        // The main window in a domain of its own (its start changes WinForms' state), logged in, opening a chart.
        public sealed class ChartMenus : InDomain
        {
            public static T Run<T>(Func<ChartMenus, T> call) => Run("JalroNia", call);

            // The main window's handler; where it opens the chart dialog, the period from..to and Show. The chart window
            // is drawn (into a picture) and read: per series, its legend text and its points (axis label=value).
            public string[] Open(string handler, DateTime softwareDate, DateTime from, DateTime to)
            {
                new ChartTests();
                string[] series = null;
                Ui.Run(() =>
                {
                    var main = new JalroNia.frmMain("admin");
                    ZenbeVia.General.IsForce_Close = true;
                    main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                    main.Show();
                    ZenbeVia.General.SoftwareDate = softwareDate;
                    main.GetType().GetMethod(handler, Any).Invoke(main, new object[] { null, EventArgs.Empty });
                    var dialog = Application.OpenForms.OfType<frmChartViewDialog>().LastOrDefault();
                    if (dialog != null)
                    {
                        dialog.dtpFrom.Value = from;
                        dialog.dtpTo.Value = to;
                        ((Button)dialog.GetType().GetField("btnShow", Any).GetValue(dialog)).PerformClick();
                    }
                    Form view = Application.OpenForms.OfType<frmChartView>().Last();
                    var chart = (Chart)view.GetType().GetField("chart1", Any).GetValue(view);
                    using (var picture = new Bitmap(chart.Width, chart.Height)) chart.DrawToBitmap(picture, new Rectangle(Point.Empty, chart.Size));
                    series = chart.Series.Cast<Series>().Select(s => s.LegendText + ": " + string.Join(", ",
                        s.Points.Select(p => p.AxisLabel + "=" + p.YValues[0].ToString("0.##", CultureInfo.InvariantCulture)))).ToArray();
                    view.Close();
                    main.Hide();   // (closing the main window ends the program)
                });
                return series;
            }
        }
    }
}
