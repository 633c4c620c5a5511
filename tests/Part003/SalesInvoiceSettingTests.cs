using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.Inventory.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The sales invoice window (Inventory > Transactions > Sales Invoice-Normal) with the settings that bring in its
    // schemes, held items, counter shifts and job-track print; each group runs in the program's own domain, where the
    // settings it turns on stay.
    public class SalesInvoiceSettingTests
    {
        // With the setting MaintainSchemes, an item entered by its code takes a Discount scheme's discount (frmSchemes) or
        // a Rate scheme's special price (frmSpecialPriceScheme), and the invoice saves the line so; with BlockHoldItems, an
        // item on hold (Hold Items) is refused.
        [Fact]
        public void SchemesPriceTheEnteredLineAndAHeldItemIsRefused()
        {
            string[] r = InDomain.Run<SalesInvoiceSettingWindows, string[]>("JalroNia", w => w.Schemes());
            Assert.True(r.Length == 5, string.Join(" | ", r));
            Assert.Equal("10", r[0]);                                // the discount scheme's figure: the line's discount (type A, an amount)
            Assert.Equal("3 40 110", r[1]);                          // saved: quantity, rate, net amount after the discount
            Assert.Equal("3 30 90", r[2]);                           // the special price saved as the line's rate
            Assert.Equal("Product is On Hold", r[3]);
            Assert.Equal("", r[4]);                                  // nothing entered for the held item
        }

        // With sales counters and the counter's shifts (AllowSalesCounter, a counter that keeps shifts), the invoice saves
        // on the day of the counter's open shift; a shift left open since an earlier day refuses it with its message.
        [Fact]
        public void TheInvoiceSavesOnItsOpenShiftsDayAndIsRefusedOnAShiftOfAnEarlierDay()
        {
            string[] r = InDomain.Run<SalesInvoiceSettingWindows, string[]>("JalroNia", w => w.Shift());
            Assert.True(r.Length == 3, string.Join(" | ", r));
            Assert.Equal("1", r[0]);                                 // saved on today's shift
            Assert.StartsWith("The current Counter shift is already opened on '" + DateTime.Now.AddDays(-3).ToString("dd-MMM-yyyy"), r[1]);
            Assert.Equal("0", r[2]);                                 // not saved
        }

        // With the reprint check on (POS_ShowReprintAuthorisation), a new invoice saved and printed (the save's print prompt)
        // prints without asking and counts its print; with Show product info pop-ups, the item entered again shows its sale.
        [Fact]
        public void ANewInvoicePrintsPastTheReprintCheckAndTheItemsInfoShowsItsSale()
        {
            string[] r = InDomain.Run<SalesInvoiceSettingWindows, string[]>("JalroNia", w => w.ProductInfoAndPrint());
            Assert.True(r.Length == 3, string.Join(" | ", r));
            Assert.Contains("Do you want to print this Invoice?", r[0]);
            Assert.DoesNotContain("frmPrintAuthorisation", r[0]);
            Assert.Equal("1", r[1]);                                 // one print counted
            Assert.Equal("2 12", r[2]);                              // the sale: quantity and rate
        }

        // The sales receipt (Inventory > Transactions > Sales Receipt) with All Branches shows another branch's unpaid sale of
        // the day among the other branches' bills (prefix and amount), not among the branch's own.
        [Fact]
        public void TheSalesReceiptWithAllBranchesShowsAnotherBranchsUnpaidSale()
        {
            string[] r = InDomain.Run<SalesInvoiceSettingWindows, string[]>("JalroNia", w => w.OtherBranches());
            Assert.True(r.Length == 3, string.Join(" | ", r));
            Assert.Equal("False", r[1]);
            Assert.Equal(r[0], r[2]);
        }

        // On the installation that tracks jobs, a saved invoice gets its job-track print record (tags not yet taken).
        [Fact]
        public void ASavedInvoiceGetsItsJobTrackPrintRecord()
        {
            string[] r = InDomain.Run<SalesInvoiceSettingWindows, string[]>("JalroNia", w => w.JobTrackPrint());
            Assert.True(r.Length == 1, string.Join(" | ", r));
            Assert.Equal("1 False False", r[0]);
        }
    }

    // Assertions do not cross the domain: each method gives back the texts it read, or the failure as its text.
    public sealed class SalesInvoiceSettingWindows : InDomain
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        static DateTime Today => DateTime.Now.AddHours(-5).Date;
        static string Scalar(string sql) => Convert.ToString(ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0]);

        // The window's code on an STA thread; the texts of the message boxes it showed (each answered with its first button).
        static List<string> Run(Action action)
        {
            var said = new List<string>();
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) ?? f.GetType().Name));
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { said.Add("EXCEPTION " + ex); }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join(120000);
            return said;
        }

        static IxdeNex.Masters.Products NewProduct(double price)
        {
            string code = "K" + DateTime.Now.Ticks;
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "SCHEME ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", IsActive = true,
                CanSale = true, CanPurchase = true, StdPurchasePrice = price / 2, StdSalesPrice = price, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            if (product.SaveProducts() <= 0) throw new Exception("product not saved");
            return product;
        }

        static long NewScheme(string type, long productId, double discPerc)
        {
            long id = new IxdeNex.Masters.Schems
            {
                SchemeCode = "SC" + DateTime.Now.Ticks, SchemeName = type + " scheme " + DateTime.Now.Ticks, SchemeType = type, SchemeStatus = "Active",
                DateFrom = DateTime.Today.AddDays(-1).ToString(), DateTo = DateTime.Today.AddDays(2).ToString(), ItemProductID = productId, DiscPerc = discPerc
            }.Save();
            if (id <= 0) throw new Exception("scheme not saved");
            return id;
        }

        // The invoice with the cash customer: the item entered by its code (Enter in the code column), then its quantity;
        // saved when save is true. The line's cells (by column name) as the window left them before the save.
        static Dictionary<string, string> Enter(IxdeNex.Masters.Products product, string qty, bool save, List<string> said,
            Action<frmSalesInvoices> before = null, Action<frmSalesInvoices> after = null)
        {
            Dictionary<string, string> cells = null;
            said.AddRange(Run(() =>
            {
                var form = new frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
                form.Show();
                Field<DateTimePicker>(form, "dtpTransDate").Value = Today;
                Field<ComboBox>(form, "cbParty").SelectedValue = 1L;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                before?.Invoke(form);
                var grid = Field<DataGridView>(form, "dgvInventory");
                var data = Field<TextBox>(form, "txtData");
                grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                data.Text = product.ProductCode;
                Call(form, "txtData_KeyDown", data, new KeyEventArgs(Keys.Return));
                if (Convert.ToString(grid.Rows[0].Cells["ProductID"].Value) != "")
                {
                    grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                    grid.CurrentCell.Value = qty;
                    Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                }
                after?.Invoke(form);
                cells = grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.Name, c => Convert.ToString(grid.Rows[0].Cells[c.Index].Value));
                if (save) Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            }));
            return cells;
        }

        static string SavedLine(IxdeNex.Masters.Products product) =>
            Scalar("SELECT IFNULL(MAX(CONCAT(CAST(Quantity AS DOUBLE), ' ', CAST(UnitPrice AS DOUBLE), ' ', CAST(NetValue AS DOUBLE))), '') FROM tblInvTransactionDetails WHERE ProductID = " + product.ProductID);

        public string[] Schemes()
        {
            var said = new List<string>();
            try
            {
                new SalesTests();
                ZenbeVia.Settings.InventorySettings.MaintainSchemes = true;
                var discounted = NewProduct(40);
                NewScheme("Discount", discounted.ProductID, 10);
                string discount = Convert.ToString(Enter(discounted, "3", true, said)["Discount"]);

                var special = NewProduct(40);
                long rate = NewScheme("Rate", 0, 0);
                string unit = Scalar("SELECT IFNULL(UnitID, 0) FROM tblProducts WHERE ProductID = " + special.ProductID);
                ZenbeVia.DB.ExecuteScalar_SP("spAddSpecialPrice", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@SchemeID", rate },
                    { "@ProductBatchID", special.ProductBatchID }, { "@Price", 30 }, { "@ProductGroupID", 0 }, { "@UnitID", unit } });
                Enter(special, "3", true, said);

                ZenbeVia.Settings.InventorySettings.BlockHoldItems = true;
                var held = NewProduct(40);
                ZenbeVia.DB.ExecuteScalar_SP("SP_InsertHoldItems", new object[,] { { "@CompanyID", ZenbeVia.General.BRANCHID },
                    { "@ProductBatchID", held.ProductBatchID }, { "@ProductGroupID", 0 } });
                var saidHeld = new List<string>();
                string heldLine = Convert.ToString(Enter(held, "1", false, saidHeld)["ProductID"]);
                return new[] { discount, SavedLine(discounted), SavedLine(special), string.Join(" | ", saidHeld), heldLine }
                    .Concat(said.Where(s => s.StartsWith("EXCEPTION"))).ToArray();
            }
            catch (Exception e) { return new[] { e.ToString() }.Concat(said).ToArray(); }
        }

        public string[] Shift()
        {
            var said = new List<string>();
            try
            {
                new SalesTests();
                long counter = new JalroNia.General.Classes.Counter { CounterName = "Shift counter " + DateTime.Now.Ticks, MaintainShift = true, CashLedgerID = 1, WarehouseID = 1 }.Save();
                ZenbeVia.General.COUNTERID = counter;
                ZenbeVia.General.IsMaintainshift = true;
                ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;
                var shift = new JalroNia.General.Classes.CounterShift { CounterID = counter, isOpenCounter = true, Remarks = "" };
                ZenbeVia.General.COUNTERSHIFTID = shift.Save();
                var today = NewProduct(20);
                Enter(today, "1", true, said);
                string savedToday = Scalar("SELECT COUNT(*) FROM tblInvTransactionDetails WHERE ProductID = " + today.ProductID);

                new JalroNia.General.Classes.CounterShift { CounterID = counter, CounterShiftID = ZenbeVia.General.COUNTERSHIFTID, isOpenCounter = false, Remarks = "" }.Save();
                ZenbeVia.General.COUNTERSHIFTID = shift.Save();
                // the shift was left open three days ago
                ZenbeVia.DB.ExecuteQuery("UPDATE tblCounterShift SET OpenTime = OpenTime - INTERVAL 3 DAY WHERE CounterShiftID = " + ZenbeVia.General.COUNTERSHIFTID);
                var earlier = NewProduct(20);
                var saidEarlier = new List<string>();
                Enter(earlier, "1", true, saidEarlier);
                string savedEarlier = Scalar("SELECT COUNT(*) FROM tblInvTransactionDetails WHERE ProductID = " + earlier.ProductID);
                new JalroNia.General.Classes.CounterShift { CounterID = counter, CounterShiftID = ZenbeVia.General.COUNTERSHIFTID, isOpenCounter = false, Remarks = "" }.Save();
                return new[] { savedToday, saidEarlier.FirstOrDefault() ?? "", savedEarlier }.Concat(said.Where(s => s.StartsWith("EXCEPTION"))).ToArray();
            }
            catch (Exception e) { return new[] { e.ToString() }.Concat(said).ToArray(); }
        }

        public string[] ProductInfoAndPrint()
        {
            var said = new List<string>();
            try
            {
                new SalesTests();
                ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation = true;
                var product = NewProduct(12);
                var saidSave = new List<string>();
                Enter(product, "2", true, saidSave);
                string prints = Scalar("SELECT COUNT(*) FROM tblInvPrintDetails p JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = p.InvTransactionMasterID " +
                    "WHERE d.ProductID = " + product.ProductID);
                string sales = null;
                Enter(product, "1", false, said, f => Field<CheckBox>(f, "chkShowProductInfoPopus").Checked = true, f =>
                {
                    var grid = Field<DataGridView>(f, "dgvSalesDetails");
                    sales = string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => Convert.ToDouble(r.Cells["Qty"].Value) + " " + Convert.ToDouble(r.Cells["Rate"].Value)));
                });
                return new[] { string.Join(" | ", saidSave), prints, sales }.Concat(said.Where(s => s.StartsWith("EXCEPTION"))).ToArray();
            }
            catch (Exception e) { return new[] { e.ToString() }.Concat(said).ToArray(); }
        }

        public string[] OtherBranches()
        {
            var said = new List<string>();
            try
            {
                new SalesTests();
                long branch = ZenbeVia.General.BRANCHID;
                ZenbeVia.General.BRANCHID = branch + 7;   // a sale of another branch, saved as the invoice window saves it
                var master = new IxdeNex.Transaction.InventoryTransactionMaster
                {
                    TransactionDate = DateTime.Today, Address1 = "", PartyName = "", LedgerID = 1, VoucherNumber = "1", VoucherPrefix = "OB" + DateTime.Now.Ticks % 100000,
                    VoucherForm = "", VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FromWarehouseID = 1, OrderDate = DateTime.Today,
                    QuotationDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today, DeliveryDate = DateTime.Today, DueDate = DateTime.Today,
                    DespatchDate = DateTime.Today, TotalGross = 44, GrandTotal = 44, CreditAmt = 44, CashOrCredit = "CREDIT",
                    FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
                };
                long id = master.SaveMaster();
                ZenbeVia.General.BRANCHID = branch;
                string[] mine = null, others = null;
                said.AddRange(Run(() =>
                {
                    var form = new frmSalesReceipt();
                    form.Show();
                    Field<CheckBox>(form, "chkAllBranches").Checked = true;
                    mine = Field<Panel>(form, "pnlSalesView").Controls.OfType<Button>().Select(b => Convert.ToString(b.Tag)).ToArray();
                    others = Field<Panel>(form, "pnlSalesViewOtherBranch").Controls.OfType<Button>().Where(b => Convert.ToString(b.Tag) == id.ToString())
                        .Select(b => b.Text.Replace(Environment.NewLine, " ")).ToArray();
                    form.Close();
                }));
                return new[] { master.VoucherPrefix + " 44.00", mine.Contains(id.ToString()).ToString(), string.Join(";", others) }
                    .Concat(said).ToArray();
            }
            catch (Exception e) { return new[] { e.ToString() }.Concat(said).ToArray(); }
        }

        public string[] JobTrackPrint()
        {
            var said = new List<string>();
            try
            {
                new SalesTests();
                ZenbeVia.General.DBID_VALUE = "f57968e8-a331-422c-8d26-1e5444978bcb";
                var product = NewProduct(15);
                Enter(product, "2", true, said);
                return new[] { Scalar("SELECT IFNULL(MAX(CONCAT((SELECT COUNT(*) FROM tblJobTrackPrint j2 WHERE j2.TransactionMasterID = j.TransactionMasterID), ' ', " +
                    "IF(j.IsPrintTagTaken, 'True', 'False'), ' ', IF(j.IsReadyTagTaken, 'True', 'False'))), '') FROM tblJobTrackPrint j " +
                    "JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = j.TransactionMasterID WHERE d.ProductID = " + product.ProductID) }
                    .Concat(said.Where(s => s.StartsWith("EXCEPTION"))).ToArray();
            }
            catch (Exception e) { return new[] { e.ToString() }.Concat(said).ToArray(); }
        }
    }
}
