/*
 * Checks the inventory, sales and job-tracking reports against vouchers that the tests write
 * themselves through the same master and detail classes the invoice windows use. Each test creates
 * products and ledgers whose codes come from Fresh, so only its own rows match. It saves vouchers
 * with Save, then opens a report directly, or through its dialog's Show button or the main
 * window's menu handler. It reads grid cells through reflection, closes the form, and compares the
 * values with totals worked out from the saved lines. The constructor logs in and loads settings
 * before every test. Tests that change shared state, such as the branch ID, the user rights cache
 * or an added branch row, put it back in finally blocks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The inventory reports (Inventory > Reports & Analysis, the left toolbar Stock) on vouchers saved through the shared
    // classes as the sales and purchase invoice windows save them, logged in as the administrator.
    public class InventoryReportTests
    {
        /// <summary>
        /// Binding flags that let Get and the GetMethod calls reach the forms' private designer
        /// fields and event handlers. If NonPublic were dropped, GetField would return null for
        /// these fields and Get would throw a NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each fact, so this login and settings load runs before
        /// every test. ReportMenus.Unsold also calls it to repeat the same setup inside its own
        /// domain.
        /// </summary>
        public InventoryReportTests()
        {
            // Sets the working directory to the test output folder before anything loads, so that
            // any path the later calls resolve against the working directory points there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The login must come before LoadAllSettings and getGeneralValues. If it returns
            // false, the Assert fails the test here, before any voucher is written.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Eight upper-case hex characters taken from a new GUID in "N" format, for example
        /// "3F2A9C01". Putting this in codes and names keeps each test's products, ledgers, forms
        /// and employees apart from rows left by earlier runs.
        /// </summary>
        internal static string Fresh() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        /// <summary>
        /// Creates an active product that can be bought and sold, with a batch expiring one year
        /// from today. Its standard purchase price is 80% of the given rate: Product(10) buys at 8
        /// and sells at 10, and Product(12.5) buys at 10. The price list, stock value, expiry and
        /// profit tests rely on these numbers.
        /// </summary>
        internal static Products Product(double rate, string type = "Inventory")
        {
            string code = "R" + Fresh();
            var p = new Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = type, BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = rate * 0.8, StdSalesPrice = rate, MannualBarcode = "B" + code, BasicUnitID = 1,
                IsActive = true, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            // SaveProducts must return a positive value. Save later reads ProductID and
            // ProductBatchID from this same object when it writes the voucher lines.
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        // A ledger under Sundry Creditors (22) for a supplier, else under Sundry Debtors (26).
        internal static long Ledger(string kind) => new CydaVo.Masters.AccountLedgers
        {
            LedgerName = kind + " " + Fresh(), LedgerCode = "", AliasName = "", remarks = kind, AccGroupID = kind == "Supplier" ? 22 : 26,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line); its ID.
        static long Save(string type, string form, long party, bool cash, params (Products p, double qty, double rate)[] lines)
            => Save(type, form, party, cash, 0, lines);

        // vat: the lines' VAT % on top of their amount (the line's NetAmount includes it).
        static long Save(string type, string form, long party, bool cash, double vat, params (Products p, double qty, double rate)[] lines)
            => Save(type, form, party, cash, vat, 0, lines);

        // salesman: the voucher's salesman (an employee's ID), 0 for none.
        static long Save(string type, string form, long party, bool cash, double vat, long salesman, params (Products p, double qty, double rate)[] lines)
        {
            // The voucher total is the sum of qty × rate without VAT. For example, (tea, 2, 10)
            // and (juice, 3, 4) give 20 + 12 = 32. TotalGross and GrandTotal both get this figure.
            double total = lines.Sum(l => l.qty * l.rate);
            // Each voucher gets its own fresh prefix. The number starts at 1 and goes by ref to
            // getLastVoucherNumber, and whatever value comes back is stored as VoucherNumber under
            // `prefix`.
            string prefix = "V" + Fresh(), shownPrefix = prefix;
            long number = 1;
            ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            DateTime today = DateTime.Today;
            // Both LedgerID and InventoryLedgerID are the party, every date is today, and
            // warehouse 1 is used. With cash, the whole total goes to CashAmt and CashOrCredit is
            // "CASH". Otherwise it goes to CreditAmt and the mode is "CREDIT". The summary,
            // salesman and daybook tests rely on this split.
            long id = new InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party,
                VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type, FromWarehouseID = 1,
                OrderDate = today, QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = total, GrandTotal = total, CashAmt = cash ? total : 0, CreditAmt = cash ? 0 : total, CashOrCredit = cash ? "CASH" : "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1, SalesManID = salesman
            }.SaveMaster();
            // SaveMaster must return the new master ID, and it must be greater than 1. That ID is
            // what links the detail lines below.
            Assert.True(id > 1);
            // One details object is reused for all lines. Every field the loop sets is overwritten
            // on each pass, so no value carries over from the previous line.
            var line = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = type };
            foreach (var (p, qty, rate) in lines)
            {
                line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = 1;
                line.UnitPrice = line.RateWithTax = rate; line.GrossValue = line.NetValue = qty * rate;
                // VAT is added on top of the gross value. For example, qty 10 × rate 10 at 7.25%
                // gives gross 100, TotalVatAmount 7.25 and NetAmount 107.25. With vat 0, NetAmount
                // equals the gross value.
                line.VatPercentage = vat; line.TotalVatAmount = qty * rate * vat / 100; line.NetAmount = qty * rate + line.TotalVatAmount;
                line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = today;
                // Each line must save with a positive result, otherwise the test stops before any
                // report is opened.
                Assert.True(line.SaveDetails() > 0);
            }
            // Only the master ID is returned. Tests that need the voucher number or prefix read it
            // back from tblInvTransactionMaster.
            return id;
        }

        /// <summary>
        /// Reads a form's private field by name and casts it. A wrong name makes GetField return
        /// null, which throws a NullReferenceException. A wrong type throws an
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        /// <summary>
        /// Every row of the form's dgvReport grid, including the blank new row when the grid allows
        /// one. That is why several tests filter on IsNewRow.
        /// </summary>
        static DataGridViewRow[] Rows(Form f) => Get<DataGridView>(f, "dgvReport").Rows.Cast<DataGridViewRow>().ToArray();

        /// <summary>
        /// Cell values go through ZenbeVia.General.Val and then become decimals. This way 32 and
        /// 32.00 compare as equal, and "0.##" formatting later drops trailing zeros: 12.50 becomes
        /// "12.5" and 7.00 becomes "7".
        /// </summary>
        static decimal Dec(object v) => Convert.ToDecimal(ZenbeVia.General.Val(v));

        // Shows a report window, reads it, closes it.
        static T Report<T>(Form report, Func<Form, T> read)
        {
            T result = default(T);
            Ui.Run(() => { report.Show(); result = read(report); report.Close(); });
            return result;
        }

        [Fact]
        public void TheToolbarStockReportShowsWhatThePurchaseBroughtAndTheSaleTook()
        {
            // The stock is 10 bought at 8 minus 3 sold, which is 7. The test expects its value as
            // 7 × 8 = 56, the stock valued at the purchase rate.
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 10, 8));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));

            string[] row = null;
            Ui.Run(() =>
            {
                // The left toolbar's Stock opens the dialog; its Show opens the report (report type "Details").
                var dialog = new frmStockReportDialogue();
                // Show must come before PerformClick. The report that btnShow opens is then the
                // last frmStockReports in Application.OpenForms.
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmStockReports>().Last();
                // Columns are read by index: 1 is the name, 2 the quantity and 5 the value. If no
                // row matches, SingleOrDefault gives null, row stays null, and row.Select throws,
                // which fails the test.
                row = Rows(report).Where(r => Convert.ToString(r.Cells[1].Value) == tea.ProductName)
                    .Select(r => Dec(r.Cells[2].Value) + "|" + Dec(r.Cells[5].Value)).SingleOrDefault()?.Split('|');
                report.Close();
            });
            // Each part is parsed back and reformatted with "0.##", so "7.00" compares as "7".
            // Both ToString and Parse use the current culture, so the round trip stays consistent.
            Assert.Equal(new[] { "7", "56" }, row.Select(v => decimal.Parse(v).ToString("0.##")));
        }

        [Fact]
        public void TheStockLedgerRunsTheBalanceDownTheVouchersOfThePeriod()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 10, 8));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));

            // The product is new, so its opening balance is 0. The balance then runs 0 + 10 = 10
            // after the purchase and 10 − 3 = 7 after the sale, in voucher order.
            var rows = Report(new frmStockLedgerReport { ProductID = tea.ProductID, FromDate = DateTime.Today, ToDate = DateTime.Today },
                f => Rows(f).Where(r => !r.IsNewRow).Select(r => (Convert.ToString(r.Cells["VoucherType"].Value), Dec(r.Cells["Inwards"].Value),
                    Dec(r.Cells["Outwards"].Value), Dec(r.Cells["Balance"].Value))).ToArray());
            Assert.Equal(new[] { ("OPENING", 0m, 0m, 0m), ("PURCHASE", 10m, 0m, 10m), ("SALES", 0m, 3m, 7m) }, rows);
        }

        // The summary lists a customer's sales of the period and totals them; the mode filter keeps only its cash sales.
        [Fact]
        public void TheSalesSummaryTotalsACustomersInvoicesAndFiltersThemByMode()
        {
            // The customer's cash invoice is 2 × 10 + 3 × 4 = 32 and the credit invoice is 5 × 4 =
            // 20. The other customer's invoice of 10 has to be left out by the PartyID filter.
            Products tea = Product(10), juice = Product(4);
            long customer = Ledger("Customer"), other = Ledger("Customer");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10), (juice, 3, 4));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, (juice, 5, 4));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", other, true, (tea, 1, 10));

            // CashSales switches the mode filter. The lambda returns the NetAmount column of every
            // row, so the last entry is the totals row.
            Func<bool, decimal[]> summary = cashOnly => Report(new frmSummaryReport
            {
                VoucherType = "SI", PartyID = customer, FromDate = DateTime.Today, ToDate = DateTime.Today, CashSales = cashOnly
            }, f => Rows(f).Select(r => Dec(r.Cells["NetAmount"].Value)).ToArray());

            decimal[] all = summary(false);   // the two invoices of the day (in either order), then their total
            // The two invoice rows are sorted before comparing because their order is not fixed.
            // The total must be 20 + 32 = 52.
            Assert.Equal(new[] { 20m, 32m, 52m }, all.Take(2).OrderBy(v => v).Concat(all.Skip(2)));
            // With cash only, the 20 credit invoice drops out, leaving one row of 32 and a total
            // of 32.
            Assert.Equal(new[] { 32m, 32m }, summary(true));
        }

        // A double click on a voucher row of the summary opens that voucher (its prefix) in the invoice window, for the
        // administrator with the rights the main window loads.
        [Fact]
        public void TheSalesSummaryOpensAVoucherOnADoubleClick()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            long id = Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10));
            // The prefix is read back from the database because Save returns only the ID. The
            // invoice window must then show this same prefix.
            string prefix = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT VoucherPrefix FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0]);
            // The login is repeated and the rights are loaded the way the main window loads them.
            // Without the rights cache filled, the double click is not expected to open the
            // invoice window.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the main window loads them

            string[] opened = null;
            try
            {
                Ui.Run(() =>
                {
                    var report = new frmSummaryReport { VoucherType = "SI", PartyID = customer, FromDate = DateTime.Today, ToDate = DateTime.Today };
                    report.Show();
                    var grid = Get<DataGridView>(report, "dgvReport");
                    // The customer is new, so row 0 is this voucher. The current cell is set to
                    // its VoucherNo cell, and the handler is called with the same column and row,
                    // so the current cell and the event args point to the same cell.
                    grid.CurrentCell = grid.Rows[0].Cells["VoucherNo"];
                    report.GetType().GetMethod("dgvReport_CellDoubleClick", Any).Invoke(report, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                    opened = Application.OpenForms.OfType<JalroNia.Inventory.Transactions.frmSalesInvoices>()
                        .Select(f => Get<Control>(f, "txtVrPrefix").Text).ToArray();
                    // A copy of OpenForms is taken first. Closing forms while enumerating the live
                    // collection would change it and throw an InvalidOperationException.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
                });
            }
            finally { ZenbeVia.UserRights.dsUserRights = null; ZenbeVia.UserRights.dtUserRights = null; }   // the session's cache, as before
            Assert.Equal(new[] { prefix }, opened);   // the invoice window, on the row's voucher
        }

        [Fact]
        public void ThePurchaseRegisterListsTheLinesOfAProductAndTotalsThem()
        {
            Products tea = Product(10), juice = Product(4);
            long supplier = Ledger("Supplier");
            // Only tea's lines should be listed: 4 × 8 = 32 and 1 × 8 = 8. The totals row adds up
            // to 5 and 40. Juice's 6 × 3 line must be left out by the ProductID filter.
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", supplier, false, (tea, 4, 8), (juice, 6, 3));
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", supplier, false, (tea, 1, 8));

            var rows = Report(new frmInventoryRegisterReport
            {
                VoucherType = "PurchaseInvoice", ProductID = tea.ProductID, FromDate = DateTime.Today, ToDate = DateTime.Today
            }, f => Rows(f).Select(r => Dec(r.Cells["rQuantityCol"].Value) + "|" + Dec(r.Cells["rBillAmountCol"].Value)).ToArray());
            // Each part of "qty|amount" is normalised through decimal.Parse and "0.##", so
            // "4.00|32.00" compares as "4|32".
            Assert.Equal(new[] { "4|32", "1|8", "5|40" }, rows.Select(r => string.Join("|", r.Split('|').Select(v => decimal.Parse(v).ToString("0.##")))));
        }
    
        // Product List: its dialog's Show lists each product with its rates; the item filter keeps one.
        [Fact]
        public void ThePriceListShowsAProductsRates()
        {
            // Product(12.5) sells at 12.5 and buys at 12.5 × 0.8 = 10. That gives the expected
            // "12.5|10" row, which is matched on the product's unique code.
            Products tea = Product(12.5);
            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmPriceListDialog();
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmPriceList>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["Code"].Value) == tea.ProductCode)
                    .Select(r => Dec(r.Cells["Sales Rate"].Value) + "|" + Dec(r.Cells["Purchase Rate"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "12.5|10" }, rows.Select(r => string.Join("|", r.Split('|').Select(v => decimal.Parse(v).ToString("0.##")))));

            // The form is built directly with ItemID set and -1 for the group, brand, category and
            // tax filters. Exactly one non-new row, this product's, must remain.
            int listed = Report(new frmPriceList { ItemID = tea.ProductID, ProductGroupID = -1, BrandID = -1, ProductCategoryID = -1, TaxCategoryID = -1 },
                f => Rows(f).Count(r => !r.IsNewRow));
            Assert.Equal(1, listed);
        }

        // The output VAT report (Sales-Reports > VAT Reports, summary and detail) and the input VAT report: taxable amount,
        // tax and both, from the lines of the period at the chosen rate; a sales return takes its tax off.
        [Fact]
        public void TheVatReportsTotalTheTaxOfTheSalesOrPurchasesAtARate()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            // The seed comes from a new GUID, so test instances started close together do not draw
            // the same numbers.
            var random = new Random(Guid.NewGuid().GetHashCode());
            double rate;   // a rate of this test's own: no line of today holds it yet
            // Next(1, 90) returns 1 to 89, so the rate is between 7.01 and 7.89. For example, 25
            // gives 7.25. The loop draws again while any detail line dated today or later already
            // holds that rate, so the report's rows at this rate come only from the vouchers
            // below.
            do rate = 7 + random.Next(1, 90) / 100.0;
            while (Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m"
                + " ON m.InvTransactionMasterID = d.InvTransactionMasterID WHERE d.VatPercentage = @Rate AND m.TransactionDate >= @Today",
                new object[,] { { "@Rate", rate }, { "@Today", DateTime.Today } }).Tables[0].Rows[0][0]) > 0);
            // At the rate chosen above, the taxable sales are 10 × 10 + 5 × 10 − 2 × 10 for the
            // return, which is 130. The purchase is 4 × 10 = 40.
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, rate, (tea, 10, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, rate, (tea, 5, 10));
            Save(ZenbeVia.General.VOUCHER_SALES_RETURN, "SALES RETURN", party, true, rate, (tea, 2, 10));
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, rate, (tea, 4, 10));

            // Opens the tax dialog for the given menu type and mode, ticks the VAT % filter, types
            // the rate, and presses Show. It returns each row's taxable amount, tax and both
            // together, all rounded to 2 places.
            Func<string, bool, decimal[][]> vat = (menuType, summary) =>
            {
                decimal[][] rows = null;
                Ui.Run(() =>
                {
                    var dialog = new frmTaxReportDialog { VoucherType = menuType, IsSummarized = summary };
                    dialog.Show();
                    Get<CheckBox>(dialog, "chkVATPerc").Checked = true;
                    Get<Control>(dialog, "txtVatPercentage").Text = rate.ToString();
                    Get<Button>(dialog, "btnShow").PerformClick();
                    Form report = Application.OpenForms.OfType<frmTaxReport>().Last();
                    rows = Rows(report).Where(r => !r.IsNewRow).Select(r => new[] { "clmSameEntityAmount", "clmTaxAmount", "clmTaxNetAmount" }
                        .Select(c => Math.Round(Dec(r.Cells[c].Value), 2)).ToArray()).ToArray();
                    report.Close();
                });
                return rows;
            };
            // For example, at 7.25 the tax is 130 × 7.25 / 100 = 9.425, and Math.Round on a
            // decimal rounds the midpoint to even, giving 9.42. The report's cells are rounded
            // with the same call.
            decimal tax = Math.Round(130m * (decimal)rate / 100, 2);

            decimal[][] output = vat("SalesInvoice", true);
            Assert.Equal(new[] { 130m, tax, 130m + tax }, output[0]);
            Assert.Equal(2, output.Length);   // the rate's row and the totals row
            // Detail mode lists both invoices and the sales return as separate rows, plus a totals
            // row, so 4 rows.
            Assert.Equal(4, vat("SalesInvoice", false).Length);   // the three vouchers and the totals row
            // Input VAT on the purchase. For example, at 7.25 it is 40 × 7.25 / 100 = 2.9, found
            // in the first row's tax column.
            Assert.Equal(Math.Round(40m * (decimal)rate / 100, 2), vat("PurchaseInvoice", true)[0][1]);
        }
    
        // Sales-Reports > Invoice Month wise Summary (its menu opens the dialog for "32", the sales invoices): this month's
        // row of the customer chosen in the dialog totals the customer's invoices.
        [Fact]
        public void TheMonthWiseSummaryTotalsTheMonthsInvoicesOfTheChosenCustomer()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, (tea, 3, 10));
            // The third invoice goes to a new ledger. The party filter must leave it out of both
            // the month row and the totals.
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, (tea, 7, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                // The dialog's date pickers, ledger combo and party check box are public fields,
                // so they are set directly here rather than through Get.
                var dialog = new frmMonthWiseSummaryDialouge(false) { VoucherType = "32" };
                dialog.Show();
                dialog.dtpFromDate.Value = dialog.dtpToDate.Value = DateTime.Today;
                dialog.cbAccLedger.SelectedValue = customer;
                dialog.ckbParty.Checked = true;
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmMonthWiseSummaryReport>().Last();
                rows = Rows(report).Select(r => Convert.ToString(r.Cells["GroupBy"].Value) + "|" + Dec(r.Cells["Qty"].Value).ToString("0.##")
                    + "|" + Dec(r.Cells["Net_Amount"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // The month row is labelled by the full invariant month name and year, and the totals
            // row has an empty GroupBy. Both show 2 + 3 = 5 items and 20 + 30 = 50.
            Assert.Equal(new[] { DateTime.Today.ToString("MMMM yyyy", System.Globalization.CultureInfo.InvariantCulture) + "|5|50", "|5|50" }, rows);
        }

        // DashBoard > Summary Reports > Sales Summary and Item Wise Reports > Sales compare two branches: each side lists its
        // branch's sales of the period.
        [Fact]
        public void TheDashboardSalesSummaryListsEachBranchsInvoices()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            long id = Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10));
            // Next(1, 70000) gives 1 to 69999, so the extra branch ID is between 20001 and 89999.
            // The branch is inserted only to have a second side to compare with, and the finally
            // block deletes it.
            long other = 20000 + new Random().Next(1, 70000);
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblBranch (BranchID, CompanyID, BranchCode, BranchName) VALUES (" + other + ", 1, 'B" + other + "', 'Branch " + other + "')");
            try
            {
                string[][] sides = null;
                Ui.Run(() =>
                {
                    var dashboard = new JalroNia.Dashboard.frmDashboardSummary { VoucherType = JalroNia.VchType.SalesInvoice };
                    dashboard.Show();
                    Get<ComboBox>(dashboard, "cbBranch1").SelectedValue = ZenbeVia.General.BRANCHID;
                    Get<ComboBox>(dashboard, "cbBranch2").SelectedValue = other;
                    Get<Button>(dashboard, "btnCompare").PerformClick();
                    // From each grid, only this voucher's row (matched by RefVoucher against the
                    // saved ID) and the "REPORT TOTAL" row are kept. The totals row becomes
                    // "TOTAL" so its changing amount is not compared.
                    sides = new[] { "dgvSummary1", "dgvSummary2" }.Select(g => Get<DataGridView>(dashboard, g).Rows.Cast<DataGridViewRow>()
                        .Where(r => Dec(r.Cells["RefVoucher"].Value) == id || Convert.ToString(r.Cells["VoucherDate"].Value) == "REPORT TOTAL")
                        .Select(r => Convert.ToString(r.Cells["VoucherDate"].Value) == "REPORT TOTAL" ? "TOTAL"
                            : Dec(r.Cells["Quantity"].Value).ToString("0.##") + "|" + Dec(r.Cells["NetPayable"].Value).ToString("0.##")).ToArray()).ToArray();
                    dashboard.Close();
                });
                Assert.Equal(new[] { "2|20", "TOTAL" }, sides[0]);
                // Nothing was sold in the new branch, so its grid must show only the totals row.
                Assert.Equal(new[] { "TOTAL" }, sides[1]);   // the other branch: only its totals row

                // Item Wise Reports > Sales: the product's quantity and net in the branch, none in the other.
                Ui.Run(() =>
                {
                    var dashboard = new JalroNia.Dashboard.frmDashboardItemWiseReport { VoucherType = JalroNia.VchType.SalesInvoice };
                    dashboard.Show();
                    Get<ComboBox>(dashboard, "cbBranch1").SelectedValue = ZenbeVia.General.BRANCHID;
                    Get<ComboBox>(dashboard, "cbBranch2").SelectedValue = other;
                    Get<Button>(dashboard, "btnCompare").PerformClick();
                    // Each side keeps only this product's rows. Its 2 × 10 sale must show in the
                    // own branch as "2|20", and no row at all may appear for the other branch.
                    sides = new[] { "dgvSummary1", "dgvSummary2" }.Select(g => Get<DataGridView>(dashboard, g).Rows.Cast<DataGridViewRow>()
                        .Where(r => Convert.ToString(r.Cells["ItemMaster"].Value) == tea.ProductName)
                        .Select(r => Dec(r.Cells["Qty"].Value).ToString("0.##") + "|" + Dec(r.Cells["NetBill"].Value).ToString("0.##")).ToArray()).ToArray();
                    dashboard.Close();
                });
                Assert.Equal(new[] { "2|20" }, sides[0]);
                Assert.Empty(sides[1]);
            }
            finally { ZenbeVia.DB.ExecuteQuery("DELETE FROM tblBranch WHERE BranchID = " + other); }
        }
    
        // ITEMWISE SUMMARY REPORT > SALES: the product's row totals its quantity and net amount over the period's invoices.
        [Fact]
        public void TheItemwiseSalesSummaryTotalsEachProductsInvoices()
        {
            Products tea = Product(10), juice = Product(4);
            long customer = Ledger("Customer");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10), (juice, 3, 4));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 5, 10));
            // The purchase of 50 must not count toward the sales summary.
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", customer, true, (tea, 50, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmItemwiseInventoryTransactionDialog("SALES");
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmItemwiseInventorySummaryReport>().Last();
                // Columns are read by index: 1 is the name, 2 the quantity and 6 the net amount.
                // Tea adds up to 2 + 5 = 7 and 20 + 50 = 70. Juice is 3 and 12. Both sides are
                // sorted, so row order does not matter.
                rows = Rows(report).Where(r => new[] { tea.ProductName, juice.ProductName }.Contains(Convert.ToString(r.Cells[1].Value)))
                    .Select(r => r.Cells[1].Value + "|" + Dec(r.Cells[2].Value).ToString("0.##") + "|" + Dec(r.Cells[6].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { tea.ProductName + "|7|70", juice.ProductName + "|3|12" }.OrderBy(r => r), rows.OrderBy(r => r));
        }
    
        // ITEMWISE SUMMARY REPORT > SALES: the product's row shows its sales rate under SalesRate.
        [Fact]
        public void TheItemwiseSalesSummaryShowsTheProductsSalesRate()
        {
            Products tea = Product(10);
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, (tea, 2, 12));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmItemwiseInventoryTransactionDialog("SALES");
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmItemwiseInventorySummaryReport>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells[1].Value) == tea.ProductName)
                    .Select(r => Dec(r.Cells["SalesRate"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // The invoice sold at 12, but the expected 10 is the product's standard sales price
            // from Product(10). So SalesRate comes from the product, not from the invoice line.
            Assert.Equal(new[] { "10" }, rows);
        }
    
        // Sales-Reports > Party Group Wise Sales (the pivot window): for the chosen supplier's products, the grand total of
        // the period's sales value and quantity.
        [Fact]
        public void TheGroupedSalesSummaryTotalsTheSupplierLinesOfThePeriod()
        {
            Products tea = Product(10), juice = Product(4);
            long supplier = Ledger("Supplier");
            // The supplier ledger is the party on the sales invoices. Its lines are tea 2 × 10 and
            // juice 3 × 4 in the first invoice, and tea 1 × 10 in the second.
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", supplier, true, (tea, 2, 10), (juice, 3, 4));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", supplier, false, (tea, 1, 10));
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", supplier, false, (tea, 9, 8));

            string total = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupedSalesSummary();
                report.Show();
                report.dtpDateFrom.Value = report.dtpTo.Value = DateTime.Today;
                report.cbSupplier.SelectedValue = supplier;
                report.chkSupplier.Checked = true;
                Get<Button>(report, "btnShow").PerformClick();
                // The pivot keeps its rows in a DataGridView stored in dGrid's private field
                // "table". Its columns are named "row|measure", such as "Grand Total|Qty".
                var pivot = (DataGridView)report.dGrid.GetType().GetField("table", Any).GetValue(report.dGrid);
                total = pivot.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[0].Value) == "Grand Total")
                    .Select(r => Dec(r.Cells["Grand Total|ValueCurrency"].Value).ToString("0.##") + "|" + Dec(r.Cells["Grand Total|Qty"].Value).ToString("0.##"))
                    .Single();
                report.Close();
            });
            // The sales value is 20 + 12 + 10 = 42 and the quantity is 2 + 3 + 1 = 6. The purchase
            // of 9 must not count.
            Assert.Equal("42|6", total);
        }
    
        // DAILY STATEMENT > SALES / PURCHASE (the day books of the software date, as their menu items open them): the totals
        // row grows by a new invoice's amount, on the party's side (dr for a sale, cr for a purchase).
        [Fact]
        public void TheDailyStatementsTotalTheDaysSalesAndPurchases()
        {
            // Reads the "Total" row of the voucher type's day book for the software date. The
            // codes and names are passed as the menu items give them. If there is no totals row
            // yet, it returns three zeros, so the before-and-after comparison still works on an
            // empty day.
            Func<string, string, decimal[]> daybook = (code, name) => Report(new frmDailyStatementVTypeRpt
            {
                VoucherType = code, VoucherTypeName = name, DateFrom = ZenbeVia.General.SoftwareDate, DateTo = ZenbeVia.General.SoftwareDate
            }, f => Rows(f).Where(r => Convert.ToString(r.Cells["VoucherNo"].Value) == "Total")
                .Select(r => new[] { Dec(r.Cells["Amount"].Value), Dec(r.Cells["dr"].Value), Dec(r.Cells["cr"].Value) }).SingleOrDefault() ?? new decimal[3]);
            // The totals are taken before anything is saved, so other vouchers of the day only
            // shift the baseline and do not break the test.
            decimal[] sales = daybook("V16406", "SALES"), purchases = daybook("V29313", "PURCHASE");
            long party = Ledger("Party");
            Products tea = Product(10);
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, false, (tea, 1, 10));
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 5, 8));

            // The sales add 3 × 10 + 1 × 10 = 40 to the amount and the dr side, whether cash or
            // credit, and cr stays as it was.
            Assert.Equal(new[] { sales[0] + 40, sales[1] + 40, sales[2] }, daybook("V16406", "SALES"));
            // The purchase adds 5 × 8 = 40 to the amount and the cr side, and dr stays as it was.
            Assert.Equal(new[] { purchases[0] + 40, purchases[1], purchases[2] + 40 }, daybook("V29313", "PURCHASE"));
        }
    
        // EXPIRY REPORT: a batch expiring in the period, with its stock valued at the purchase and the sales rate.
        [Fact]
        public void TheExpiryReportValuesTheStockOfTheBatchesExpiringInThePeriod()
        {
            Products tea = Product(10);   // its batch expires in a year
            long party = Ledger("Party");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 10, 8));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 4, 10));

            // Reads the "GRAND TOTAL:" row, which is labelled in MFG_DATE. That row carries the
            // purchase-rate value under WAREHOUSE_NAME and the sales-rate value under
            // STOCK_AMOUNT. When no row matches, the joined string is empty.
            Func<DateTime, string> expiring = to => Report(new frmExpiryReport
            {
                ProductID = tea.ProductID, ProductGroupID = -1, BrandID = -1, ProductCategoryID = -1, WarehouseID = -1, SupplierID = -1,
                SectionID = -1, Barcode = -1, FromDate = DateTime.Today, ToDate = to, StockValueMethod = "FIFO"
            }, f => string.Join(";", Rows(f).Where(r => Convert.ToString(r.Cells["MFG_DATE"].Value) == "GRAND TOTAL:")
                .Select(r => Dec(r.Cells["WAREHOUSE_NAME"].Value).ToString("0.##") + "|" + Dec(r.Cells["STOCK_AMOUNT"].Value).ToString("0.##"))));
            // Stock is 10 − 4 = 6, valued at 6 × 8 = 48 at the purchase rate and 6 × 10 = 60 at
            // the sales rate. The batch expires within the two-year window.
            Assert.Equal("48|60", expiring(DateTime.Today.AddYears(2)));
            // The batch expires in a year, which is outside a six-month window, so there is no
            // totals row at all.
            Assert.Equal("", expiring(DateTime.Today.AddMonths(6)));
        }
    
        // EXPIRY REPORT: refreshed for a period in which no batch expires, it shows no rows of the earlier period.
        [Fact]
        public void TheExpiryReportRefreshedForAnEmptyPeriodShowsNoRows()
        {
            Products tea = Product(10);   // its batch expires in a year
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", Ledger("Party"), false, (tea, 10, 8));

            int[] rows = Report(new frmExpiryReport
            {
                ProductID = tea.ProductID, ProductGroupID = -1, BrandID = -1, ProductCategoryID = -1, WarehouseID = -1, SupplierID = -1,
                SectionID = -1, Barcode = -1, FromDate = DateTime.Today, ToDate = DateTime.Today.AddYears(2), StockValueMethod = "FIFO"
            }, f =>
            {
                // The count is taken while the two-year period still includes the batch. ToDate is
                // then shortened and Refresh pressed on the same open form.
                int before = Rows(f).Count(r => !r.IsNewRow);
                ((frmExpiryReport)f).ToDate = DateTime.Today.AddMonths(6);
                ((frmExpiryReport)f).btnRefresh.PerformClick();
                return new[] { before, Rows(f).Count(r => !r.IsNewRow) };
            });
            // The first count must be positive; otherwise the empty second count would prove
            // nothing.
            Assert.NotEqual(0, rows[0]);
            Assert.Equal(0, rows[1]);
        }
    
        // EXPIRY REPORT > Options: the dialog opened with the report's product and valuation keeps them, and its Show reports
        // that product again.
        [Fact]
        public void TheExpiryReportOptionsKeepTheReportsProduct()
        {
            Products tea = Product(10);
            long shown = 0;
            Ui.Run(() =>
            {
                // The dialog starts with the product and FIFO valuation. The report its Show opens
                // must carry the same ProductID.
                var dialog = new frmExpiryReportDialog { ProductID = tea.ProductID, StockValueMethod = "FIFO" };
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                var report = Application.OpenForms.OfType<frmExpiryReport>().Last();
                shown = report.ProductID;
                report.Close();
                dialog.Close();
            });
            Assert.Equal(tea.ProductID, shown);
        }
    
        // INVENTORY SUMMARY: each book (voucher type and form) of the year's vouchers with the date it was first used.
        [Fact]
        public void TheInventorySummaryListsTheBooksOfTheYear()
        {
            // A new form name makes this voucher's book the only row with that FormType.
            string form = "FORM " + Fresh();
            Save(ZenbeVia.General.SALES_INVOICE, form, Ledger("Customer"), true, (Product(10), 1, 10));
            var rows = Report(new frmInventorySummaryReport(), f => Rows(f).Where(r => Convert.ToString(r.Cells["FormType"].Value) == form)
                .Select(r => r.Cells["Book"].Value + "|" + r.Cells["OpenDate"].Value).ToArray());
            // The book is "SALES" and the open date is today's date formatted as dd-MM-yyyy.
            Assert.Equal(new[] { "SALES|" + DateTime.Today.ToString("dd-MM-yyyy") }, rows);
        }

        // ADVANCED REPORTS > FAST MOVING PRODUCTS: a product's quantity sold in the period, the days it sold on and its
        // stock now.
        [Fact]
        public void TheFastMovingReportTotalsAProductsSalesAndDays()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 20, 8));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 4, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                // Type "Fast" makes the unsold products dialog open the fast moving report.
                var dialog = new frmUnsoldProductsDialog { Type = "Fast" };
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmFastMovingProducts>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["ProductName"].Value) == tea.ProductName)
                    .Select(r => Dec(r.Cells["SalesQty"].Value).ToString("0.##") + "|" + Dec(r.Cells["DaysSold"].Value) + "|" + Dec(r.Cells["QTY"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // Sold 3 + 4 = 7, on one day because both sales are today. Stock is 20 − 7 = 13.
            Assert.Equal(new[] { "7|1|13" }, rows);
        }

        // STOCK FLOW: a product's purchases, returns and sales of the period with their amounts, and the closing stock.
        [Fact]
        public void TheStockFlowRunsAProductsStockFromItsVouchers()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 10, 8));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));
            Save(ZenbeVia.General.VOUCHER_PURCHASE_RETURN, "PURCHASE RETURN", party, false, (tea, 2, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmStockFlowDialoge();
                dialog.Show();
                // Ticking chkPCode and typing the product code limits the report to this product.
                Get<CheckBox>(dialog, "chkPCode").Checked = true;
                Get<Control>(dialog, "txtProductCode").Text = tea.ProductCode;
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmStockFlowReport>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["ProductName"].Value) == tea.ProductName)
                    .Select(r => string.Join("|", new[] { "PurQty", "PurVal", "PRetQty", "PRetVal", "SaleQty", "SaleVal", "ClQty" }
                        .Select(c => Dec(r.Cells[c].Value).ToString("0.##")))).ToArray();
                report.Close();
            });
            // Purchased 10 worth 80, returned 2 worth 2 × 8 = 16, sold 3 worth 30. Closing stock
            // is 10 − 2 − 3 = 5.
            Assert.Equal(new[] { "10|80|2|16|3|30|5" }, rows);
        }

        // STOCK FLOW's Refresh: the report runs its query again with the dialog's filters, so a sale saved since shows.
        [Fact]
        public void TheStockFlowsRefreshShowsASaleSavedSince()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 3, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmStockFlowDialoge();
                dialog.Show();
                Get<CheckBox>(dialog, "chkPCode").Checked = true;
                Get<Control>(dialog, "txtProductCode").Text = tea.ProductCode;
                Get<Button>(dialog, "btnShow").PerformClick();
                var report = Application.OpenForms.OfType<frmStockFlowReport>().Last();
                // The second sale is saved while the report is already open. Only Refresh can
                // bring it in, taking the sold quantity from 3 to 3 + 4 = 7.
                Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 4, 10));
                report.btnRefresh.PerformClick();
                // Every row with a product name is kept. Since the dialog filtered on this
                // product's code, exactly one row, tea's, is expected.
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["ProductName"].Value) != "")
                    .Select(r => r.Cells["ProductName"].Value + "|" + Dec(r.Cells["SaleQty"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { tea.ProductName + "|7" }, rows);
        }

        // Sales-Reports > Brandwise Sales Report (the pivot by product and month): a product's sales amount of the period.
        [Fact]
        public void TheBrandwiseSalesPivotTotalsAProductsSales()
        {
            Products tea = Product(10);
            long party = Ledger("Party");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 2, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, false, (tea, 3, 10));
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", party, false, (tea, 9, 8));

            string[] totals = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportValueBased();
                report.Show();
                // The same hidden "table" grid as in the other pivot windows. Rows are keyed by
                // product code in the first cell.
                var pivot = (DataGridView)report.dGrid.GetType().GetField("table", Any).GetValue(report.dGrid);
                totals = pivot.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[0].Value) == tea.ProductCode)
                    .Select(r => Dec(r.Cells["Grand Total|SALESAMOUNT"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // Sales of 2 × 10 + 3 × 10 = 50. The purchase of 9 × 8 must not count.
            Assert.Equal(new[] { "50" }, totals);
        }

        // Sales-Reports > Salesman Wise Sales: a salesman's sales of the period, what was collected on them and what stays
        // on credit (the closing balance).
        [Fact]
        public void TheSalesmanReportTotalsASalesmansSalesAndCollection()
        {
            Products tea = Product(10);
            long party = Ledger("Customer");
            string code = "S" + Fresh();
            // A new employee with EmpType '3' serves as the salesman. The ID is read back by the
            // unique code.
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName, EmpType) VALUES (" + ZenbeVia.General.BRANCHID + ", '" + code + "', 'SALESMAN " + code + "', '3')");
            long salesman = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeCode = '" + code + "'").Tables[0].Rows[0][0]);
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, false, 0, salesman, (tea, 5, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, 0, salesman, (tea, 2, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", party, true, (tea, 1, 10));   // no salesman

            var rows = Report(new frmSalesManWiseSalesAndCollectionReport(), f => Rows(f).Where(r => Convert.ToString(r.Cells["SalesManCode"].Value) == code)
                .Select(r => string.Join("|", new[] { "Opening", "Sales", "Collection", "Closing" }.Select(c => Dec(r.Cells[c].Value).ToString("0.##")))).ToArray());
            // Opening 0, sales 50 + 20 = 70, collection 20 from the cash invoice, closing 70 − 20
            // = 50. The third invoice has no salesman and must be left out.
            Assert.Equal(new[] { "0|70|20|50" }, rows);
        }

        // Job Track's Save with an amount that is not a number: the window says so and stays open, as with an empty amount.
        [Fact]
        public void JobTrackRefusesAnAmountThatIsNotANumber()
        {
            string said = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmJobTracking();
                form.Show();
                Get<TextBox>(form, "txtInvoiceNumber").Text = "1";
                Get<TextBox>(form, "txtAmount").Text = "ten";
                // The save handler is called directly with a null sender. The message it puts in
                // lblMessage is read before the form closes.
                form.GetType().GetMethod("btnSave_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                said = Get<Control>(form, "lblMessage").Text;
                form.Close();
            });
            Assert.Equal("Invalid Invoice Number or Amount!", said);
        }

        // Sales-Reports > Job Tracking Report > Only Jobtarck: the invoices given to an employee in job tracking, those not
        // delivered under Assigned, those of a finished job under Finished.
        [Fact]
        public void TheJobTrackReportListsAssignedAndFinishedInvoices()
        {
            Products tea = Product(10);
            long party = Ledger("Customer");
            string code = "J" + Fresh();
            // This employee has no EmpType. It is matched in the reports by the name "DRIVER "
            // plus the code.
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (" + ZenbeVia.General.BRANCHID + ", '" + code + "', 'DRIVER " + code + "')");
            string employee = ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeCode = '" + code + "'").Tables[0].Rows[0][0].ToString();
            // assigned picks the constructor's mode. Each mode lists the Amount of every row for
            // this employee.
            Func<bool, string[]> listed = assigned => Report(new frmJobTrackingReports(assigned), f => Rows(f)
                .Where(r => Convert.ToString(r.Cells["Employee"].Value) == "DRIVER " + code)
                .Select(r => Dec(r.Cells["Amount"].Value).ToString("0.##")).ToArray());
            // Job Track: an invoice given to the employee by its number and his job finished, then another given.
            foreach (var (qty, finish) in new[] { (1, true), (2, false) })
            {
                // The voucher form is saved as an empty string. The invoice number typed into Job
                // Track is read back from the database because Save returns only the ID.
                long id = Save(ZenbeVia.General.SALES_INVOICE, "", party, true, (tea, qty, 10));
                Ui.Run(() =>
                {
                    var form = new JalroNia.Inventory.Transactions.frmJobTracking();
                    form.Show();
                    Get<TextBox>(form, "txtInvoiceNumber").Text = ZenbeVia.DB.ExecuteQuery("SELECT VoucherNumber FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0].ToString();
                    Get<TextBox>(form, "txtAmount").Text = (qty * 10).ToString();
                    Get<TextBox>(form, "txtEmployeeID").Text = employee;
                    form.GetType().GetMethod("btnSave_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                    // The first invoice (qty 1, amount 10) is also finished by the same employee.
                    // The second (qty 2, amount 20) stays assigned.
                    if (finish)
                    {
                        Get<TextBox>(form, "txtEmployeeIDFinish").Text = employee;
                        form.GetType().GetMethod("btnFinishJob_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                    form.Close();
                });
            }
            // Assigned holds only the unfinished invoice's 20, and Finished holds only the 10.
            Assert.Equal(new[] { "20" }, listed(true));
            Assert.Equal(new[] { "10" }, listed(false));
            // The job-track display (shortcut code JOB_TRACKING_REPORT) shows the same in its two grids.
            Assert.Equal(new[] { "Assigned:20", "Finished:10" }, Report(new JobTrackDisplayReport(), f => new[] { "Assigned", "Finished" }
                .SelectMany(g => Get<DataGridView>(f, "dgv" + g).Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Employee"].Value) == "DRIVER " + code)
                    .Select(r => g + ":" + Dec(r.Cells["Amount"].Value).ToString("0.##"))).ToArray()));
        }

        // The job-track display's minute refresh: a branch's last assigned job, once finished, leaves the Assigned grid.
        [Fact]
        public void TheJobTrackDisplayDropsTheLastAssignedJobOnRefresh()
        {
            // The branch ID is replaced with 900000 plus the invoice ID, which differs for each
            // new invoice. This way the tracking row below is the branch's only job.
            long id = Save(ZenbeVia.General.SALES_INVOICE, "", Ledger("Customer"), true, (Product(10), 1, 10)), branch = ZenbeVia.General.BRANCHID;
            ZenbeVia.General.BRANCHID = 900000 + id;   // a branch whose one job is this invoice's
            try
            {
                ZenbeVia.DB.ExecuteQuery("INSERT INTO tblJobTracking (BranchID, InvTransactionMasterID, InvoiceNumber) VALUES (@branch, @id, 1)",
                    new object[,] { { "@branch", ZenbeVia.General.BRANCHID }, { "@id", id } });
                // Select is lazy, but ToArray runs it while the display is still open: first a
                // tick with the job assigned, expecting 1 row, then the job is finished and a
                // second tick is run, expecting 0 rows.
                Assert.Equal(new[] { 1, 0 }, Report(new JobTrackDisplayReport(), f => new[] { false, true }.Select(finish =>
                {
                    // spFinishJobSlip runs with this branch and employee 0 before the timer
                    // handler reloads the grid.
                    if (finish) ZenbeVia.DB.ExecuteQuery_SP("spFinishJobSlip", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@EmployeeID", 0 } });
                    f.GetType().GetMethod("tmrJobTrack_Tick", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    return Get<DataGridView>(f, "dgvAssigned").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                }).ToArray()));
            }
            finally { ZenbeVia.General.BRANCHID = branch; }
        }

        // Hotel Reports > Daily Summary Report (DSR2, the pivot of the day's sales): today's amount grows by a new invoice's.
        [Fact]
        public void TheDailySummaryPivotTotalsTheDaysSales()
        {
            // Reads today's "Grand Total|Amount" from the pivot, matching the day by a dd-MM-yyyy
            // string in the second cell. SingleOrDefault gives 0 when today has no row yet.
            Func<decimal> today = () =>
            {
                decimal amount = 0;
                Ui.Run(() =>
                {
                    var report = new JalroNia.Inventory.Reports.DevExpressReports.frmDailySummaryReports();
                    report.Show();
                    var pivot = (DataGridView)report.dGrid.GetType().GetField("table", Any).GetValue(report.dGrid);
                    amount = pivot.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[1].Value) == DateTime.Today.ToString("dd-MM-yyyy"))
                        .Select(r => Dec(r.Cells["Grand Total|Amount"].Value)).SingleOrDefault();
                    report.Close();
                });
                return amount;
            };
            decimal before = today();
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, (Product(10), 3, 10));
            // A difference check: one new invoice of 3 × 10 must raise today's amount by exactly
            // 30, whatever else was sold today.
            Assert.Equal(before + 30, today());
        }

        // ITEMS USED FOR SERVICES: its dialog opens with the service products to choose from, not the other items.
        [Fact]
        public void TheItemsUsedForServiceDialogListsTheServices()
        {
            Products tea = Product(10);
            string code = "SV" + Fresh();
            // A product of ItemType "Service" with a sales price only. Tea stays an ordinary
            // inventory item, used to check the other side of the filter.
            var service = new Products
            {
                ProductCode = code, ProductName = "SERVICE " + code, ItemType = "Service", BatchCriteria = "None", CanSale = true,
                StdSalesPrice = 25, MannualBarcode = "B" + code, BasicUnitID = 1, IsActive = true, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(service.SaveProducts() > 0);

            string[] listed = null;
            Ui.Run(() =>
            {
                var dialog = new frmItemsUsedForServiceDialog();
                dialog.Show();
                // The combo's items are expected to be DataRowViews from a bound table. The Cast
                // throws if they are anything else.
                listed = Get<ComboBox>(dialog, "cbService").Items.Cast<System.Data.DataRowView>().Select(r => Convert.ToString(r["ProductName"])).ToArray();
                dialog.Close();
            });
            Assert.Contains(service.ProductName, listed);
            Assert.DoesNotContain(tea.ProductName, listed);
        }

        // Hotel Reports > Daily Summary Report (DSR), report type Product Wise Sales Summary: a product's quantity and
        // amount over the day's invoices.
        [Fact]
        public void TheRestaurantDailySummaryTotalsEachProductsSales()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 1, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmRestaurantDailySummaryReport();
                report.Show();
                Get<ComboBox>(report, "cbReportType").Text = "Product Wise Sales Summary";
                Get<Button>(report, "btnShow").PerformClick();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["Item"].Value) == tea.ProductName)
                    .Select(r => Dec(r.Cells["Qty"].Value).ToString("0.##") + "|" + Dec(r.Cells["Amount"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // The product's two invoices, 2 + 1 = 3 and 20 + 10 = 30, are expected as a single
            // grouped row.
            Assert.Equal(new[] { "3|30" }, rows);
        }
        // ADVANCED REPORTS > UNSOLD PRODUCTS from the main window's menu: a product bought today and not sold is listed with
        // its stock and supplier; one bought and sold today is not.
        [Fact]
        public void TheUnsoldReportListsABoughtProductThatDidNotSell()
        {
            Products tea = Product(10), juice = Product(4);
            long supplier = Ledger("Supplier");
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", supplier, false, (tea, 6, 8), (juice, 5, 3));
            // Juice is bought 5 and sold 1, so it must not appear as unsold. Tea's 6 bought and
            // none sold should be listed.
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", Ledger("Customer"), true, (juice, 1, 4));

            // This runs in ReportMenus' own domain. Only the row strings come back from it.
            string[] rows = ReportMenus.Run(m => m.Unsold(tea.ProductName, juice.ProductName));
            // The supplier's name is read from tblAccLedger because Ledger returns only the new
            // ID.
            Assert.Equal(new[] { tea.ProductName + "|6|" + Convert.ToString(ZenbeVia.DB.ExecuteQuery(
                "SELECT LedgerName FROM tblAccLedger WHERE LedgerID = " + supplier).Tables[0].Rows[0][0]) }, rows);
        }

        // The unsold products report's last row totals the listed products' quantities.
        [Fact]
        public void TheUnsoldReportTotalsTheQuantities()
        {
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", Ledger("Supplier"), false, (Product(10), 6, 8));
            string total = null, sum = null;
            Ui.Run(() =>
            {
                var report = new frmUnsoldProducts { FromDate = DateTime.Today, ToDate = DateTime.Today, FromDateSales = DateTime.Today, ToDateSales = DateTime.Today };
                report.Show();
                DataGridViewRow[] rows = Rows(report).Where(r => !r.IsNewRow).ToArray();
                // Every row except the last is summed as a double and formatted with the program's
                // numeric format. The result must match, as text, the last row's Qty cell exactly.
                sum = rows.Take(rows.Length - 1).Sum(r => (double)Dec(r.Cells["Qty"].Value)).ToString(ZenbeVia.General.GetNumericFormat());
                total = Convert.ToString(rows.Last().Cells["Qty"].Value);
                report.Close();
            });
            Assert.Equal(sum, total);
        }

        // Sales-Reports > Pending Order Report: the dialog's type Sales Order; a sales order's lines with their quantity, amount
        // and profit (over the purchase rate), and the totals row.
        [Fact]
        public void ThePendingOrderReportListsASalesOrdersLines()
        {
            Products tea = Product(10), juice = Product(5);
            // A credit sales order: tea 3 × 10 bought at 8, and juice 2 × 5 bought at 4.
            Save(ZenbeVia.General.SALES_ORDER, "SALES ORDER", Ledger("Customer"), false, (tea, 3, 10), (juice, 2, 5));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmPendingSalesOrderReportDialog();
                dialog.Show();
                // Index 0 of cbVoucherType is the sales order type chosen here.
                dialog.cbVoucherType.SelectedIndex = 0;
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmPendingSOReport>().Last();
                rows = Rows(report).Where(r => new[] { tea.ProductName, juice.ProductName }.Contains(Convert.ToString(r.Cells["Product"].Value)))
                    .Select(r => Dec(r.Cells["QTY"].Value).ToString("0.##") + "|" + Dec(r.Cells["Amount"].Value).ToString("0.##") + "|" + Dec(r.Cells["Profit"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // Profit is measured over the purchase rate. Tea gives (10 − 8) × 3 = 6 and juice
            // gives (5 − 4) × 2 = 2, with amounts 30 and 10.
            Assert.Equal(new[] { "3|30|6", "2|10|2" }, rows);
        }

        // Itemwise Summary > BRANDWISE MODELWISE SALES (the quantity pivot by customer and month): a customer's quantity and
        // amount of the period.
        [Fact]
        public void TheBrandwiseModelwisePivotTotalsACustomersQuantity()
        {
            Products tea = Product(10), juice = Product(4);
            long customer = Ledger("Customer");
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, true, (tea, 2, 10), (juice, 1, 4));
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, false, (tea, 3, 10));

            string[] totals = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupingSalesSummaryReportQtyBased();
                report.Show();
                var pivot = (DataGridView)report.dGrid.GetType().GetField("table", Any).GetValue(report.dGrid);
                // Pivot rows are keyed by the customer's ledger ID as text. The quantity is read
                // from the column named "Grand Total|ItemCode" and the amount from "Grand
                // Total|Description".
                totals = pivot.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[0].Value) == customer.ToString())
                    .Select(r => Dec(r.Cells["Grand Total|ItemCode"].Value).ToString("0.##") + "|" + Dec(r.Cells["Grand Total|Description"].Value).ToString("0.##")).ToArray();
                report.Close();
            });
            // The quantity is 2 + 1 + 3 = 6 and the amount is 20 + 4 + 30 = 54 across both
            // invoices.
            Assert.Equal(new[] { "6|54" }, totals);
        }

        // The main window in a domain of its own (its start changes WinForms' state), logged in, opening a report by its menu.
        public sealed class ReportMenus : InDomain
        {
            /// <summary>
            /// Passes "JalroNia" and the call on to InDomain's Run.
            /// </summary>
            public static T Run<T>(Func<ReportMenus, T> call) => Run("JalroNia", call);

            // The Unsold Products menu's dialog, Show; the report's rows of the products named: product|qty|supplier.
            public string[] Unsold(params string[] products)
            {
                // Static state is separate in this domain, so the constructor is run here to
                // repeat the login and the settings load.
                new InventoryReportTests();
                string[] rows = null;
                Ui.Run(() =>
                {
                    var main = new JalroNia.frmMain("admin");
                    ZenbeVia.General.IsForce_Close = true;
                    // The ?. skips SetValue when the main window has no field named Exiting, so
                    // the line does not throw there. Both flags are set before Show.
                    main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                    main.Show();
                    // The menu handler is called directly. The dialog it opens is then the last
                    // frmUnsoldProductsDialog in OpenForms, and its Show opens the report.
                    main.GetType().GetMethod("unsoldProductsToolStripMenuItem_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                    Get<Button>(Application.OpenForms.OfType<frmUnsoldProductsDialog>().Last(), "btnShow").PerformClick();
                    Form report = Application.OpenForms.OfType<frmUnsoldProducts>().Last();
                    // Only rows of the named products are kept, as product|qty|supplier, with the
                    // quantity normalised by "0.##".
                    rows = Rows(report).Where(r => products.Contains(Convert.ToString(r.Cells["Product"].Value)))
                        .Select(r => r.Cells["Product"].Value + "|" + Dec(r.Cells["Qty"].Value).ToString("0.##") + "|" + r.Cells["Supplier"].Value).ToArray();
                    report.Close();
                    main.Hide();   // (closing the main window ends the program)
                });
                return rows;
            }
        }
    }
}
