using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The period closing (shortcut code OPENING_DATE) and bill management's own jobs (System > Bill Management),
    // each through its window, in a branch of its own (made with its administrator, as Company / Branches makes one), so that
    // what they remove and renumber is only the vouchers the test saved there.
    public class PeriodClosingBillTests
    {
        static string Fresh() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        // A new branch and its administrator's user id; the password, which no other user has, is the code.
        static long[] NewBranch(out string password)
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string code = "C" + Fresh().Substring(0, 6), admin = "adm" + Fresh();
            long id = new JalroNia.General.Classes.Branch
            {
                CompanyID = 1, BranchCode = code, BranchName = "Branch " + code, City = "Town", UserName = admin, Password = code,
                FinancialYearFrom = new DateTime(DateTime.Today.Year, 1, 1), FinancialYearTo = new DateTime(DateTime.Today.Year, 12, 31)
            }.Save();
            Assert.True(id > 10001);
            long user = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT UserID FROM tblUsers WHERE UserName = '" + admin + "'").Tables[0].Rows[0][0]);
            password = code;
            return new[] { id, user };
        }

        // Period closing: a purchase of 10 and a sale of 3 of a product, a receipt of 30 from a customer and 20 of income before
        // the closing date, a sale of 1 after it. The closing carries the product's 7 and the ledgers' balances (cash 50 Dr, the
        // customer 30 Cr) into opening entries on the closing date, removes the vouchers before it and closes the day before;
        // the stock (6) and the balances stay as they were, but for the income, removed into suspense. Unticked backup is
        // refused first.
        [Fact]
        public void PeriodClosingCarriesTheBalancesIntoOpeningEntries()
        {
            long[] branch = NewBranch(out string password);
            string[] r = InDomain.Run<PeriodClosingBillWindows, string[]>("JalroNia", w => w.PeriodClosing(branch[0], branch[1], password));
            Assert.Contains("You are not checked in backup.", r[0]);
            Assert.Contains("All Closing Entry Saved Sucessfully", r[0]);
            Assert.Equal("0|0", r[1]);                    // inventory and accounting vouchers left before the closing date
            Assert.Equal("OJ|7|7|56", r[2]);              // the opening entry: its line's quantity, inward stock and value (8 each)
            Assert.Equal("6", r[3]);                      // the batch's stock
            Assert.Equal("50|-30|0|-20", r[4]);           // cash, the customer, the sales account (its income removed) and suspense (the profit)
            Assert.Equal("JE|80|80", r[5]);               // the opening journal on the closing date and its totals (each line against suspense)
            Assert.Equal("1", r[6]);                      // the closed date is the day before
        }

        // Bill Management: Remove and Rearrange keeps each day's first two bills of the series and numbers them again from 1
        // (an empty count is refused); Tax Adjustment lists the days' tax and cuts the tax of the 10% lines by half; Bill Reset
        // removes the day's bills whose tax is above the limit, and its rate adjustment cuts the rest's tax by 10%.
        [Fact]
        public void BillManagementRemovesAdjustsAndRenumbersTheBillsPicked()
        {
            long[] branch = NewBranch(out string password);
            string[] r = InDomain.Run<PeriodClosingBillWindows, string[]>("JalroNia", w => w.BillManagement(branch[0], branch[1], password));
            Assert.Contains("Minimum 1 Bill Arrangement is Mandatory", r[0]);
            Assert.Contains("Bills Removed And Rearranged", r[0]);
            Assert.Contains("TaxAdjustment Completed", r[0]);
            Assert.Equal("1,2,-,3,4", r[1]);              // the bills' numbers in their order, "-" the removed one
            Assert.Equal("12.50|5.00", r[2]);             // the listed tax before, and after (of the 10% lines) the cut
            Assert.Equal("5|105|2.5|52.5|10", r[3]);      // the cut bill's tax and total, the 5% bill's, the bill outside the dates
            Assert.Equal("-|1.8|1.8", r[4]);              // Bill Reset: the removed bill, the kept one's tax and its line's
        }

        // Application Settings > Linked Server: the server saved (a missing database name refused first) is shown when the
        // window opens again; saving it unchanged says so (no changes).
        [Fact]
        public void LinkedServerSavedAndShownAgain()
        {
            string server = "srv" + Fresh();
            string[] r = InDomain.Run<PeriodClosingBillWindows, string[]>("JalroNia", w => w.LinkedServer(server));
            Assert.Equal(server + "|db" + server + "|user|pw|SQL Server", r[1]);
            Assert.Equal("Warning;Information", r[0]);     // the refusal, then "No Changes." (the window passes its title as the text)
        }

        // A voucher's document properties (Ctrl+D in the voucher windows): what was done to it, by whom; without View All
        // Actions not the window's close clicks.
        [Fact]
        public void DocumentPropertiesListWhatWasDoneToTheVoucher()
        {
            string prefix = "DP" + Fresh();
            string[] r = InDomain.Run<PeriodClosingBillWindows, string[]>("JalroNia", w => w.DocumentProperties(prefix));
            Assert.Equal(new[] { "Deleted SALES|admin", "Saved SALES|admin" }, r.Take(2).ToArray());
            Assert.Equal("3", r[2]);
        }
    }

    /// <summary>The windows, in a domain of their own, logged in as the administrator and then working in the branch given.</summary>
    public sealed class PeriodClosingBillWindows : InDomain
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        static string Scalar(string sql) => Convert.ToString(ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0]);
        static string N(object v) => Convert.ToDecimal(v).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);

        static Products LogIn(long branch, long user)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            Products product = InventoryReportTests.Product(10);
            ZenbeVia.General.BRANCHID = branch;
            ZenbeVia.General.USERID = user;
            return product;
        }

        // A voucher as the invoice windows save it (SaveMaster, then SaveDetails a line): lines of qty at rate with VAT % on top.
        static long Save(string type, string form, long number, DateTime date, Products p, params double[][] lines)
        {
            double vat = lines.Sum(l => l[0] * l[1] * l[2] / 100), total = lines.Sum(l => l[0] * l[1]) + vat;
            long id = new InventoryTransactionMaster
            {
                TransactionDate = date, Address1 = "", PartyName = "", LedgerID = 1, VoucherNumber = number.ToString(), VoucherPrefix = "",
                VoucherForm = form, VoucherType = type, FromWarehouseID = 1, OrderDate = date, QuotationDate = date, PurchaseInvoiceDate = date,
                DeliveryDate = date, DueDate = date, DespatchDate = date, TotalGross = total - vat, VatAmount = vat, GrandTotal = total,
                CashAmt = total, CashOrCredit = "CASH", Remarks = "", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);
            foreach (double[] l in lines)
                Assert.True(new InventoryTransactionsDetails
                {
                    InvTransactionMasterID = id, VoucherType = type, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID, Quantity = l[0],
                    UnitID = 1, UnitPrice = l[1], RateWithTax = l[1], GrossValue = l[0] * l[1], NetValue = l[0] * l[1], VatPercentage = l[2],
                    TotalVatAmount = l[0] * l[1] * l[2] / 100, NetAmount = l[0] * l[1] * (1 + l[2] / 100), ProductDescription = "", WareHouseID = 1, TransDate = date
                }.SaveDetails() > 0);
            return id;
        }

        public string[] PeriodClosing(long branch, long user, string password)
        {
            Products p = LogIn(branch, user);
            long customer = InventoryReportTests.Ledger("Customer");
            DateTime closing = DateTime.Today.AddDays(-10);
            Save(ZenbeVia.General.PURCHASE, "PURCHASE", 1, closing.AddDays(-10), p, new[] { 10.0, 8, 0 });
            Save(ZenbeVia.General.SALES_INVOICE, "SALES", 1, closing.AddDays(-5), p, new[] { 3.0, 10, 0 });
            Save(ZenbeVia.General.SALES_INVOICE, "SALES", 2, closing.AddDays(2), p, new[] { 1.0, 10, 0 });
            long receipt = new AccTransactionMaster
            {
                VoucherType = "CB", FormType = "CB", VoucherPrefix = "", VoucherNumber = 1, TransactionDate = closing.AddDays(-5),
                TotalDebit = 30, TotalCredit = 30, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "", ReferenceNumber = "",
                Remarks = "", CommonNarration = ""
            }.Save();
            Assert.True(receipt > 0);
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = receipt, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer, Amount = 30,
                Narration = "", isDisplay = true, voucherType = "CB"
            }.Save() > 0);
            // 20 of income: cash against the sales account (ledger 4, an income group).
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = receipt, LedgerID = 1, RelatedLedgerID = 4, ParticularsLedgerID = 4, Amount = 20,
                Narration = "", isDisplay = true, voucherType = "CB"
            }.Save() > 0);

            var said = SystemTests.YesRun(() =>
            {
                var form = new JalroNia.General.frmPeriodClosing();
                form.Show();
                Field<DateTimePicker>(form, "dtpTransDate").Value = closing;
                Field<Control>(form, "txtPassword").Text = Field<Control>(form, "txtReTypePassword").Text = password;
                Click(form, "btnStart_Click");
                Field<CheckBox>(form, "ckbBackUp").Checked = true;
                Field<CheckBox>(form, "chkRemoveIncomeExpense").Checked = true;
                Click(form, "btnStart_Click");
                form.Close();
            });
            string b = branch.ToString(), day = "'" + closing.ToString("yyyy-MM-dd") + "'";
            string oj = "(SELECT InvTransactionMasterID FROM tblInvTransactionMaster WHERE BranchID = " + b + " AND VoucherType = 'OJ' AND DATE(TransactionDate) = " + day + ")";
            Func<long, string> balance = l => N(ZenbeVia.DB.ExecuteQuery_SP("IFS_GetAccountLedgerBalanceAsOnDateFn", new object[,] { { "pLedgerID", l }, { "pBranchID", branch } }).Tables[0].Rows[0][0]);
            return new[]
            {
                string.Join(";", said),
                Scalar("SELECT COUNT(*) FROM tblInvTransactionMaster WHERE BranchID = " + b + " AND TransactionDate < " + day) + "|" +
                    Scalar("SELECT COUNT(*) FROM tblAccTransactionMaster WHERE BranchID = " + b + " AND TransactionDate < " + day),
                Scalar("SELECT CONCAT(m.VoucherType, '|', CAST(d.Quantity AS double), '|', CAST(d.InwardsQty AS double), '|', CAST(d.NetAmount AS double)) FROM tblInvTransactionMaster m " +
                    "JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID WHERE m.InvTransactionMasterID = " + oj),
                N(Scalar("SELECT SUM(Quantity) FROM tblStock WHERE BranchID = " + b + " AND ProductBatchID = " + p.ProductBatchID)),
                balance(1) + "|" + balance(customer) + "|" + balance(4) + "|" + balance(ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID),
                Scalar("SELECT CONCAT(VoucherType, '|', CAST(TotalDebit AS double), '|', CAST(TotalCredit AS double)) FROM tblAccTransactionMaster WHERE BranchID = " + b +
                    " AND DATE(TransactionDate) = " + day),
                Scalar("SELECT COUNT(*) FROM tblPeriodClosing WHERE BranchID = " + b + " AND ClosedDate = " + day + " - INTERVAL 1 DAY"),
            };
        }

        public string[] BillManagement(long branch, long user, string password)
        {
            Products p = LogIn(branch, user);
            string series = "B" + Fresh6();
            Assert.True(new CydaVo.Masters.Vouchers { FormType = series, VoucherType = "SALES" }.Save() > 0);
            DateTime day = DateTime.Today.AddDays(-30);
            long[] bills = new long[] { 3, 4, 5 }.Select(n => Save(ZenbeVia.General.SALES_INVOICE, series, n, day, p, new[] { 1.0, 10, 0 }))
                .Concat(new long[] { 6, 7 }.Select(n => Save(ZenbeVia.General.SALES_INVOICE, series, n, day.AddDays(1), p, new[] { 1.0, 10, 0 }))).ToArray();
            DateTime taxDay = DateTime.Today.AddDays(-20), resetDay = DateTime.Today.AddDays(-15);
            long cut = Save(ZenbeVia.General.SALES_INVOICE, "SALES", 1, taxDay, p, new[] { 1.0, 100, 10 });
            long kept = Save(ZenbeVia.General.SALES_INVOICE, "SALES", 2, taxDay.AddDays(1), p, new[] { 1.0, 50, 5 });
            long outside = Save(ZenbeVia.General.SALES_INVOICE, "SALES", 3, taxDay.AddDays(3), p, new[] { 1.0, 100, 10 });
            long high = Save(ZenbeVia.General.SALES_INVOICE, "SALES", 4, resetDay, p, new[] { 1.0, 100, 10 });
            long low = Save(ZenbeVia.General.SALES_INVOICE, "SALES", 5, resetDay, p, new[] { 1.0, 10, 20 });

            string taxes = "";
            var said = SystemTests.YesRun(() =>
            {
                var form = new JalroNia.General.frmBillManagement();
                form.Show();
                Field<ComboBox>(form, "cbFormType").SelectedIndex = Field<ComboBox>(form, "cbFormType").FindStringExact(series);
                Field<DateTimePicker>(form, "dtpArgFromDate").Value = day;
                Field<DateTimePicker>(form, "dtpArgToDate").Value = day.AddDays(1);
                Field<Control>(form, "txtStartBillNo").Text = "1";
                Field<Control>(form, "txtReArrangePasswrd").Text = password;
                Field<CheckBox>(form, "chkCompleteDelete").Checked = true;
                Field<Control>(form, "txtDailyRetBill").Text = "";
                Click(form, "btnPrcBillArgmnt_Click");
                Field<Control>(form, "txtDailyRetBill").Text = "2";
                Click(form, "btnPrcBillArgmnt_Click");

                Field<DateTimePicker>(form, "dtpRateAdjFrom").Value = taxDay;
                Field<DateTimePicker>(form, "dtpRateAdjTo").Value = taxDay.AddDays(1);
                Click(form, "btnRateAdjShow_Click");
                taxes = Field<Control>(form, "txtTotalTaxAmt").Text;
                Field<CheckBox>(form, "chkTaxPerc").Checked = true;
                Field<Control>(form, "txtTaxPerc").Text = "10";
                Field<Control>(form, "txtTaxCutPerc").Text = "50";
                Click(form, "btnRateAdjProcess_Click");
                taxes += "|" + Field<Control>(form, "txtTotalTaxAmt").Text;

                Field<DateTimePicker>(form, "dtpresetDate").Value = resetDay;
                Field<Control>(form, "txtDeleteAllAbove").Text = "5";
                Click(form, "btnReset_Click");
                Field<Control>(form, "txtRatePercentage").Text = "10";
                Click(form, "btnAdjustRate_Click");
                form.Close();
            });
            Func<long, string> number = id => Scalar("SELECT IFNULL(MAX(VoucherNumber), '-') FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id);
            Func<long, string> tax = id => Scalar("SELECT IFNULL(CONCAT(CAST(VatAmount AS double), '|', CAST(GrandTotal AS double)), '-') FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id);
            return new[]
            {
                string.Join(";", said),
                string.Join(",", bills.Select(number)),
                taxes,
                tax(cut) + "|" + tax(kept) + "|" + Scalar("SELECT CAST(VatAmount AS double) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + outside),
                Scalar("SELECT IFNULL(MAX(CAST(VatAmount AS double)), '-') FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + high) + "|" +
                    Scalar("SELECT CAST(VatAmount AS double) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + low) + "|" +
                    Scalar("SELECT CAST(TotalVatAmount AS double) FROM tblInvTransactionDetails WHERE InvTransactionMasterID = " + low),
            };
        }

        public string[] LinkedServer(string server)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            string shown = "";
            var said = SystemTests.YesRun(() =>
            {
                var form = new JalroNia.General.frmLinkedServer();
                form.Show();
                Field<Control>(form, "txtServerName").Text = server;
                Field<Control>(form, "txtDBName").Text = "";
                Field<Control>(form, "txtUsername").Text = "user";
                Click(form, "btnSave_Click");
                Field<Control>(form, "txtDBName").Text = "db" + server;
                Field<Control>(form, "txtPassword").Text = "pw";
                Field<ComboBox>(form, "cbServerType").SelectedItem = "SQL Server";
                Click(form, "btnSave_Click");
                Click(form, "btnSave_Click");
                form.Close();
                var again = new JalroNia.General.frmLinkedServer();
                again.Show();
                shown = string.Join("|", new[] { "txtServerName", "txtDBName", "txtUsername", "txtPassword", "cbServerType" }.Select(c => Field<Control>(again, c).Text));
                again.Close();
            });
            return new[] { string.Join(";", said), shown };
        }

        public string[] DocumentProperties(string prefix)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.General.SaveUserActions("Saved SALES", "Sales Invoice", "InventoryTransactionMaster", prefix + "7");
            ZenbeVia.General.SaveUserActions("SALES-SALES", "USP_Close", "Click", prefix + "7");
            ZenbeVia.General.SaveUserActions("Deleted SALES", "admin", "InventoryTransactionMaster", prefix + "7");
            ZenbeVia.General.SaveUserActions("Saved SALES", "Sales Invoice", "InventoryTransactionMaster", prefix + "8");
            var rows = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = new JalroNia.General.frmDocumentProperties("SALES", 7, prefix, "SALES");
                form.Show();
                var grid = Field<DataGridView>(form, "dgvDocumentProperties");
                rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Action"].Value + "|" + r.Cells["FullName"].Value));
                Field<CheckBox>(form, "chkViewAction").Checked = true;
                Click(form, "btnShow_Click");
                rows.Add(grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow).ToString());
                form.Close();
            });
            return rows.ToArray();
        }

        static string Fresh6() => Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
    }
}
