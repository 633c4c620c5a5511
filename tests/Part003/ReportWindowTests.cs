/*
 * Saves vouchers, schemes, coupons, service jobs and employees in the shared test database, then
 * opens each report window and checks the rows it shows. The constructor logs in and loads
 * settings before every test. Each test stores its data through Save or through a window's own
 * save handler, reaches private grids and controls with Get, and fires handlers with Call. Windows
 * are built, shown and read inside Ui.Run, and the rows are asserted only after it returns. Fresh
 * codes and voucher prefixes let Rows pick a test's own rows out of a database that other tests
 * also fill.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.DevExpressReports;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;
using static Enterprise.Tests.Part003.InventoryReportTests;

namespace Enterprise.Tests.Part003
{
    // The report windows that stopped as they opened or showed for want of a procedure, each opened as its menu
    // item opens it, on vouchers saved here through the shared classes as the voucher windows save them, logged in as the
    // administrator. Grouped by module: sales reports, purchase reports, service, the sales receipt, HR.
    public class ReportWindowTests
    {
        /// <summary>
        /// Covers public and private instance members, so Get and Call can reach the designer's
        /// private controls and the windows' private event handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public ReportWindowTests()
        {
            // Relative paths used later resolve against the test output folder rather than
            // wherever the runner started.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The assertion fails the test at construction if the admin login is refused, so no
            // test body runs without a login.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line) on a day; its
        // header (ID, prefix and number set). vat: the lines' VAT % on top of their amount.
        static InventoryTransactionMaster Save(DateTime day, string type, string form, long party, bool cash, double vat,
            params (Products p, double qty, double rate)[] lines)
        {
            // Example: one line (tea, 4, 10) at vat 5 gives net 40 and total 42, which the VAT
            // sales statement test expects back.
            double net = lines.Sum(l => l.qty * l.rate), total = net * (1 + vat / 100);
            // Each voucher gets a prefix of its own, so No(master) names it alone among the
            // vouchers other tests have saved. shownPrefix starts equal to prefix because it goes
            // in by ref.
            string prefix = "V" + Fresh(), shownPrefix = prefix;
            long number = 1;
            // The call fills number, and may change shownPrefix, by ref; only number is kept, and
            // the stored prefix stays the one built above.
            ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            // cash moves the whole total into CashAmt and the rest into CreditAmt. A cash voucher
            // of 30 stores CashAmt 30 and CreditAmt 0, and a credit voucher stores the reverse.
            // Every date field is set to day, and LedgerID and InventoryLedgerID both take the
            // party.
            var master = new InventoryTransactionMaster
            {
                TransactionDate = day, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party,
                VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type, FromWarehouseID = 1,
                OrderDate = day, QuotationDate = day, PurchaseInvoiceDate = day, DeliveryDate = day, DueDate = day, DespatchDate = day,
                TotalGross = net, GrandTotal = total, CashAmt = cash ? total : 0, CreditAmt = cash ? 0 : total, CashOrCredit = cash ? "CASH" : "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            };
            // SaveMaster returns the new row's ID; the header keeps it, so the lines and later
            // calls such as SaveGiftCouponsTransactions can refer to it.
            master.InvTransactionMasterID = master.SaveMaster();
            Assert.True(master.InvTransactionMasterID > 1);
            // A single details object is reused for all lines. Each pass sets every field the loop
            // uses again before saving, so nothing set for one line carries over to the next.
            var line = new InventoryTransactionsDetails { InvTransactionMasterID = master.InvTransactionMasterID, VoucherType = type };
            foreach (var (p, qty, rate) in lines)
            {
                line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = 1;
                // Price and rate with tax are both the bare rate, and gross and net are both qty
                // times rate; VAT is added only in the next statement.
                line.UnitPrice = line.RateWithTax = rate; line.GrossValue = line.NetValue = qty * rate;
                // Example: 10 at 8 with vat 5 gives TotalVatAmount 4 and NetAmount 84.
                line.VatPercentage = vat; line.TotalVatAmount = qty * rate * vat / 100; line.NetAmount = qty * rate + line.TotalVatAmount;
                line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = day;
                // Every line must report a positive result, so a line that fails to save fails the
                // test here, not in a report.
                Assert.True(line.SaveDetails() > 0);
            }
            return master;
        }

        /// <summary>
        /// The voucher number as the reports show it, the prefix followed by the number, e.g. the
        /// fresh prefix followed by 1.
        /// </summary>
        static string No(InventoryTransactionMaster m) => m.VoucherPrefix + m.VoucherNumber;

        /// <summary>
        /// GetField returns null for a name the form lacks, and GetValue then throws, so a renamed
        /// control fails the test at this point.
        /// </summary>
        static T Get<T>(object f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        /// <summary>
        /// Runs a handler as a click would, with a null sender and empty args; the handler must
        /// take exactly those two parameters.
        /// </summary>
        static void Call(Form f, string method) =>
            f.GetType().GetMethod(method, Any).Invoke(f, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Passes the cell text through the program's own Val and rounds to two places, so a cell
        /// showing 5, 5.0 or 5.004 compares the same.
        /// </summary>
        static decimal Dec(object v) => Math.Round(Convert.ToDecimal(ZenbeVia.General.Val(Convert.ToString(v))), 2);

        // The rows of a grid whose column has the value, each as the values of the columns asked for.
        static string[][] Rows(DataGridView grid, string key, string value, params string[] columns) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && Convert.ToString(r.Cells[key].Value) == value)
                .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();

        /// <summary>
        /// Formats each value with two decimals, so 25 becomes "25.00" to match the expected
        /// strings.
        /// </summary>
        static string[] Amounts(params object[] values) => values.Select(v => Dec(v).ToString("0.00")).ToArray();

        // ---------- Sales reports ----------

        // Sales-Reports > Schemewise Sales Report: a scheme on an item over this month; the item's sales while it runs.
        [Fact]
        public void TheSchemewiseSalesReportTotalsTheSalesOfASchemesItem()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            string code = "S" + Fresh();
            // The scheme runs from the first of this month to today: on the 17th, AddDays(1 - 17)
            // goes back 16 days to the 1st.
            Assert.True(new Schems
            {
                SchemeCode = code, SchemeName = "Scheme " + code, SchemeType = "Quantity", SchemeStatus = "Active", ItemProductID = tea.ProductID,
                DateFrom = DateTime.Today.AddDays(1 - DateTime.Today.Day).ToString("yyyy-MM-dd"), DateTo = DateTime.Today.ToString("yyyy-MM-dd")
            }.Save() > 0);
            // One cash and one credit sale of 3 and 2 at 10; the report should add both, giving
            // quantity 5 and amount 50.
            Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, (tea, 3, 10));
            Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, 0, (tea, 2, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmSchemItemSoldReport();      // Sales-Reports > Schemewise Sales Report: this month
                report.Show();
                // The rows are filtered by this test's scheme code, so other schemes in the
                // database cannot match.
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "Scheme Code", code, "Item Code", "Qty", "Amount");
                report.Close();
            });
            // Single requires exactly one row for the scheme. The item code is compared as text
            // and the quantity and amount as formatted numbers.
            Assert.Equal(new[] { tea.ProductCode, "5.00", "50.00" }, rows.Single().Take(1).Concat(Amounts(rows.Single()[1], rows.Single()[2])));
        }

        // Sales-Reports > Coupon Sales Report: the coupons a sale was paid with.
        [Fact]
        public void TheCouponSalesReportListsTheCouponsASaleWasPaidWith()
        {
            Products tea = Product(10);
            var sale = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, 0, (tea, 4, 10));
            string coupon = "C" + Fresh();
            // The coupon is tied to the sale's header ID, and its amount is passed as the text
            // "25".
            Assert.True(sale.SaveGiftCouponsTransactions(sale.InvTransactionMasterID, "GIFT COUPON", coupon, "25"));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmCouponTransactionReport();
                report.Show();
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "Coupon No", coupon, "Voucher No", "Card Type", "Amount");
                report.Close();
            });
            Assert.Equal(new[] { No(sale), "GIFT COUPON", "25.00" }, rows.Single().Take(2).Concat(Amounts(rows.Single()[2])));
        }

        // Sales-Reports > Sales & Sales Return Report (the software date): each sale with how it was paid, each return.
        [Fact]
        public void TheSalesAndSalesReturnReportListsEachSaleAndReturnWithItsPayment()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            var cash = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, (tea, 3, 10));
            var credit = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, 0, (tea, 2, 10));
            var back = Save(DateTime.Today, ZenbeVia.General.SALES_RETURN, "SALES RETURN", customer, true, 0, (tea, 1, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                // FromDate is midnight of the software date, while ToDate keeps its time of day.
                var report = new frmSalesSalesReturnRpt { FromDate = ZenbeVia.General.SoftwareDate.Date, ToDate = ZenbeVia.General.SoftwareDate };
                report.Show();
                var grid = Get<DataGridView>(report, "dgvRptDetails");
                // Each of the three vouchers must produce exactly one detail row, since Single
                // throws otherwise. The results stay in the order cash, credit, return for the
                // asserts below.
                rows = new[] { cash, credit, back }.Select(v => Rows(grid, "Vno", No(v), "Vtype", "DSalesAmt", "DCashAmt", "DCreditAmt", "DReturnAmt").Single())
                    .Select(r => new[] { r[0] }.Concat(Amounts(r[1], r[2], r[3], r[4])).ToArray()).ToArray();
                report.Close();
            });
            // The cash sale of 3 at 10 shows 30 as both sales and cash; the credit sale's 20 shows
            // under credit; the return's 10 shows only under return.
            Assert.Equal(new[] { "Sales", "30.00", "30.00", "0.00", "0.00" }, rows[0]);
            Assert.Equal(new[] { "Sales", "20.00", "0.00", "20.00", "0.00" }, rows[1]);
            Assert.Equal(new[] { "Sales Return", "0.00", "0.00", "0.00", "10.00" }, rows[2]);
        }

        // The same report's credit total, on a day of its own: a sale on credit and one paid by bank; the bank's is no credit.
        [Fact]
        public void TheSalesAndSalesReturnReportsCreditTotalLeavesOutBank()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            // A day no other test uses, so the day's Total row counts only these two sales.
            DateTime day = AccountsReportTests.FreshDay();
            Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, 0, (tea, 2, 10));
            var bank = Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, 0, (tea, 3, 10));
            // Both sales are saved on credit; this turns the second sale's 30 into a bank amount
            // by writing the table directly.
            ZenbeVia.DB.ExecuteQuery("UPDATE tblInvTransactionMaster SET CreditAmt = 0, BankAmt = GrandTotal WHERE InvTransactionMasterID = " + bank.InvTransactionMasterID);

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmSalesSalesReturnRpt { FromDate = day, ToDate = day };
                report.Show();
                // The row whose date column reads "Total" is taken from both the master and the
                // details grid. Their columns differ only by an M or D prefix.
                rows = new[] { "dgvRptMaster", "dgvRptDetails" }.Select(g => Rows(Get<DataGridView>(report, g), g == "dgvRptMaster" ? "MDate" : "DDate", "Total",
                    g == "dgvRptMaster" ? "MCreditAmt" : "DCreditAmt", g == "dgvRptMaster" ? "MBankAmt" : "DBankAmt").Single()).ToArray();
                report.Close();
            });
            // Credit totals 20 from the first sale alone, and the 30 paid by bank stays out of it.
            Assert.Equal(new[] { "20.00", "30.00" }, Amounts(rows[0]));
            Assert.Equal(new[] { "20.00", "30.00" }, Amounts(rows[1]));
        }

        // Sales-Reports > Monthly VAT Sales Statement: a sale's amount before VAT, its VAT and total.
        [Fact]
        public void TheMonthlyVatSalesStatementShowsASalesVat()
        {
            Products tea = Product(10);
            var sale = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), false, 5, (tea, 4, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmMonthlyVATSalesStatement();
                report.Show();
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "INVOICENO", No(sale), "TOTALAMOUNT", "VATAMOUNT", "TOTAL");
                report.Close();
            });
            // 4 at 10 gives 40 before VAT, 5% of it is 2, and the total is 42.
            Assert.Equal(new[] { "40.00", "2.00", "42.00" }, Amounts(rows.Single()));
        }

        // Job Tracking's Non Job Assigned Invoices (from the menu): a sale no delivery man was given.
        [Fact]
        public void TheNonJobAssignedInvoicesListASaleNobodyWasGiven()
        {
            Products tea = Product(10);
            var sale = Save(DateTime.Today, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), false, 0, (tea, 2, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmNonJobAssignedInvoiceReport("");   // the menu's filter with taxes off
                report.Show();
                // The sale was saved with no delivery man, so its status must read NOT ASSIGNED.
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "INVOICENO", No(sale), "STATUS", "TOTAL");
                report.Close();
            });
            Assert.Equal(new[] { "NOT ASSIGNED", "20.00" }, new[] { rows.Single()[0] }.Concat(Amounts(rows.Single()[1])));
        }

        // Hotel Reports > Consolidated Summary Report, on a day of its own: the cash and credit sales, the return, the net.
        [Fact]
        public void TheConsolidatedSummaryTotalsADaysCashAndCreditSales()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            DateTime day = AccountsInventoryReportTests.Day();   // a day that no inventory voucher of the shared test database holds yet
            Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, (tea, 3, 10));
            Save(day, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, 0, (tea, 2, 10));
            Save(day, ZenbeVia.General.SALES_RETURN, "SALES RETURN", customer, true, 0, (tea, 1, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmConsolidateSummaryReport();
                report.Show();
                // The dates are set after Show and the Show button is clicked, so the grid reloads
                // for this test's day.
                Get<DateTimePicker>(report, "dtpDateFrom").Value = day;
                Get<DateTimePicker>(report, "dtpTo").Value = day;
                Get<Button>(report, "btnShow").PerformClick();
                // Reads the grid's underlying DataTable rather than its cells: column "test" holds
                // the row label, and "test1" and "test2" hold the two amounts.
                var table = (DataTable)Get<DataGridView>(report, "dgvReport").DataSource;
                rows = table.Rows.Cast<DataRow>().Where(r => new[] { "TOTAL", "RETURN", "NET TOTAL" }.Contains(Convert.ToString(r["test"])))
                    .Select(r => new[] { Convert.ToString(r["test"]) }.Concat(Amounts(r["test1"], r["test2"])).ToArray()).ToArray();
                report.Close();
            });
            // Cash sales are 30 and credit 20; the cash return of 10 leaves a net cash of 20,
            // while the net credit stays 20.
            Assert.Equal(new[] { new[] { "TOTAL", "30.00", "20.00" }, new[] { "RETURN", "10.00", "0.00" }, new[] { "NET TOTAL", "20.00", "20.00" } }, rows);
        }

        // ---------- Purchase reports ----------

        // Purchase-Reports > Monthly VAT Purchase Statement: a purchase's amount before VAT, the supplier's VAT, the rate.
        [Fact]
        public void TheMonthlyVatPurchaseStatementShowsAPurchasesVat()
        {
            Products tea = Product(10);
            // 10 at 8 is 80 before VAT, and 5% of it is 4, the amount expected as both the
            // supplier's and the authority's VAT.
            var purchase = Save(DateTime.Today, ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", Ledger("Supplier"), false, 5, (tea, 10, 8));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmMonthlyVATPurchaseStatement();
                report.Show();
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "InvoiceCode", No(purchase),
                    "NetValueBeforeVat", "SupplierVatAmount", "PercentOFVat", "AuthorityVatAmount");
                report.Close();
            });
            Assert.Equal(new[] { "80.00", "4.00", "5.00", "4.00" }, Amounts(rows.Single()));
        }

        // Purchase-Reports > Purchase Order Transit Report (its dialog's supplier): an order's quantity still to come.
        [Fact]
        public void ThePurchaseOrderTransitReportShowsAnOrdersQuantityToCome()
        {
            Products tea = Product(10), juice = Product(4);
            long supplier = Ledger("Supplier");
            // A purchase order of two lines with an empty form name: 10 + 5 gives quantity 15, and
            // 10×8 + 5×3 gives 95.
            var order = Save(DateTime.Today, ZenbeVia.General.PURCHASE_ORDER, "", supplier, false, 0, (tea, 10, 8), (juice, 5, 3));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmPurchaseOrderTransitReport
                {
                    dateFrom = DateTime.Today, dateTo = DateTime.Today, PartyID = (int)supplier, PartyName = "", WarehouseID = -1, WarehouseType = "Phy"
                };
                report.Show();
                // The SumColumn cell holds the order's voucher number, which identifies this
                // order's row.
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "SumColumn", No(order), "colTotalQty", "colQtyTotalCost", "colInvoiceTotal");
                report.Close();
            });
            Assert.Equal(new[] { "15.00", "95.00", "95.00" }, Amounts(rows.Single()));
        }

        // ---------- Service ----------

        // Inventory > Service Report (its dialog, one service): a job booked from the service window, its state (Pending as booked) and charge.
        [Fact]
        public void TheServiceReportListsAServicesJobs()
        {
            Products service = Product(40, "Service");
            string serial = "SN" + Fresh();
            string[][] rows = null;
            Ui.Run(() =>
            {
                var job = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                job.Show();
                // Clearing the selection first means the next assignment changes the selection
                // from none to the service.
                Get<ComboBox>(job, "cbService").SelectedIndex = -1;
                Get<ComboBox>(job, "cbService").SelectedValue = service.ProductBatchID;
                Get<DateTimePicker>(job, "dtpOrderDate").Value = DateTime.Today;
                Get<TextBox>(job, "txtSerialNo").Text = serial;
                Get<TextBox>(job, "txtComplaints").Text = "No power";
                Get<TextBox>(job, "txtMobile").Text = "0501234567";
                // The save handler is called directly, so the job is stored as the window's Save
                // Order button would store it.
                Call(job, "btnSaveOrder_Click");
                job.Close();

                var dialog = new frmServiceReportDialoge();
                dialog.Show();
                Get<DateTimePicker>(dialog, "dtpFromDate").Value = DateTime.Today;
                Get<DateTimePicker>(dialog, "dtpToDate").Value = DateTime.Today;
                Get<CheckBox>(dialog, "chkService").Checked = true;
                // The dialog's service list is keyed by product ID, while the job window's list
                // was keyed by batch ID.
                Get<ComboBox>(dialog, "cbService").SelectedValue = service.ProductID;
                Call(dialog, "btnShow_Click");
                // The dialog opens the report itself; Last takes the most recently opened one in
                // case an earlier report window is still open.
                Form report = Application.OpenForms.OfType<frmServiceReport>().Last();
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "SERIAL NO", serial, "SERVICE", "RESULT", "SERVICE_CHARGE", "TOTAL");
                report.Close();
            });
            // A newly booked job reads Pending, and with no other charge its total equals the
            // service charge of 40.
            Assert.Equal(new[] { service.ProductName, "Pending", "40.00", "40.00" }, rows.Single().Take(2).Concat(Amounts(rows.Single()[2], rows.Single()[3])));
        }

        // ---------- Sales receipt ----------

        // Inventory > Transactions > Sales Receipt: its collection report of the day lists a cash sale and a cash return.
        [Fact]
        public void TheSalesReceiptsCollectionReportListsTheDaysCashSalesAndReturns()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            // Both vouchers are dated on the software date, the day whose collections the receipt
            // window lists.
            var sale = Save(ZenbeVia.General.SoftwareDate.Date, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, 0, (tea, 3, 10));
            var back = Save(ZenbeVia.General.SoftwareDate.Date, ZenbeVia.General.SALES_RETURN, "SALES RETURN", customer, true, 0, (tea, 1, 10));

            string[][] rows = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmSalesReceipt();
                form.Show();
                // The collection grid is refreshed explicitly after Show, so it includes the
                // vouchers saved just before.
                form.RefreshCollectionReport();
                var grid = Get<DataGridView>(form, "dgvCollectionReport");
                // Matching the voucher number followed by a space keeps a voucher numbered, say,
                // V…1 from also matching V…12.
                rows = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Particulars"].Value).StartsWith(No(sale) + " ")
                        || Convert.ToString(r.Cells["Particulars"].Value).StartsWith(No(back) + " "))
                    .Select(r => new[] { Convert.ToString(r.Cells["Bill"].Value), Dec(r.Cells["Amount"].Value).ToString("0.00") }).ToArray();
                form.Close();
            });
            // The sale's 30 is listed as Cash Sales before the return's 10 as Return Cash.
            Assert.Equal(new[] { new[] { "Cash Sales", "30.00" }, new[] { "Return Cash", "10.00" } }, rows);
        }

        // ---------- HR ----------

        // HR > Reports > Employee Documents: an employee saved from the employee window with a passport and a visa.
        [Fact]
        public void TheEmployeeDocumentsReportShowsAnEmployeesPassportAndVisa()
        {
            string code = "E" + Fresh();
            // The passport expires 40 days from today, which the report shows as 40 in Days1.
            DateTime passport = DateTime.Today.AddDays(40);
            string[][] rows = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Masters.frmEmployee();
                form.Show();
                Get<TextBox>(form, "txtEmpCode").Text = code;
                Get<TextBox>(form, "txtEmpName").Text = "Employee " + code;
                Get<TextBox>(form, "txtWageAmt").Text = "1000";
                Get<TextBox>(form, "txtNationality").Text = "India";
                Get<TextBox>(form, "txtPassNo").Text = "P" + code;
                Get<DateTimePicker>(form, "dtpPassExpairy").Value = passport;
                Get<TextBox>(form, "txtVisadetails").Text = "V" + code;
                Get<CheckBox>(form, "chkIsActive").Checked = true;
                // The employee is saved through the window's save handler, so the passport and
                // visa go through the same path as a user's entry.
                Call(form, "btnSave_Click");
                form.Close();

                var report = new JalroNia.HR.GridViewReports.frmEmployeeDocuments();
                report.Show();
                rows = Rows(Get<DataGridView>(report, "dgvReport"), "ColEmpCode", code, "Country1", "Document1", "Days1", "Document2");
                report.Close();
            });
            Assert.Equal(new[] { "India", "PASSPORT P" + code, "40", "VISA V" + code }, rows.Single());
        }

        // HR > Reports > Employee Documents' Refresh lists the same rows again, not them added to the ones shown.
        [Fact]
        public void TheEmployeeDocumentsReportsRefreshListsTheRowsOnce()
        {
            int[] counts = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.HR.GridViewReports.frmEmployeeDocuments();
                report.Show();
                var grid = Get<DataGridView>(report, "dgvReport");
                // The count is taken after Show has filled the grid; the refresh must leave it
                // unchanged rather than add the same rows again.
                int before = grid.Rows.Count;
                Call(report, "btnRefresh_Click");
                counts = new[] { before, grid.Rows.Count };
                report.Close();
            });
            Assert.Equal(counts[0], counts[1]);
        }
    }
}
