using System;
using System.Collections;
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
    // The inventory reports that stopped for want of a procedure (party-wise and month-wise party summaries, branch transfers, product summary, the
    // VAT transaction summary and return, the credit purchase summary), each through the window its menu item opens, on
    // vouchers saved through the shared classes as the voucher windows save them, logged in as the administrator.
    public class InventorySummaryReportTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Random random = new Random(Guid.NewGuid().GetHashCode());

        public InventorySummaryReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A branch of its own (the transfers' other side) that no voucher of the shared test database names yet, removed by the caller.
        static long Branch()
        {
            long id;
            do id = 20000 + random.Next(1, 70000);
            while (Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvTransactionMaster WHERE BranchID = @ID OR RefBranchID = @ID",
                new object[,] { { "@ID", id } }).Tables[0].Rows[0][0]) > 0);
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblBranch (BranchID, CompanyID, BranchCode, BranchName) VALUES (" + id + ", 1, 'B" + id + "', 'Branch " + id + "')");
            return id;
        }

        // A voucher's header and lines as the voucher windows save them (SaveMaster, then SaveDetails per line), with vat %
        // on top of each line's amount, on the date and in the branch given (a transfer names its other branch in refBranch
        // and the transfer it receives in refMaster); its ID and prefix.
        class Voucher
        {
            public string Type, Form = "", Prefix = "V" + Fresh();
            public long Party, Branch, RefMaster;
            public int RefBranch;
            public bool Cash = true;
            public double Vat;
            public DateTime Date = DateTime.Today;

            public long Save(params (Products p, double qty, double rate)[] lines)
            {
                double total = lines.Sum(l => l.qty * l.rate * (1 + Vat / 100)), vat = lines.Sum(l => l.qty * l.rate * Vat / 100);
                string shownPrefix = Prefix;
                long number = 1;
                ZenbeVia.General.getLastVoucherNumber(Form, Type, Prefix, true, ref shownPrefix, ref number);
                long id = new InventoryTransactionMaster
                {
                    TransactionDate = Date, Address1 = "", PartyName = "", LedgerID = Party, InventoryLedgerID = Party, BranchID = Branch,
                    VoucherNumber = number.ToString(), VoucherPrefix = Prefix, VoucherForm = Form, VoucherType = Type, FromWarehouseID = 1,
                    OrderDate = Date, QuotationDate = Date, PurchaseInvoiceDate = Date, DeliveryDate = Date, DueDate = Date, DespatchDate = Date,
                    TotalGross = total - vat, VatAmount = vat, GrandTotal = total, CashAmt = Cash ? total : 0, CreditAmt = Cash ? 0 : total,
                    CashOrCredit = Cash ? "CASH" : "CREDIT", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1,
                    RefBranchID = RefBranch, RefInvTransactionMasterID = RefMaster
                }.SaveMaster();
                Assert.True(id > 1);
                var line = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = Type, BranchID = Branch };
                foreach (var (p, qty, rate) in lines)
                {
                    line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = 1;
                    line.UnitPrice = line.RateWithTax = rate; line.GrossValue = line.NetValue = qty * rate;
                    line.VatPercentage = Vat; line.TotalVatAmount = qty * rate * Vat / 100; line.NetAmount = qty * rate + line.TotalVatAmount;
                    line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = Party; line.TransDate = Date;
                    Assert.True(line.SaveDetails() > 0);
                }
                return id;
            }
        }

        static T Get<T>(object f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        static DataGridViewRow[] Rows(Form f, string grid = "dgvReport") => Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();

        static string Num(object v) => Convert.ToDecimal(ZenbeVia.General.Val(v)).ToString("0.##");

        // Sales-Reports > Party Wise Sales Report: its dialog's Show lists the customer's invoices of the month (total and
        // quantity) and its net sales, less the returns.
        [Fact]
        public void ThePartyWiseSummaryTotalsACustomersInvoicesLessReturns()
        {
            Products tea = Product(10), juice = Product(4);
            long customer = Ledger("Customer");
            string name = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT LedgerName FROM tblAccLedger WHERE LedgerID = " + customer).Tables[0].Rows[0][0]);
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = customer }.Save((tea, 2, 10), (juice, 3, 4));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = customer, Cash = false }.Save((juice, 5, 4));
            new Voucher { Type = ZenbeVia.General.VOUCHER_SALES_RETURN, Form = "SALES RETURN", Party = customer }.Save((juice, 1, 4));
            new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = customer }.Save((tea, 9, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmPartyWiseSummaryReportDialog { VoucherType = JalroNia.VchType.SalesInvoice };
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmGroupingPartySalesSummaryReportValueBased>().Last();
                rows = Rows(report).Where(r => Convert.ToString(r.Cells["lgPartyName"].Value) == name)
                    .Select(r => Num(r.Cells["lgPartyType"].Value) + "|" + Num(r.Cells["tqty"].Value) + "|" + Num(r.Cells["lcNetSales"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "52|10|48" }, rows);
        }

        // Sales-Reports > Party Month Wise Summary (the pivot): with the customer picked in its GroupName filter, the day's
        // credit bills head the row and the cash bills are totalled.
        [Fact]
        public void ThePartyMonthWisePivotSplitsACustomersCashAndCreditBills()
        {
            Products tea = Product(10);
            long customer = Ledger("Customer");
            string name = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT LedgerName FROM tblAccLedger WHERE LedgerID = " + customer).Tables[0].Rows[0][0]);
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = customer }.Save((tea, 2, 10));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = customer }.Save((tea, 1, 10));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = customer, Cash = false }.Save((tea, 7, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmGroupingPartySalesSummaryReportValueBased("S");
                report.Show();
                var boxes = (IDictionary)report.dGrid.GetType().GetField("filterBoxes", Any).GetValue(report.dGrid);
                var party = boxes.Keys.Cast<object>().Single(f => (string)f.GetType().GetProperty("FieldName").GetValue(f) == "GroupName");
                ((ComboBox)boxes[party]).SelectedItem = name;
                var pivot = (DataGridView)report.dGrid.GetType().GetField("table", Any).GetValue(report.dGrid);
                rows = pivot.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells[0].Value + "|" + Num(r.Cells[1].Value) + "|" + Num(r.Cells["Grand Total|Cash Amt."].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { ZenbeVia.General.BRANCHID + "|70|30", "Grand Total|0|30" }, rows);
        }

        // STOCK JOURNALS > BRANCH TRANSFER OUT: its dialog's Show, for the branch chosen, lists the lines of the transfers
        // that went there under the branch, then the branch's total.
        [Fact]
        public void TheBranchTransferReportListsTheLinesSentToABranch()
        {
            Products tea = Product(10), juice = Product(4);
            long other = Branch();
            try
            {
                new Voucher { Type = "BTO", RefBranch = (int)other }.Save((tea, 4, 8), (juice, 2, 5));
                new Voucher { Type = "BTO", RefBranch = (int)ZenbeVia.General.BRANCHID }.Save((tea, 9, 8));   // to another branch

                string[] rows = null;
                Ui.Run(() =>
                {
                    var dialog = new frmBranchTransferDlg { VType = "BTO" };
                    dialog.Show();
                    dialog.dtpFrom.Value = dialog.dtpTo.Value = DateTime.Today;
                    Get<CheckBox>(dialog, "chkBranch").Checked = true;
                    dialog.cbBranch.SelectedValue = other;
                    Get<Button>(dialog, "btnShow").PerformClick();
                    Form report = Application.OpenForms.OfType<frmBranchTransferReport>().Last();
                    rows = Rows(report).Select(r => r.Cells["ToBranch"].Value + "|" + r.Cells["Description"].Value + "|" + Num(r.Cells["Qty"].Value)
                        + "|" + Num(r.Cells["NetAmt"].Value)).ToArray();
                    report.Close();
                });
                Assert.Equal(new[] { "Branch " + other + "||0|0", "|" + tea.ProductName + "|4|32", "|" + juice.ProductName + "|2|10",
                    "Total||6|42", "Grand Total||6|42" }, rows);
            }
            finally { ZenbeVia.DB.ExecuteQuery("DELETE FROM tblBranch WHERE BranchID = " + other); }
        }

        // STOCK JOURNALS > BRANCH TRANSFER TRANSIT ("T") and BRANCH TRANSFER IN PENDING ("I"): the transfers out of the
        // branch, and those sent to it, that no transfer in has received yet.
        [Fact]
        public void TheBranchTransferSummaryListsTheTransfersNotYetReceived()
        {
            Products tea = Product(10);
            long other = Branch();
            try
            {
                new Voucher { Type = "BTO", RefBranch = (int)other }.Save((tea, 4, 8));
                long received = new Voucher { Type = "BTO", RefBranch = (int)other }.Save((tea, 1, 8));
                new Voucher { Type = "BTI", Branch = other, RefBranch = (int)ZenbeVia.General.BRANCHID, RefMaster = received }.Save((tea, 1, 8));
                new Voucher { Type = "BTO", Branch = other, RefBranch = (int)ZenbeVia.General.BRANCHID }.Save((tea, 3, 5));

                Func<string, string[]> summary = type =>
                {
                    string[] rows = null;
                    Ui.Run(() =>
                    {
                        var report = new frmBranchTransferSummaryReport(type);
                        report.Show();
                        rows = Rows(report).Where(r => Convert.ToString(r.Cells["Branch"].Value) == "Branch " + other)
                            .Select(r => Num(r.Cells["Amount"].Value)).ToArray();
                        report.Close();
                    });
                    return rows;
                };
                Assert.Equal(new[] { "32" }, summary("T"));
                Assert.Equal(new[] { "15" }, summary("I"));
            }
            finally { ZenbeVia.DB.ExecuteQuery("DELETE FROM tblBranch WHERE BranchID = " + other); }
        }

        // PRODUCT SUMMARY: the product chosen and shown, its Sales tab lists its invoices and its Stock Ledger tab runs the
        // batch's balance down the purchase and the sales.
        [Fact]
        public void TheProductSummaryListsAProductsSalesAndItsStockLedger()
        {
            Products tea = Product(10);
            long party = Ledger("Customer");
            new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = party, Cash = false }.Save((tea, 10, 8));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = party }.Save((tea, 3, 10));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = party }.Save((tea, 2, 11));

            string[] sales = null, ledger = null;
            Ui.Run(() =>
            {
                var report = new frmProductSummaryRpt();
                report.Show();
                var products = Get<ComboBox>(report, "cbProducts");
                products.SelectedValue = tea.ProductID;
                Get<Button>(report, "btnShow").PerformClick();
                var tabs = Get<TabControl>(report, "tabProducts");
                tabs.SelectedTab = Get<TabPage>(report, "tbSales");
                sales = Rows(report, "dgvSales").Select(r => Num(r.Cells["Qty"].Value) + "|" + Num(r.Cells["Rate"].Value)).ToArray();
                tabs.SelectedTab = Get<TabPage>(report, "tbStockLedger");
                ledger = Rows(report, "dgvStockLedger").Select(r => r.Cells["TranType"].Value + "|" + Num(r.Cells["Balance"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "3|10", "2|11", "0|0" }, sales);   // the two invoices, then the totals row
            Assert.Equal(new[] { "OPENING|0", "PURCHASE|10", "SALES|7", "SALES|5", "|0" }, ledger);
        }

        // TAX REPORTS > PURCHASE VAT TRANSACTION SUMMARY REPORT: its dialog's Show (input tax) lists a purchase with its
        // amount and VAT, and not a sale.
        [Fact]
        public void TheVatTransactionSummaryListsAPurchasesAmountAndVat()
        {
            Products tea = Product(10);
            long supplier = Ledger("Supplier");
            var purchase = new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = supplier, Cash = false, Vat = 5 };
            purchase.Save((tea, 10, 8), (tea, 2, 5));
            var sale = new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = supplier, Vat = 5 };
            sale.Save((tea, 1, 10));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmVATTransactionSummaryReportDialog();
                dialog.Show();
                dialog.dtpDateFrom.Value = dialog.dtpDateTo.Value = DateTime.Today;
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmVATTransactionSummaryReport>().Last();
                rows = Rows(report).Where(r => new[] { purchase.Prefix, sale.Prefix }.Contains(Convert.ToString(r.Cells["Voucher No"].Value).Split(' ')[0]))
                    .Select(r => r.Cells["Invoice No"].Value + "|" + Num(r.Cells["Invoice Amount"].Value) + "|" + Num(r.Cells["VAT"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "PURCHASE PURCHASE INVOICE|94.5|4.5" }, rows);
        }

        // The same report on input tax (its dialog's default) is titled the input report.
        [Fact]
        public void TheVatTransactionSummaryOfInputTaxIsTitledInput()
        {
            string title = null;
            Ui.Run(() =>
            {
                var dialog = new frmVATTransactionSummaryReportDialog();
                dialog.Show();
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmVATTransactionSummaryReport>().Last();
                title = report.Text;
                report.Close();
            });
            Assert.Equal("VAT Input Summary Report", title);
        }

        // TAX REPORTS > VAT RETURN REPORT (FTA): for a day of its own, each row its own category, so the totals count a sale
        // once: the 5% sales (less a return) and the zero-rated sale make the total sales, the 5% purchase the total purchase.
        [Fact]
        public void TheVatReturnTotalsTheSalesAndPurchasesOfThePeriod()
        {
            Products tea = Product(10);
            long party = Ledger("Customer");
            DateTime day = AccountsInventoryReportTests.Day();   // a day that no inventory voucher of the shared test database holds yet
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = party, Vat = 5, Date = day }.Save((tea, 10, 10));
            new Voucher { Type = ZenbeVia.General.SALES_INVOICE, Form = "SALES INVOICE", Party = party, Date = day }.Save((tea, 2, 10));
            new Voucher { Type = ZenbeVia.General.VOUCHER_SALES_RETURN, Form = "SALES RETURN", Party = party, Vat = 5, Date = day }.Save((tea, 1, 10));
            new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = party, Vat = 5, Date = day }.Save((tea, 4, 8));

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
            Assert.Equal(new[] { "0|4.5", "90|0", "20|0", "110|4.5", "0|1.6", "32|0", "32|1.6", "0|2.9" }, rows);   // each sale counted once
        }

        // Purchase-Reports > CREDIT PURCHASE SUMMARY: its dialog's Show lists a supplier's credit purchase with its
        // quantity and amounts, and not the cash one.
        [Fact]
        public void TheCreditPurchaseSummaryListsOnlyCreditPurchases()
        {
            Products tea = Product(10), juice = Product(4);
            long supplier = Ledger("Supplier");
            var credit = new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = supplier, Cash = false, Vat = 5 };
            credit.Save((tea, 4, 8), (juice, 2, 5));
            var cash = new Voucher { Type = ZenbeVia.General.PURCHASE, Form = "PURCHASE INVOICE", Party = supplier };
            cash.Save((tea, 1, 8));

            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmCrediPurchaseSummDialouge(false);
                dialog.Show();
                dialog.dtpFromDate.Value = dialog.dtpToDate.Value = DateTime.Today;
                Get<Button>(dialog, "btnShow").PerformClick();
                Form report = Application.OpenForms.OfType<frmCrediPurchaseSummary>().Last();
                rows = Rows(report).Where(r => new[] { credit.Prefix, cash.Prefix }.Contains(Convert.ToString(r.Cells["clmVchNo"].Value).Split(' ')[0]))
                    .Select(r => Num(r.Cells["clmQty"].Value) + "|" + Num(r.Cells["clmAmt"].Value) + "|" + Num(r.Cells["clmTexAmt"].Value)
                        + "|" + Num(r.Cells["clmTotAmt"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "6|42|2.1|44.1" }, rows);
        }
    }
}
