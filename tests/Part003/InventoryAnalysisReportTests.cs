using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static Enterprise.Tests.Part003.InventoryReportTests;

namespace Enterprise.Tests.Part003
{
    // Inventory > Reports & Analysis: the discount, day-wise, salesman, customer-visit, branch-request, daily-balance and
    // stock-journal reports, opened as their menu items open them, logged in as the administrator, on vouchers saved as
    // the invoice and voucher windows save them. The vouchers fall on a day of their own in the past, or on a route, a
    // salesman or a product of their own, so that the report holds only them there.
    public class InventoryAnalysisReportTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());

        public InventoryAnalysisReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static DateTime FreshDay() => AccountsReportTests.FreshDay();   // a day that no voucher of the shared test database holds yet

        // A customer's ledger (under Sundry Debtors), and its party on a route when one is given.
        static long Customer(string name, long route = 0)
        {
            long ledger = new AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 26,
                IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
            Assert.True(ledger > 0);
            if (route > 0)
                Assert.Equal(1, new Parties { PartyName = name, PartyCode = "P" + Fresh(), DisplayName = name, LedgerID = ledger, SalesRouteID = route,
                    PartyType = "Customers", IsActive = true, IsCommon = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) }.Save());
            return ledger;
        }

        static long Route()
        {
            long id = new SalesRoutes { RouteName = "ROUTE " + Fresh(), ShortName = "R", isActive = true }.save();
            Assert.True(id > 0);
            return id;
        }

        static long Salesman(string code)
        {
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName, EmpType) VALUES (" + ZenbeVia.General.BRANCHID + ", '" + code + "', 'SALESMAN " + code + "', '3')");
            return Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeCode = '" + code + "'").Tables[0].Rows[0][0]);
        }

        // A line: product, quantity, rate, VAT % on top, discount, cost per item as saved.
        struct Line { public Products P; public double Qty, Rate, Vat, Discount, Cost; }
        static Line L(Products p, double qty, double rate, double vat = 0, double discount = 0, double cost = 0)
            => new Line { P = p, Qty = qty, Rate = rate, Vat = vat, Discount = discount, Cost = cost };

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line); set
        // changes the header before its save. Its ID.
        static long Save(string type, string prefix, long number, DateTime date, long party, Action<InventoryTransactionMaster> set, params Line[] lines)
        {
            double net = lines.Sum(l => l.Qty * l.Rate * (1 + l.Vat / 100) - l.Discount);
            var master = new InventoryTransactionMaster
            {
                TransactionDate = date, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party, VoucherNumber = number.ToString(),
                VoucherPrefix = prefix, VoucherForm = type, VoucherType = type, FromWarehouseID = 1, OrderDate = date, QuotationDate = date,
                PurchaseInvoiceDate = date, DeliveryDate = date, DueDate = date, DespatchDate = date, TotalGross = lines.Sum(l => l.Qty * l.Rate),
                TotalDiscount = lines.Sum(l => l.Discount), GrandTotal = net, CreditAmt = net, CashOrCredit = "CREDIT", Remarks = "",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            };
            set?.Invoke(master);
            long id = master.SaveMaster();
            Assert.True(id > 1);
            foreach (var l in lines)
                Assert.True(new InventoryTransactionsDetails
                {
                    InvTransactionMasterID = id, VoucherType = type, ProductBatchID = l.P.ProductBatchID, ProductID = l.P.ProductID, Quantity = l.Qty,
                    UnitID = 1, UnitPrice = l.Rate, RateWithTax = l.Rate, GrossValue = l.Qty * l.Rate, NetValue = l.Qty * l.Rate - l.Discount,
                    DiscountAmt1 = l.Discount, VatPercentage = l.Vat, TotalVatAmount = l.Qty * l.Rate * l.Vat / 100, CostPerItem = l.Cost,
                    NetAmount = l.Qty * l.Rate * (1 + l.Vat / 100) - l.Discount, ProductDescription = "", WareHouseID = 1, SupplierLedgerID = party, TransDate = date
                }.SaveDetails() > 0);
            return id;
        }

        // An accounting voucher of one line as frmAccTransaction saves it: receipts (CB) debit cash (ledger 1) and credit
        // the party; payments (CP) debit the party and credit cash.
        static void Voucher(string type, long party, DateTime date, double amount)
        {
            long id = new AccTransactionMaster
            {
                VoucherType = type, FormType = type, VoucherPrefix = "A" + Fresh(), VoucherNumber = 1, TransactionDate = date,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = type
            }.Save();
            Assert.True(id > 0);
            bool receipt = type == "CB";
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = id, LedgerID = receipt ? 1 : party, RelatedLedgerID = receipt ? party : 1,
                ParticularsLedgerID = party, Amount = amount, Narration = "", isDisplay = true, voucherType = type
            }.Save() > 0);
        }

        static T Get<T>(object f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);
        static void Press(Form f, string button) => Get<Button>(f, button).PerformClick();
        static DataGridView Grid(Form f) => Get<DataGridView>(f, "dgvReport");
        static string S(object v) => Convert.ToString(v);
        static string N(object v) => Convert.ToDecimal(ZenbeVia.General.Val(v)).ToString("0.##");
        static T Newest<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        // The cells of a report's grid in these columns, each row's joined by "|".
        static string[] Cells(Form report, params string[] columns)
            => Grid(report).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(c => c.StartsWith("#") ? N(r.Cells[c.Substring(1)].Value) : S(r.Cells[c].Value)))).ToArray();

        // DISCOUNT REPORT > COLLECTION: its dialog's Show lists the day's sales bills that gave a discount, with the
        // taxable, tax and non-taxable parts of their lines, their total and their discounts (the lines' and the bill's).
        [Fact]
        public void TheCollectionDiscountReportListsTheBillsThatGaveADiscount()
        {
            Products tea = Product(10), juice = Product(4);
            long customer = Customer("CUSTOMER " + Fresh());
            string prefix = "D" + Fresh();
            Save("SALES", prefix, 1, DateTime.Today, customer, m => { m.BillDiscount = 2; m.Remarks = "Loyal"; },
                L(tea, 2, 10, 15, 1), L(juice, 3, 4));
            Save("SALES", prefix, 2, DateTime.Today, customer, null, L(tea, 1, 10));   // no discount: not listed

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmCollectionDiscountDialog();
                dialog.Show();
                dialog.dtpFromDate.Value = dialog.dtpToDate.Value = DateTime.Today;
                Press(dialog, "btnShow");
                Form report = Newest<frmCollectionDiscountReport>();
                rows = Cells(report, "BillNo", "#TaxableAmount", "#TaxAmount", "#NonTaxableAmount", "#GrandAmount", "#TotalDiscount", "Narration")
                    .Where(r => r.StartsWith(prefix)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { prefix + " 1|19|3|12|34|3|Loyal" }, rows);
        }

        // DAYWISE SUMMARY WITH PROFIT: the day's sales less its returns, the cost being the lines' as saved when the
        // dialog's Transaction Time Profit is ticked, else the batches' purchase rate now.
        [Fact]
        public void TheDaywiseSummaryTakesTheCostAsSavedOrAsItIsNow()
        {
            Products tea = Product(10);   // purchase rate 8 now
            long customer = Customer("CUSTOMER " + Fresh());
            DateTime day = FreshDay();
            string prefix = "W" + Fresh();
            Save("SALES", prefix, 1, day, customer, m => m.BillDiscount = 2, L(tea, 3, 10, 10, 0, 7));
            Save("SALES_RETURN", prefix, 1, day, customer, null, L(tea, 1, 10, 10, 0, 7));

            Func<bool, string[]> summary = atTransaction =>
            {
                string[] rows = null;
                Ui.Run(() =>
                {
                    var dialog = new frmDaywiseSummaryProfitDialog();
                    dialog.Show();
                    dialog.dtpFromDate.Value = dialog.dtpToDate.Value = day;
                    dialog.chkTransactionProfit.Checked = atTransaction;
                    Press(dialog, "btnShow");
                    Form report = Newest<frmDaywiseSalesSummary>();
                    rows = Cells(report, "#Qty", "#MRP", "#Sales Amount", "#Sales Tax", "#After Profit", "#Before Profit", "#Profit", "#Other Charges", "#Profit %");
                    report.Close();
                });
                return rows;
            };
            // the day, then the window's totals row (less the percentage, which the window works out itself)
            Func<string[], string[]> read = rows => new[] { rows[0], rows[1].Substring(0, rows[1].LastIndexOf('|')) };
            Assert.Equal(new[] { "2|20|22|2|20|14|6|-2|30", "2|20|22|2|20|14|6|-2" }, read(summary(true)));
            Assert.Equal(new[] { "2|20|22|2|20|16|4|-2|20", "2|20|22|2|20|16|4|-2" }, read(summary(false)));
        }

        // DAYWISE SUMMARY WITH PROFIT: the totals row's Profit % is its profit of the amount without tax, and a double click
        // on the day opens that day's profit breakdown.
        [Fact]
        public void TheDaywiseSummaryTotalsTheProfitPercentAndOpensTheDay()
        {
            Products tea = Product(10);
            DateTime day = FreshDay(), opened = default(DateTime);
            Save("SALES", "W" + Fresh(), 1, day, Customer("CUSTOMER " + Fresh()), m => m.BillDiscount = 2, L(tea, 2, 10, 0, 0, 7));
            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmDaywiseSummaryProfitDialog();
                dialog.Show();
                dialog.dtpFromDate.Value = dialog.dtpToDate.Value = day;
                dialog.chkTransactionProfit.Checked = true;
                Press(dialog, "btnShow");
                Form report = Newest<frmDaywiseSalesSummary>();
                rows = Cells(report, "#Profit", "#Other Charges", "#Profit %");
                Grid(report).CurrentCell = Grid(report).Rows[0].Cells["Date"];
                report.GetType().GetMethod("dgvReport_CellDoubleClick", Any).Invoke(report, new object[] { Grid(report), new DataGridViewCellEventArgs(0, 0) });
                var profit = Newest<frmDayWiseSummarywithProfit>();
                opened = profit.Date;
                profit.Close();
                report.Close();
            });
            Assert.Equal("6|-2|30", rows.Last());
            Assert.Equal(day, opened);
        }

        // The day's bills (the day-wise summary's double click): the totals row's Profit % is the day's profit of its
        // amount without tax, not the sum of the bills' percentages.
        [Fact]
        public void TheDaysBillsTotalTheProfitPercentOfTheDay()
        {
            Products tea = Product(10);
            DateTime day = FreshDay();
            long customer = Customer("CUSTOMER " + Fresh());
            Save("SALES", "W" + Fresh(), 1, day, customer, null, L(tea, 2, 10, 0, 0, 5));   // 10 profit of 20: 50 %
            Save("SALES", "W" + Fresh(), 1, day, customer, null, L(tea, 1, 10, 0, 0, 8));   // 2 of 10: 20 %
            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmDayWiseSummarywithProfit { Date = day, TransactionTimeProfit = true };
                report.Show();
                rows = Cells(report, "#Profit", "#Profit%");
                report.Close();
            });
            Assert.Equal("12|40", rows.Last());
        }

        // SALESMAN INCENTIVE: per salesman, his bills of the period, their total and the incentive they were saved with.
        [Fact]
        public void TheSalesmanIncentiveReportTotalsTheIncentiveOfASalesmansBills()
        {
            Products tea = Product(10);
            long customer = Customer("CUSTOMER " + Fresh());
            string code = "S" + Fresh();
            long salesman = Salesman(code);
            Save("SALES", code, 1, DateTime.Today, customer, m => { m.SalesManID = salesman; m.SalesManIncentive = 5; }, L(tea, 10, 10));
            Save("SALES", code, 2, DateTime.Today, customer, m => { m.SalesManID = salesman; m.SalesManIncentive = 7.5; }, L(tea, 15, 10));
            Save("SALES", code, 3, DateTime.Today, customer, m => m.SalesManIncentive = 9, L(tea, 1, 10));   // no salesman

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmSalesmanIncentiveReport { EmployeeID = salesman, SalesmanName = "SALESMAN " + code, dtpFrom = DateTime.Today, dtpTo = DateTime.Today };
                report.Show();
                rows = Grid(report).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", Enumerable.Range(0, 4).Select(i => S(r.Cells[i].Value)))).ToArray();
                report.Close();
            });
            Assert.Equal("SALESMAN " + code, rows[0].Split('|')[0]);
            Assert.Equal(new[] { "2", "250", "12.5" }, rows[0].Split('|').Skip(1).Select(N));
            Assert.Equal("T o t a l  |||12.50", rows.Last());
        }

        // ROUTEWISE SALES AND COLLECTIONS: the period's sales, returns and collections of the customers on a route.
        [Fact]
        public void TheRoutewiseReportListsARoutesSalesReturnsAndCollections()
        {
            Products tea = Product(10);
            long route = Route();
            long customer = Customer("CUSTOMER " + Fresh(), route);
            DateTime day = FreshDay();
            string prefix = "R" + Fresh();
            Save("SALES", prefix, 1, day, customer, null, L(tea, 3, 10));
            Save("SALES_RETURN", prefix, 1, day, customer, null, L(tea, 1, 10));
            Voucher("CB", customer, day, 12);
            string routeName = new SalesRoutes().LoadSalesRoutes().Tables[0].Select("SalesRouteID = " + route)[0]["RouteName"].ToString();

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmRoutewiseSalesAndCollectionsReport();
                report.Show();
                Get<DateTimePicker>(report, "dtpDateFrom").Value = Get<DateTimePicker>(report, "dtpTo").Value = day;
                Press(report, "btnShow");
                var data = (DataTable)Get<object>(report, "dGrid").GetType().GetProperty("DataSource").GetValue(Get<object>(report, "dGrid"));
                rows = data.Select("Route = '" + routeName + "'").Select(r => r["Particular"] + "|" + N(r["Qty."]) + "|" + N(r["Sls.Amt."]) + "|" + r["StringDate"]).ToArray();
                report.Close();
            });
            string month = day.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture);
            Assert.Equal(new[] { "COLLECTION|0|12|" + month, "SALES|3|30|" + month, "SALES RETURN|-1|-10|" + month }, rows);
        }

        // CUSTOMER VISIT > DAYS FROM LAST TRANSACTION: each customer of a route under its group's heading, with its last
        // voucher's date and the days since; one with no voucher has no date.
        [Fact]
        public void TheLastTransactionReportShowsEachCustomersLastVoucherDate()
        {
            Products tea = Product(10);
            long route = Route();
            string buyer = "BUYER " + Fresh(), idle = "IDLE " + Fresh();
            long customer = Customer(buyer, route);
            Customer(idle, route);
            string prefix = "T" + Fresh();
            Save("SALES", prefix, 1, DateTime.Today.AddDays(-10), customer, null, L(tea, 1, 10));
            Save("SO", prefix, 1, DateTime.Today.AddDays(-3), customer, null, L(tea, 1, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmNoOfDaysFromLastTrans { SalesRouteID = route };
                report.Show();
                rows = Cells(report, "Group", "CAST_NAME", "lastBillDate", "NoOfDays", "IS_ORDER_PURCHASE").Where(r => r.Trim('|') != "").ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "Sundry Debtors||||", "|" + idle + "|||", "|" + buyer + "|" + DateTime.Today.AddDays(-3).ToString("dd/MM/yyyy") + "|3|SO" }, rows);
        }

        // CUSTOMER VISIT > TOTAL VISITS: the days a route's customers had vouchers, under the salesman who made them; with
        // zero visits, the customers that had none follow.
        [Fact]
        public void TheCustomerVisitsReportListsASalesmansVisitsAndTheCustomersNotVisited()
        {
            Products tea = Product(10);
            long route = Route();
            string buyer = "BUYER " + Fresh(), idle = "IDLE " + Fresh(), code = "V" + Fresh();
            long customer = Customer(buyer, route);
            Customer(idle, route);
            long salesman = Salesman(code);
            DateTime day = FreshDay();
            Save("SO", code, 1, day, customer, m => m.SalesManID = salesman, L(tea, 1, 10));
            Save("SALES", code, 1, day, customer, m => m.SalesManID = salesman, L(tea, 1, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmCustomerVisitsReport { FromDate = day, ToDate = day, SalesRouteID = route, SalesRouteName = "", ZeroVisit = true };
                report.Show();
                rows = Cells(report, "UserCode", "UserName", "CustName", "Remark").Where(r => r.Trim('|') != "").ToArray();
                report.Close();
            });
            Assert.Equal(new[] { code + "|||", "|SALESMAN " + code + "|" + buyer + "|SO " + code + "1, SALES " + code + "1", "NOT VISITED|||", "||" + idle + "|" }, rows);
        }

        // BRANCH INVENTORY REQUEST PENDING REPORT: a customer's orders of a product, the part no invoice took up and what
        // the customer has not paid; the pending-only view keeps those owing over 499 with something pending.
        [Fact]
        public void TheBranchRequestReportShowsACustomersPendingOrdersAndWhatItOwes()
        {
            Products tea = Product(10);
            string owing = "OWING " + Fresh(), paid = "PAID " + Fresh(), prefix = "Q" + Fresh();
            long owes = Customer(owing), settled = Customer(paid);
            long order = random.Next(100000000, 900000000);
            Save("SO", prefix, order, DateTime.Today, owes, null, L(tea, 60, 10));
            Save("SO", prefix, order + 1, DateTime.Today, owes, null, L(tea, 30, 10));
            Save("SALES", prefix, 1, DateTime.Today, owes, m => m.OrderNumber = order + 1, L(tea, 30, 10));
            Save("SO", prefix, order + 2, DateTime.Today, settled, null, L(tea, 5, 10));
            Voucher("CP", owes, DateTime.Today, 700);

            Func<bool, string[]> report = pendingOnly =>
            {
                string[] rows = null;
                Ui.Run(() =>
                {
                    var f = new frmBranchInventoryPendingOrderRequestReport { FromDate = DateTime.Today, ToDate = DateTime.Today, ProductID = (int)tea.ProductID, ShowPendingOnly = pendingOnly };
                    f.Show();
                    rows = Cells(f, "PartyName", "#SalesOrderAmount", "#Pending", "#PendingPercent", "#NOTPAIDAMOUNT").Where(r => r.StartsWith(owing) || r.StartsWith(paid)).ToArray();
                    f.Close();
                });
                return rows;
            };
            Assert.Equal(new[] { owing + "|900|600|66.67|700", paid + "|50|50|100|0" }, report(false));
            Assert.Equal(new[] { owing + "|900|600|66.67|700" }, report(true));
        }

        // DAILY BALANCE: its dialog's Show lists each ledger with postings in the period, its debits and credits, its
        // balance before the period and its closing balance.
        [Fact]
        public void TheDailyBalanceReportRunsALedgersBalanceThroughThePeriod()
        {
            string name = "CUSTOMER " + Fresh();
            long customer = Customer(name);
            DateTime day = FreshDay();
            Voucher("CP", customer, day.AddDays(-1), 100);   // before the period: the opening balance
            Voucher("CB", customer, day, 250);
            Voucher("CP", customer, day, 40);

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmDailyBalanceDialog();
                dialog.Show();
                Get<DateTimePicker>(dialog, "dtpFrom").Value = Get<DateTimePicker>(dialog, "dtpTo").Value = day;
                Press(dialog, "btnShow");
                Form report = Newest<frmDailyBalanceReport>();
                rows = Cells(report, "Head of Accounts", "#Opening Balance", "#Debit", "#Credit", "#Closing Balance").Where(r => r.StartsWith(name)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { name + "|100|40|250|-110" }, rows);
        }

        // STOCK JOURNALS > STOCK TRANSFER TRANSIT (the dialog of DT_ST): its Show lists the period's transfers in transit,
        // each line taken out of its store on its way to the other, with its cost.
        [Fact]
        public void TheStockTransferTransitReportListsTheTransfersLines()
        {
            Products tea = Product(10);
            string store = "STORE " + Fresh(), prefix = "J" + Fresh();
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblWarehouse (BranchID, WarehouseName) VALUES (" + ZenbeVia.General.BRANCHID + ", '" + store + "')");
            long to = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT WarehouseID FROM tblWarehouse WHERE WarehouseName = '" + store + "'").Tables[0].Rows[0][0]);
            DateTime day = FreshDay();
            Save("STT", prefix, 1, day, 0, m => m.ToWarehouseID = to, L(tea, 4, 10, 0, 0, 6));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmStockJournalDialog("DT_ST");
                dialog.Show();
                dialog.dtpDateFrom.Value = dialog.dtpDateTo.Value = day;
                Press(dialog, "btnShow");
                Form report = Newest<frmStockJournalReport>();
                rows = Cells(report, "REF_VOUCHER_NO", "PRODUCT_NAME", "#QTY_OUT", "#QTY_IN", "#COST_PRICE", "#COST", "FROM_WAREHOUSE_NAME", "TO_WAREHOUSE_NAME");
                report.Close();
            });
            Assert.Equal(prefix + "1|" + tea.ProductName + "|4|0|6|24|MAIN STORE|" + store, rows[0]);
        }
    }
}
