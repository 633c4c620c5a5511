/*
 * Tests two inventory report windows against data each test saves first, logged in as the
 * administrator. Product, Ledger and Save write a product, a party ledger and a voucher with its
 * lines. The test then opens the window, sets its private controls through Get, and copies the
 * grid's text out of Ui.Run before asserting on it. Get reads designer fields by name with the Any
 * flags; if no field has that name, GetField returns null and the call throws.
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
    // Values looked up under the name they were set under: the stock report dialog's brand box (its procedure
    // gives the names the dialog binds) and the daily statement's grid columns (looked up as they are named), each
    // through the window its menu item opens, logged in as the administrator.
    public class LookupNameTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public LookupNameTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Eight upper-case hex digits give codes and names that are unique on each run.
        /// </summary>
        static string Fresh() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        static Products Product(long brand)
        {
            // Product names take the form "ITEM L…", which the stock report test filters its grid
            // by.
            string code = "L" + Fresh();
            var p = new Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 8, StdSalesPrice = 10, MannualBarcode = "B" + code, BasicUnitID = 1,
                IsActive = true, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today,
                BrandID = brand
            };
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        static long Ledger(string kind) => Ledger(kind, kind + " " + Fresh());

        /// <summary>
        /// A Supplier goes under group 22, and any other kind goes under 26.
        /// </summary>
        static long Ledger(string kind, string name) => new CydaVo.Masters.AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = kind, AccGroupID = kind == "Supplier" ? 22 : 26,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A voucher's header and lines as the invoice windows save them (SaveMaster, then SaveDetails per line).
        static void Save(string type, string form, long party, params (Products p, double qty, double rate)[] lines)
        {
            // For the stock test's lines (6 at 8) and (4 at 8) this is 48 + 32 = 80, booked wholly
            // on credit.
            double total = lines.Sum(l => l.qty * l.rate);
            string prefix = "V" + Fresh(), shownPrefix = prefix;
            long number = 1;
            // number is passed by reference and may come back changed; the master is saved with
            // whatever value it holds afterwards.
            ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            DateTime day = ZenbeVia.General.SoftwareDate.Date;
            long id = new InventoryTransactionMaster
            {
                TransactionDate = day, Address1 = "", PartyName = "", LedgerID = party, InventoryLedgerID = party,
                VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type, FromWarehouseID = 1,
                OrderDate = day, QuotationDate = day, PurchaseInvoiceDate = day, DeliveryDate = day, DueDate = day, DespatchDate = day,
                TotalGross = total, GrandTotal = total, CashAmt = 0, CreditAmt = total, CashOrCredit = "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);
            // One details object is reused; each pass sets every per-line field, so only the
            // master ID and the voucher type carry over between lines.
            var line = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = type };
            foreach (var (p, qty, rate) in lines)
            {
                line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = 1;
                line.UnitPrice = line.RateWithTax = rate; line.GrossValue = line.NetValue = line.NetAmount = qty * rate;
                line.ProductDescription = ""; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = day;
                Assert.True(line.SaveDetails() > 0);
            }
        }

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        // Inventory > Stock Report (the dialog), the brand box ticked with a brand chosen, Show: the brand's product with its
        // stock, not the other product.
        [Fact]
        public void TheStockReportWithABrandTickedShowsThatBrandsProductsAndTheirStock()
        {
            string brandName = "BRAND " + Fresh();
            long brand = new Brands { BrandName = brandName, BrandShortName = "", Remarks = "", isCommon = true }.Save();
            Assert.True(brand > 0);
            // other gets brand 0, so only branded belongs to the chosen brand.
            Products branded = Product(brand), other = Product(0);
            Save(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", Ledger("Supplier"), (branded, 6, 8), (other, 4, 8));

            string[] rows = null;
            string error = null;
            Ui.Run(() =>
            {
                var dialog = new frmStockReportDialogue();
                dialog.Show();
                Get<CheckBox>(dialog, "chkBrand").Checked = true;
                var box = Get<ComboBox>(dialog, "cbBrand");
                // FindStringExact returns -1 when the brand is not listed, which leaves nothing
                // selected.
                box.SelectedIndex = box.FindStringExact(brandName);
                // An exception from Show is kept as its type name, so the Assert.Null below
                // reports it and the grid is still read.
                try { Get<Button>(dialog, "btnShow").PerformClick(); }
                catch (Exception ex) { error = ex.GetType().Name; }
                // LastOrDefault yields null when no report opened, and rows is then empty.
                Form report = Application.OpenForms.OfType<frmStockReports>().LastOrDefault();
                // Only rows of products made by Product are kept, so other stock in the database
                // does not count; cell 1 is the name and cell 2 the stock, read through Val.
                rows = report == null ? new string[0] : Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells[1].Value).StartsWith("ITEM L"))
                    .Select(r => r.Cells[1].Value + "|" + ZenbeVia.General.Val(r.Cells[2].Value)).ToArray();
                report?.Close();
            });
            Assert.Null(error);
            // The other product's 4 units are bought as well, yet they must not appear.
            Assert.Equal(new[] { branded.ProductName + "|6" }, rows);
        }

        // Inventory > Daily Statement > All: the window opens on the day and lists its sale under Sales, with the party and
        // the amount on the dr side, then the balance rows.
        [Fact]
        public void TheDailyStatementListsTheSalesOfTheDay()
        {
            Products tea = Product(0);
            string party = "Customer " + Fresh();
            long customer = Ledger("Customer", party);
            // 3 at 10 makes a sale of 30, the amount expected on the party's row.
            Save(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", customer, (tea, 3, 10));

            string[] lines = null;
            Ui.Run(() =>
            {
                // As the menu item opens it: the software date at both ends.
                var report = new frmDailyStatementAllReport { DateFrom = ZenbeVia.General.SoftwareDate, DateTo = ZenbeVia.General.SoftwareDate };
                report.Show();
                lines = Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Select(r => Convert.ToString(r.Cells["ParticularsVN"].Value) + "|" + Convert.ToString(r.Cells["ledgerdrVN"].Value)).ToArray();
                report.Close();
            });
            // The first row is the Sales heading, with nothing on the dr side.
            Assert.Equal("Sales|", lines[0]);
            Assert.Contains(party + "|" + 30.ToString(ZenbeVia.General.GetNumericFormat()), lines);
            Assert.Contains(lines, l => l.StartsWith("Balance C/F|"));
        }
    }
}
