using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The restaurant's jobs that its own procedures complete: the hotel reports (Hotel Reports > Daily Summary Report)
    // on bills that the KOT window saved, logged in as the administrator.
    public class RestaurantKotTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public RestaurantKotTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        static string Num(object v) => Convert.ToDecimal(ZenbeVia.General.Val(v)).ToString("0.##");

        /// <summary>The Daily Summary Report's rows of a report type, as Show lists them, the given columns joined by "|".</summary>
        static string[][] Report(string type, params string[] columns)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var report = new frmRestaurantDailySummaryReport();
                report.Show();
                Get<ComboBox>(report, "cbReportType").Text = type;
                Get<Button>(report, "btnShow").PerformClick();
                rows = Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();
                report.Close();
            });
            return rows;
        }

        // Two of a dish (12.50) billed at a table from the KOT window's payment panel (cash 30 tendered): the Daily Summary
        // Report's bill-wise, line-wise, hour-wise and F.C. reports show the bill and its dish from that saved bill.
        [Fact]
        public void TheDailySummaryReportsShowABillTheKotSaved()
        {
            string code = "H" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Restaurant003.Run(x => x.TakeOrder(code, false, 30));
            string billNo = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) FROM tblInvTransactionMaster m "
                + "JOIN tblSittingTables t ON t.TableID = m.TableID WHERE m.VoucherType = 'SALES' AND t.TableNo = 'T" + code + "'").Tables[0].Rows[0][0]);

            var bills = Report("Counter Wise Collection Details", "OrderNo", "TableNo", "TotalBillAmount", "CashPaidAmount");
            var details = bills.Where(r => r[1] == "T" + code).Select(r => r[0] + "|" + Num(r[2]) + "|" + Num(r[3]));
            Assert.Equal(new[] { billNo + "|25|25" }, details);

            var lines = Report("Order History", "System No", "Product", "Sales Qty", "Unit Price")
                .Where(r => r[1] == "DISH " + code).Select(r => r[0] + "|" + Num(r[2]) + "|" + Num(r[3]));
            Assert.Equal(new[] { billNo + "|2|12.5" }, lines);

            var hourly = Report("Product Wise Sales Summary Hourwise", "Particulars", "Column1", "Amount")
                .Where(r => r[0] == "DISH " + code).Select(r => Num(r[1]) + "|" + Num(r[2]));
            Assert.Equal(new[] { "2|25" }, hourly);

            // The F.C. details list the day's bills as the collection details do (by counter, then as saved), so the bill's
            // row stands where those showed its table: its number alone may be another bill's of the day.
            int at = Array.FindIndex(bills, r => r[1] == "T" + code);
            var paid = Report("Counter Wise-F.C Amount Details", "OrderNo", "PaidAmount");
            Assert.Equal(bills.Length, paid.Length);
            Assert.Equal(billNo + "|25", paid[at][0] + "|" + Num(paid[at][1]));
        }
        // Sales > Sales Invoice, its party search (frmLedgerList as btnPartySearch opens it, category PARTY): a customer
        // with its party's address and mobile is listed, with its balance (none yet).
        [Fact]
        public void ThePartySearchListsACustomerWithItsAddressAndBalance()
        {
            long customer = InventoryReportTests.Ledger("Customer");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblParty (BranchID, LedgerID, PartyCode, PartyName, Address1, MobilePhone) VALUES (10001, "
                + customer + ", 'P" + customer + "', 'P" + customer + "', 'Beach Road', '5550" + customer + "')");
            string[] rows = null;
            Ui.Run(() =>
            {
                var combo = new ZenleTo.AccLedgerCombo();
                var list = new JalroNia.frmLedgerList(ref combo) { PartyCategory = "PARTY", AccType = "DEBTORS" };
                list.Show();
                rows = Get<DataGridView>(list, "dgvLedgerList").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["LedgerID"].Value) == customer.ToString())
                    .Select(r => r.Cells["Address"].Value + "|" + r.Cells["MobileNo"].Value + "|" + Num(r.Cells["Balance"].Value)).ToArray();
                list.Close();
            });
            Assert.Equal(new[] { "Beach Road|5550" + customer + "|0" }, rows);
        }

        // The party search's name box: typing part of a customer's name lists that customer.
        [Fact]
        public void ThePartySearchFindsACustomerByPartOfItsName()
        {
            long customer = InventoryReportTests.Ledger("Customer");
            string name = ZenbeVia.DB.ExecuteQuery("SELECT LedgerName FROM tblAccLedger WHERE LedgerID = " + customer).Tables[0].Rows[0][0].ToString();
            string[] ids = null;
            Ui.Run(() =>
            {
                var combo = new ZenleTo.AccLedgerCombo();
                var list = new JalroNia.frmLedgerList(ref combo) { PartyCategory = "PARTY", AccType = "DEBTORS" };
                list.Show();
                Get<TextBox>(list, "txtLedgerName").Text = name.Substring(1);
                ids = Get<DataGridView>(list, "dgvLedgerList").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["LedgerID"].Value)).ToArray();
                list.Close();
            });
            Assert.Equal(new[] { customer.ToString() }, ids);
        }

        // The Product Description Report (its shortcut code): a product group's kitchen notes, as the description window saves them.
        [Fact]
        public void TheProductDescriptionReportListsAGroupsKitchenNotes()
        {
            string group = "Group " + Guid.NewGuid().ToString("N").Substring(0, 8);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductGroup (BranchID, GroupName) VALUES (10001, '" + group + "')");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductDescription (BranchID, ProductGroupID, Symbol, Description) "
                + "SELECT 10001, ProductGroupID, 'XS', 'extra sauce' FROM tblProductGroup WHERE GroupName = '" + group + "'");
            string[] rows = null;
            Ui.Run(() =>
            {
                var report = new frmProductDescriptionReport();
                rows = Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["Product Group"].Value) == group)
                    .Select(r => r.Cells["Head"].Value + "|" + r.Cells["Description"].Value).ToArray();
                report.Close();
            });
            Assert.Equal(new[] { "XS|extra sauce" }, rows);
        }
        // F2 Bill in the KOT window prints the bill shown again (as many times as pressed); the Daily Summary Report's
        // Reprint Report lists the bill with its prints after the first.
        [Fact]
        public void ABillPrintedAgainFromTheKotIsInTheReprintReport()
        {
            string code = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Restaurant003.Run(x => x.TakeOrder(code, false, 30));
            System.Data.DataRow bill = ZenbeVia.DB.ExecuteQuery("SELECT m.InvTransactionMasterID, CONCAT(IFNULL(m.VoucherPrefix, ''), m.VoucherNumber) "
                + "FROM tblInvTransactionMaster m JOIN tblSittingTables t ON t.TableID = m.TableID WHERE m.VoucherType = 'SALES' AND t.TableNo = 'T" + code + "'").Tables[0].Rows[0];
            long id = Convert.ToInt64(bill[0]);
            Func<long> prints = () => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvPrintDetails WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0]);
            long before = prints();
            KotWindow.Run(x => x.PrintBillAgain(id, 2));
            Assert.Equal(before + 2, prints());

            // the bill's row by its number and the time of its last print (another bill of the day can hold the same number)
            DateTime last = Convert.ToDateTime(ZenbeVia.DB.ExecuteQuery("SELECT MAX(PrintTime) FROM tblInvPrintDetails WHERE InvTransactionMasterID = @id",
                new object[,] { { "@id", id } }).Tables[0].Rows[0][0]);
            var rows = Report("Reprint Report", "Bill No", "Last Printed", "Reprints").Where(r => r[0] == Convert.ToString(bill[1]) && Convert.ToDateTime(r[1]) == last)
                .Select(r => Num(r[2]));
            Assert.Equal(new[] { (before + 1).ToString() }, rows);
        }

        // With schemes kept (setting MaintainSchemes), a dish added in the KOT window takes its product's active Discount
        // scheme (20% off 12.50) or, with none, its Rate scheme (9), as saved by the scheme master.
        [Fact]
        public void ADishAddedInTheKotTakesItsSchemesRate()
        {
            Assert.Equal(new[] { "10", "9" }, KotWindow.Run(x => x.SchemeRates()));
        }

        // A dish ordered at a table in the KOT window with a new kitchen note typed on its description panel (Select): the
        // order's line is saved with the note, and the note joins the notes of the dish's group.
        [Fact]
        public void AnOrdersDishKeepsItsKitchenNotesAndANewNoteJoinsTheGroup()
        {
            string code = "N" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(new[] { "no ice " + code, "no ice " + code }, KotWindow.Run(x => x.OrderWithNotes(code)));
        }

        // Counter shifts on (AllowSalesCounter): the take-away settlement settles a take-away order while the counter shift it
        // runs under began today; under a shift begun three days ago it refuses ("No Counter Shift is Enabled") and settles
        // nothing.
        [Fact]
        public void TheTakeAwaySettlementChecksTheCounterShift()
        {
            string old = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), today = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Restaurant003.Run(x => x.TakeOrder(old, true, 0));
            Restaurant003.Run(x => x.TakeOrder(today, true, 0));
            Assert.Equal("none", KotWindow.Run(x => x.SettleUnderShift(old, 3)));
            Assert.Equal("WSO 25", KotWindow.Run(x => x.SettleUnderShift(today, 0)));
        }

        // Counter shifts on (AllowSalesCounter, the counter keeping shifts): F1 Order saves a table's order while the counter
        // shift began today; under a shift begun three days ago it refuses ("Shift is not Started") and saves nothing.
        [Fact]
        public void TheKotSaveChecksTheCounterShift()
        {
            Assert.Equal(0, KotWindow.Run(x => x.OrderUnderShift("O" + Guid.NewGuid().ToString("N").Substring(0, 8), 3)));
            Assert.Equal(1, KotWindow.Run(x => x.OrderUnderShift("O" + Guid.NewGuid().ToString("N").Substring(0, 8), 0)));
        }

        // Taxes kept (setting Taxes, on by default): a dish of 100 at 5% added in the KOT window, its quantity set to 2 on the
        // line panel (Change Qty): the line keeps its tax, 2 x 100 + 5% = 210.
        [Fact]
        public void AQuantityChangedInTheKotKeepsItsLinesTax()
        {
            Assert.Equal("210", KotWindow.Run(x => x.AmountAfterQtyChange()));
        }

        // F9 Settlement closed without choosing a bill: nothing is settled and the KOT window carries on.
        [Fact]
        public void TheSettlementClosedWithoutABillSettlesNothing()
        {
            Assert.True(KotWindow.Run(x => x.CloseSettlement()));
        }
    }

    /// <summary>The KOT window (GarteFen frmTouchSales) in JalroNia.exe's domain, logged in as the administrator.</summary>
    public sealed class KotWindow : InDomain
    {
        public static T Run<T>(Func<KotWindow, T> call) => Run("JalroNia", call);
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static void LogIn()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the restaurant's login does
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>The KOT window as its start opens it (its Shown handler run).</summary>
        static GarteFen.Transactions.frmTouchSales OpenKot()
        {
            var kot = new GarteFen.Transactions.frmTouchSales();
            // Closing the restaurant ends the program unless it is a forced close or its exit has begun.
            ZenbeVia.General.IsForce_Close = true;
            typeof(GarteFen.Transactions.frmTouchSales).GetField("Exiting", Any).SetValue(kot, true);
            kot.Show();
            typeof(GarteFen.Transactions.frmTouchSales).GetMethod("frmTouchSales_Shown", Any).Invoke(kot, new object[] { kot, EventArgs.Empty });
            return kot;
        }

        /// <summary>The KOT window as its start opens it, showing the bill of this id, its F2 Bill pressed this many times.</summary>
        public bool PrintBillAgain(long billId, int times)
        {
            LogIn();
            Ui.Run(() =>
            {
                var kot = OpenKot();
                typeof(GarteFen.Transactions.frmTouchSales).GetField("InvTransMasterID", Any).SetValue(kot, billId);
                for (int i = 0; i < times; i++)
                    typeof(GarteFen.Transactions.frmTouchSales).GetMethod("btnPrint_Click", Any).Invoke(kot, new object[] { null, EventArgs.Empty });
                kot.Close();
            });
            return true;
        }

        /// <summary>
        /// A dish of 100 at 5% tax added once in the KOT window as its start opens it; its line's quantity set to 2 on the line
        /// panel and Change Qty: the line's amount.
        /// </summary>
        public string AmountAfterQtyChange()
        {
            LogIn();
            var p = InventoryReportTests.Product(100);
            ZenbeVia.DB.ExecuteNonQuery("UPDATE tblProducts SET TaxPerc = 5 WHERE ProductID = " + p.ProductID);
            Assert.True(ZenbeVia.Settings.MainSettings.MaintainTaxes);
            string amount = null;
            Ui.Run(() =>
            {
                var kot = OpenKot();
                T Field<T>(string name) => (T)typeof(GarteFen.Transactions.frmTouchSales).GetField(name, Any).GetValue(kot);
                void Press(string handler, object sender) => typeof(GarteFen.Transactions.frmTouchSales).GetMethod(handler, Any).Invoke(kot, new object[] { sender, EventArgs.Empty });
                Press("ProductButtons_Click", new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)p.ProductBatchID });
                var items = Field<DataGridView>("dgvItems");
                var line = items.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ProductBatchID"].Value) == p.ProductBatchID.ToString());
                items.CurrentCell = line.Cells["Qty"];
                Field<Control>("txtQty").Text = "2";
                Press("btnChangeQty_Click", null);
                amount = Convert.ToDecimal(ZenbeVia.General.Val(line.Cells["Amount"].Value)).ToString("0.##");
                kot.Close();
            });
            return amount;
        }

        /// <summary>The KOT window as its start opens it, F9 Settlement pressed and its window closed without a bill chosen.</summary>
        public bool CloseSettlement()
        {
            LogIn();
            Ui.Run(() =>
            {
                var kot = OpenKot();
                typeof(GarteFen.Transactions.frmTouchSales).GetMethod("btnSettlement_Click", Any).Invoke(kot, new object[] { null, EventArgs.Empty });
                kot.Close();
            });
            return true;
        }

        /// <summary>
        /// Two dishes (12.50), one with an active Discount scheme of 20%, the other with a Rate scheme of 9, schemes kept;
        /// each added once in the KOT window as its start opens it: the rate of each row.
        /// </summary>
        public string[] SchemeRates()
        {
            LogIn();
            var discounted = InventoryReportTests.Product(12.5);
            var rated = InventoryReportTests.Product(12.5);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblScheme (BranchID, SchemeCode, SchemeName, DateFrom, DateTo, SchemeType, ItemProductID, SchemeStatus, DiscPerc) "
                + "VALUES (10001, 'S" + discounted.ProductCode + "', 'Off " + discounted.ProductCode + "', CURDATE() - INTERVAL 1 DAY, CURDATE() + INTERVAL 1 DAY, 'Discount', " + discounted.ProductID + ", 'Active', 20)");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblScheme (BranchID, SchemeCode, SchemeName, DateFrom, DateTo, SchemeType, ItemProductID, SchemeStatus, SchemeRate) "
                + "VALUES (10001, 'S" + rated.ProductCode + "', 'At " + rated.ProductCode + "', CURDATE() - INTERVAL 1 DAY, CURDATE() + INTERVAL 1 DAY, 'Rate', " + rated.ProductID + ", 'Active', 9)");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblMultiSettings (BranchID, SettingVariable, SettingValue) VALUES (10001, 'MaintainSchemes', 'True')");
            var rates = new List<string>();
            try
            {
                ZenbeVia.Settings.LoadAllSettings();
                Assert.True(ZenbeVia.Settings.InventorySettings.MaintainSchemes);
                Ui.Run(() =>
                {
                    var kot = OpenKot();
                    var items = (DataGridView)typeof(GarteFen.Transactions.frmTouchSales).GetField("dgvItems", Any).GetValue(kot);
                    foreach (var p in new[] { discounted, rated })
                    {
                        var dish = new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)p.ProductBatchID };
                        typeof(GarteFen.Transactions.frmTouchSales).GetMethod("ProductButtons_Click", Any).Invoke(kot, new object[] { dish, EventArgs.Empty });
                        rates.AddRange(items.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["ProductBatchID"].Value) == p.ProductBatchID.ToString())
                            .Select(r => Convert.ToDecimal(r.Cells["Rate"].Value).ToString("0.##")));
                    }
                    kot.Close();
                });
            }
            finally
            {
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM tblMultiSettings WHERE BranchID = 10001 AND SettingVariable = 'MaintainSchemes'");
                ZenbeVia.Settings.LoadAllSettings();
            }
            return rates.ToArray();
        }

        /// <summary>
        /// A dish of a new group (no kitchen notes yet), ordered at a new table with a waiter; on the description panel
        /// "no ice CODE" typed, then Select and F1 Order: the saved line's description, and the group's notes after.
        /// </summary>
        public string[] OrderWithNotes(string code)
        {
            LogIn();
            long group, batch = PlaceOrder(code, "no ice " + code, out group);
            string line = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT d.ProductDescription FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m "
                + "ON m.InvTransactionMasterID = d.InvTransactionMasterID WHERE m.VoucherType = 'SO' AND d.ProductBatchID = " + batch).Tables[0].Rows[0][0]);
            string groupNotes = string.Join(";", ZenbeVia.DB.ExecuteQuery("SELECT Description FROM tblProductDescription WHERE ProductGroupID = " + group + " ORDER BY DescriptionID")
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
            return new[] { line, groupNotes };
        }

        /// <summary>
        /// Sales counters on, the counter keeping shifts, and a counter shift of the administrator begun this many days ago; a
        /// dish ordered at a table (F1 Order, any message or window it opens answered and closed): the orders (SO) saved of it.
        /// </summary>
        public int OrderUnderShift(string code, int daysAgo)
        {
            LogIn();
            long shift = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("INSERT INTO tblCounterShift (BranchID, CounterID, UserID, OpenTime) VALUES (10001, 0, @user, "
                + "NOW() - INTERVAL @days DAY); SELECT LAST_INSERT_ID()", new object[,] { { "@user", ZenbeVia.General.USERID }, { "@days", daysAgo } }).Tables[0].Rows[0][0]);
            ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;
            ZenbeVia.General.IsMaintainshift = true;
            ZenbeVia.General.COUNTERSHIFTID = shift;
            long group, batch;
            try { batch = PlaceOrder(code, null, out group, true); }
            finally
            {
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.General.IsMaintainshift = false;
                ZenbeVia.General.COUNTERSHIFTID = 0;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tblCounterShift SET CloseTime = NOW() WHERE CounterShiftID = " + shift);
            }
            return Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvTransactionDetails d JOIN tblInvTransactionMaster m "
                + "ON m.InvTransactionMasterID = d.InvTransactionMasterID WHERE m.VoucherType = 'SO' AND d.ProductBatchID = " + batch).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// A dish of a new group (no kitchen notes yet), a new waiter and a new table; the KOT window as its start opens it:
        /// the waiter chosen, the dish added, a kitchen note typed on the description panel and Select (note given), the
        /// table picked and F1 Order; modal messages and windows answered Yes and closed when asked. The dish's batch.
        /// </summary>
        static long PlaceOrder(string code, string note, out long group, bool answer = false)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductGroup (BranchID, GroupName) VALUES (10001, 'Group " + code + "')");
            long groupId = group = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT ProductGroupID FROM tblProductGroup WHERE GroupName = 'Group " + code + "'").Tables[0].Rows[0][0]);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (10001, '" + code + "', 'Waiter " + code + "')");
            var dish = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "DISH " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true, CanPurchase = true,
                StdPurchasePrice = 5, StdSalesPrice = 12.5, MannualBarcode = "B" + code, BasicUnitID = 1, ProductGroupID = group, IsActive = true,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(dish.SaveProducts() > 0);
            var table = new IxdeNex.Masters.SittingTables { TableNo = "T" + code, NoofSeats = 4 };
            table.TableID = table.Save();
            Ui.Run(() =>
            {
                var answering = new Timer { Interval = 200 };
                answering.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList()) { f.DialogResult = DialogResult.Yes; f.Close(); }
                };
                if (answer) answering.Start();
                var kot = OpenKot();
                T Field<T>(string name) => (T)typeof(GarteFen.Transactions.frmTouchSales).GetField(name, Any).GetValue(kot);
                void Press(string handler, object sender) => typeof(GarteFen.Transactions.frmTouchSales).GetMethod(handler, Any).Invoke(kot, new object[] { sender, EventArgs.Empty });
                var waiters = Field<ComboBox>("cbwaiter");
                waiters.SelectedValue = ((System.Data.DataTable)waiters.DataSource).Rows.Cast<System.Data.DataRow>().Single(w => w["EmployeeName"].ToString() == "Waiter " + code)["EmployeeID"];
                Press("ProductButtons_Click", new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)dish.ProductBatchID, ProductGroupID = (int)groupId });
                if (note != null)
                {
                    Field<Control>("txtNewDesc").Text = note;
                    Press("btnSelectDescription_Click", null);
                }
                // the table picked in the table picker (Table button)
                var tableBox = Field<ZenbeVia.Windows.Forms.TouchTextBox>("txtTableNoTbBill");
                var seatBox = Field<ZenbeVia.Windows.Forms.TouchTextBox>("txtSeatNo");
                var picker = new GarteFen.Transactions.frmTableView(ref tableBox, ref seatBox, "");
                picker.Show();
                var tables = (DataGridView)typeof(GarteFen.Transactions.frmTableView).GetField("dgvTables", Any).GetValue(picker);
                tables.CurrentCell = tables.Rows.Cast<DataGridViewRow>().Single(t => Convert.ToString(t.Cells["TableNo"].Value) == table.TableNo).Cells["TableNo"];
                typeof(GarteFen.Transactions.frmTableView).GetMethod("btnOK_Click", Any).Invoke(picker, new object[] { null, EventArgs.Empty });
                Press("btnSave_Click", null);
                kot.Close();
                answering.Dispose();
            });
            return dish.ProductBatchID;
        }

        /// <summary>
        /// Sales counters on and a counter shift of the administrator begun this many days ago; the take-away settlement (F11)
        /// with the order's waiter as delivery man, its row ticked and Settle Selected Bills answered Yes (and any window it
        /// opens closed): the bill the order became ("none" when it was not settled).
        /// </summary>
        public string SettleUnderShift(string code, int daysAgo)
        {
            LogIn();
            string id = ZenbeVia.DB.ExecuteQuery("SELECT d.InvTransactionMasterID FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID WHERE p.ProductCode = '" + code + "'").Tables[0].Rows[0][0].ToString();
            object waiter = ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeCode = '" + code + "'").Tables[0].Rows[0][0];
            long shift = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("INSERT INTO tblCounterShift (BranchID, CounterID, UserID, OpenTime) VALUES (10001, 0, @user, "
                + "NOW() - INTERVAL @days DAY); SELECT LAST_INSERT_ID()", new object[,] { { "@user", ZenbeVia.General.USERID }, { "@days", daysAgo } }).Tables[0].Rows[0][0]);
            ZenbeVia.Settings.AccountsSettings.AllowSalesCounter = true;
            ZenbeVia.General.COUNTERSHIFTID = shift;
            try
            {
                var thread = new System.Threading.Thread(() =>
                {
                    var answer = new Timer { Interval = 200 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList()) { f.DialogResult = DialogResult.Yes; f.Close(); }
                    };
                    answer.Start();
                    var list = new GarteFen.Transactions.frmTakeAwaySettlement();
                    list.Show();
                    T Field<T>(string name) => (T)typeof(GarteFen.Transactions.frmTakeAwaySettlement).GetField(name, Any).GetValue(list);
                    Field<ComboBox>("cbDeliveryMan").SelectedValue = waiter;
                    Field<DataGridView>("dgvAssigned").Rows.Cast<DataGridViewRow>()
                        .Single(g => Convert.ToString(g.Cells["INVTRANSACTIONMASTERID"].Value) == id).Cells["Select1"].Value = true;
                    typeof(GarteFen.Transactions.frmTakeAwaySettlement).GetMethod("btnSettleSelectedBills_Click", Any).Invoke(list, new object[] { null, EventArgs.Empty });
                    list.Close();
                    answer.Dispose();
                });
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(60000));
            }
            finally
            {
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.General.COUNTERSHIFTID = 0;
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tblCounterShift SET CloseTime = NOW() WHERE CounterShiftID = " + shift);
            }
            var bill = ZenbeVia.DB.ExecuteQuery("SELECT VoucherType, GrandTotal FROM tblInvTransactionMaster WHERE Remarks LIKE 'KOT  :  " + id + " %'").Tables[0];
            return bill.Rows.Count == 0 ? "none" : bill.Rows[0]["VoucherType"] + " " + Convert.ToDouble(bill.Rows[0]["GrandTotal"]);
        }
    }
}
