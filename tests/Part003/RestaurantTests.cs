using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The restaurant: its masters in the back office (Inventory > Masters > Restaurant: the master view
    // frmMasterViewAdvanced "Kitchen"/"Tables" and their editors) and the KOT window, logged in as the
    // administrator, in 003's own domain.
    public class RestaurantTests
    {
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void KitchensAreSavedListedAndATakenNameIsRefused()
        {
            string name = Fresh("Kitchen ");
            string[] listed = Restaurant003.Run(r => r.SaveKitchenTwiceAndList(name));
            Assert.Single(listed, name);
        }

        [Fact]
        public void AKitchenAProductGroupPrintsInIsNotDeleted()
        {
            Assert.Equal(new[] { 0, 1 }, Restaurant003.Run(r => r.DeleteKitchenInUseThenFree(Fresh("Kitchen "))));
        }

        [Fact]
        public void TablesAreSavedAsARangeListedAndATakenNumberIsRefused()
        {
            string prefix = Fresh("T");
            string[] listed = Restaurant003.Run(r => r.SaveTablesTwiceAndList(prefix, 1, 3, 4));
            Assert.Equal(new[] { prefix + "1|4", prefix + "2|4", prefix + "3|4" }, listed.Where(t => t.StartsWith(prefix)).ToArray());
        }

        // Product descriptions: the kitchen notes of a product group are saved and shown again when the group is chosen.
        [Fact]
        public void AProductGroupsKitchenNotesAreSavedAndShownAgain()
        {
            Assert.Equal(new[] { "LS|less spicy", "NO|no onion" }, Restaurant003.Run(r => r.SaveDescriptions(Fresh("Group "))));
        }

        // F1 at a table: the order (SO) is saved with its table and seat, found again by the order look-up
        // of the table, its kitchen ticket is queued for the print server; an order moves neither stock nor cash.
        [Fact]
        public void ADineInOrderIsSavedAtItsTableAndQueuedForTheKitchen()
        {
            string code = Fresh("D");
            string[] r = Restaurant003.Run(x => x.TakeOrder(code, false, 0));
            Assert.Equal(new[] { "stock 0", "cash 0", "orders 1", "net 25", "seat A", "kitchen SO" }, r);
        }

        // The "KOTPrinting" start's print service polls its branch's kitchen tickets: an order's ticket is printed (marked so).
        [Fact]
        public void TheKotPrintingServicePrintsAnOrdersTicket()
        {
            long order = Restaurant003.Run(x => x.OrderId(Fresh("K")));
            Func<bool> queued = () => ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblKitchenPrint WHERE NOT IsPrinted AND InvTransactionMasterID = " + order)
                .Tables[0].Rows[0][0].ToString() != "0";
            Assert.True(queued());
            Restaurant003.Run(x => x.StartKotPrinting(10001));
            for (int i = 0; i < 40 && queued(); i++) System.Threading.Thread.Sleep(500);
            Assert.False(queued());
        }

        // The order look-up's View (frmEditVoucher) lists a table's order; Delete (answered Yes) cancels it: it is no longer pending.
        [Fact]
        public void AnOrderIsCancelledFromItsEditWindow()
        {
            string code = Fresh("C");
            long order = Restaurant003.Run(x => x.OrderId(code));
            Assert.Equal(new[] { order.ToString(), "", "0" }, Restaurant003.Run(x => x.CancelOrder(code)));
        }

        // The order edit window's Change Type: the order takes the eat type, table, seat and customer given.
        [Fact]
        public void AnOrdersEatTypeIsChangedFromItsEditWindow()
        {
            string code = Fresh("E");
            long order = Restaurant003.Run(x => x.OrderId(code));
            string[] r = Restaurant003.Run(x => x.ChangeEatType(code, order));
            Assert.StartsWith("TABLE|", r[0]);
            Assert.Equal(new[] { "TakeAway|" + r[2] + "|B|Guest " + code, order.ToString() }, new[] { r[1], r[3] });
        }

        // The order look-up's View (frmEditVoucher) opens a table's order with the lines the KOT saved: its dish, quantity and amount.
        [Fact]
        public void AnOrderOpensInItsEditWindowWithItsLines()
        {
            string code = Fresh("V");
            Restaurant003.Run(x => x.OrderId(code));
            Assert.Equal(new[] { "DISH " + code + "|2|25" }, Restaurant003.Run(x => x.EditWindowLines(code)));
        }

        // A bill the KOT saved (two of a dish at a table, cash 30 tendered) opened again by its number (F2 Billing, Enter in
        // the bill number box): its table, gross, cash, number of the day and waiter show.
        [Fact]
        public void ABillIsOpenedAgainByItsNumberInTheKot()
        {
            string code = Fresh("R");
            Restaurant003.Run(x => x.TakeOrder(code, false, 30));
            string[] r = Restaurant003.Run(x => x.ReloadBill(code));
            Assert.Equal(new[] { "T" + code, "25", "30" }, r.Take(3));
            Assert.True(ZenbeVia.General.Val(r[3]) > 0);
            Assert.Equal("Waiter " + code, r[4]);
        }

        // The order look-up's Kitchen Message button, a table's order selected: an empty message is refused ("Enter the message"),
        // then one is sent with the order's details.
        [Fact]
        public void AKitchenMessageIsSentWithTheOrdersDetails()
        {
            string code = Fresh("M");
            Assert.Equal(new[] { "", "no salt|A|Waiter " + code }, Restaurant003.Run(x => x.SendKitchenMessage(code)));
        }

        // Pending Order: the table of an order not billed yet is listed, and its seat's dishes.
        [Fact]
        public void ThePendingOrdersPanelShowsATablesOrder()
        {
            string code = Fresh("Q");
            Assert.Equal(new[] { "T" + code, "DISH " + code + "|2|12.5|25" }, Restaurant003.Run(x => x.OrderAndPendingOrders(code)));
        }

        // Billing: F1 opens the payment panel; the cash tendered settles the bill, which is saved.
        [Fact]
        public void ABillIsSettledFromThePaymentPanel()
        {
            string[] r = Restaurant003.Run(x => x.TakeOrder(Fresh("B"), false, 30));
            Assert.Equal(new[] { "stock -2", "cash 25", "before payment 0", "orders 1", "net 25", "seat A", "kitchen none" }, r);
        }

        // Billing: the Tip button's tip entry (cash 3, card 2, Apply) is saved with the bill settled from the payment panel.
        [Fact]
        public void ATipFromTheTipButtonIsSavedWithTheBill()
        {
            string code = Fresh("B");
            Restaurant003.Run(x => x.TakeOrder(code, false, 30, tips: new[] { "3", "2" }));
            System.Data.DataRow bill = ZenbeVia.DB.ExecuteQuery("SELECT m.Cash_Tip, m.Card_Tip FROM tblInvTransactionMaster m JOIN tblSittingTables t "
                + "ON t.TableID = m.TableID WHERE m.VoucherType = 'SALES' AND t.TableNo = 'T" + code + "'").Tables[0].Rows[0];
            Assert.Equal("3|2", Convert.ToDouble(bill[0]) + "|" + Convert.ToDouble(bill[1]));
        }

        // The order look-up (Pending Orders) shows the table of the day's order, with its waiter.
        [Fact]
        public void TheOrderLookUpShowsTheTableOfAnOrder()
        {
            string code = Fresh("L");
            Assert.Equal("T" + code + "|a waiter", Restaurant003.Run(x => x.OrderAndLookUp(code)));
        }

        // F7 Menu: the other menu opens, and from it the restaurant's cash balance and reservation reports.
        [Fact]
        public void TheOtherMenuOpensItsReports()
        {
            Assert.Equal(new[] { "GarteFen.Report.frmDailyCashBalanceReport", "GarteFen.Report.frmReservationReport", "GarteFen.Transactions.frmOtherMenus" },
                Restaurant003.Run(r => r.OtherMenu()));
        }

        // An order whose guest count box is left empty is saved like any other.
        [Fact]
        public void AnOrderWithAnEmptyGuestCountIsSaved()
        {
            string[] r = Restaurant003.Run(x => x.TakeOrder(Fresh("G"), false, 0, guests: ""));
            Assert.Equal(new[] { "stock 0", "cash 0", "orders 1", "net 25", "seat A", "kitchen SO" }, r);
        }

        // An order with no waiter chosen is refused ("Select a Waiter"): nothing is saved.
        [Fact]
        public void AnOrderWithoutAWaiterIsRefused()
        {
            string[] r = Restaurant003.Run(x => x.TakeOrder(Fresh("W"), false, 0, true));
            Assert.Equal(new[] { "stock 0", "cash 0", "orders 0" }, r);
        }

        // A take-away keeps no table.
        [Fact]
        public void ATakeAwayOrderKeepsNoTable()
        {
            string[] r = Restaurant003.Run(x => x.TakeOrder(Fresh("P"), true, 0));
            Assert.Equal(new[] { "stock 0", "cash 0", "orders 0", "SO at table 0" }, r);
        }

        // A second take-away order taken in the same window after the first (its amount boxes left blank by the clear) is
        // saved too.
        [Fact]
        public void ASecondOrderInTheSameWindowIsSaved() => Assert.Equal(2, Restaurant003.Run(x => x.TwoOrders(Fresh("W"))));

        // F11 Take-away list: a take-away order is listed under its waiter as delivery man; Reset takes it off him
        // (listed unassigned), Assign gives it back; settled, it leaves the list as a bill (WSO) of its total.
        [Fact]
        public void ATakeAwayOrderIsListedItsDeliveryManSetAndSettled()
        {
            Assert.Equal(new[] { "assigned", "unassigned", "assigned", "", "WSO 25" }, Restaurant003.Run(x => x.TakeAwayDeliveryMan(Fresh("Y"))));
        }

        // The other menu's Settings: "Disable Card Payment" ticked there is taken by the restaurant window (its card payment off).
        [Fact]
        public void ASettingSavedInTheSettingsWindowIsTakenByTheKot()
        {
            Assert.Equal(new[] { true, false }, Restaurant003.Run(x => x.CardPaymentAfterSettings()));
        }

        // The KOT's daily bill number (as it opens and clears after a save): one above the day's vouchers of its type.
        [Fact]
        public void TheKotShowsTheNextDailyBillNumber()
        {
            string[] r = Restaurant003.Run(x => x.DailyNumbers(Fresh("N")));
            Assert.Equal(r[1], r[0]);
            Assert.Equal(r[3], r[2]);
        }
    }

    // The point of sale (the "PointOfSales" start's window).
    public class PosTests
    {
        // The default cash ledger is not the first of the list: choosing it on opening selects the first price category.
        [Fact]
        public void ThePointOfSaleOpensOnADefaultCashLedgerNotListedFirst()
        {
            Assert.Equal("Retail", Restaurant003.Run(x => x.OpenPos("Cash " + Guid.NewGuid().ToString("N").Substring(0, 8))));
        }

        // A debtor picked in the party box makes the bill a credit sale of that party.
        [Fact]
        public void ADebtorPickedMakesTheBillACreditSale()
        {
            string name = "PARTY " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(new[] { "Credit Sale of " + name + ", Balance is Dr: 0", name }, Restaurant003.Run(x => x.PickDebtor(name)));
        }

        // A debtor's code typed in the party code box (Enter) selects the debtor in the party box (given its id as text).
        [Fact]
        public void ADebtorsCodeSelectsItInThePartyBox()
        {
            string name = "PARTY " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(new[] { "Credit Sale of " + name + ", Balance is Dr: 0", name, name }, Restaurant003.Run(x => x.PickDebtor(name, "C" + name.Substring(6))));
        }

        // The discount spread over the items asks a user's password: a wrong one is refused (the box keeps it), the right one
        // is taken (the box cleared).
        [Fact]
        public void TheItemDiscountTakesAUsersPasswordOnly()
        {
            Assert.Equal(new[] { "wrong", "" }, Restaurant003.Run(x => x.ItemDiscountPasswords()));
        }

        // With authorisation in sales on, a discount typed with a minus (-5) is no discount: the password box stays hidden
        // (and shows for 5).
        [Fact]
        public void AMinusDiscountInTheDiscountBoxIsNoDiscount()
        {
            Assert.Equal(new[] { false, true }, Restaurant003.Run(x => x.DiscountBoxPassword("-5", "5")));
        }

        // The Item look-up lists an item with no barcode of its own (found by its search box too); picking it lists its
        // batches by auto barcode.
        [Fact]
        public void TheItemLookUpListsAnItemWithoutABarcodeAndItsBatches()
        {
            string code = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] r = Restaurant003.Run(x => x.NonBarcodeLookUp(code));
            Assert.Equal("DISH " + code, r[0]);
            Assert.Equal("1", r[1]);
            Assert.Equal(r[3], r[2]);
        }

        // The order button with "Invoice Multi SO": the day's orders not yet invoiced are listed, the one ticked handed to the bill.
        [Fact]
        public void TheOrderPickListsAnOrderNotInvoiced()
        {
            string[] r = Restaurant003.Run(x => x.PickOrder("M" + Guid.NewGuid().ToString("N").Substring(0, 8)));
            Assert.Equal(r[0], r[1]);
            Assert.Equal("True|1", r[2]);
        }

        // Hold 2 opens a second bill in a window of its own; that window's Hold 1 brings the first bill back, its line on it.
        [Fact]
        public void HoldTwoOpensASecondBillAndItsHoldOneBringsTheFirstBack()
        {
            string product = "DISH " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(new[] { "(Hold 2)|", "first|" + product }, Restaurant003.Run(x => x.HoldAndBack(product)));
        }
    }

    /// <summary>The restaurant's windows in JalroNia.exe's domain, logged in as the administrator.</summary>
    public sealed class Restaurant003 : InDomain
    {
        public static T Run<T>(Func<Restaurant003, T> call) => Run("JalroNia", call);

        static void LogIn()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the restaurant's and the point of sale's login do
            ZenbeVia.General.getGeneralValues();
        }

        static void Click(Control form, string button) =>
            form.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        static void Set(Control form, string control, string text) => form.Controls.Find(control, true)[0].Text = text;

        /// <summary>The master view's rows (the given columns joined by "|") as its menu item opens it.</summary>
        static string[] MasterView(string formCode, params string[] columns)
        {
            var rows = new List<string>();
            var view = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(formCode, formCode, 0, 0);
            view.Show();
            for (int i = 0; i < view.dgvMaster.RowCount; i++)
                rows.Add(string.Join("|", columns.Select(c => Convert.ToString(view.dgvMaster.GetRowCellValue(i, c)))));
            view.Close();
            return rows.ToArray();
        }

        public string[] SaveKitchenTwiceAndList(string name)
        {
            LogIn();
            string[] rows = null;
            Ui.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var editor = new JalroNia.Inventory.Masters.frmKitchens();
                    editor.Show();
                    Set(editor, "txtName", name);
                    Click(editor, "btnSave");   // the second is refused: "Existing name"
                    editor.Close();
                }
                rows = MasterView("Kitchen", "KitchenName");
            });
            return rows;
        }

        public int[] DeleteKitchenInUseThenFree(string name)
        {
            LogIn();
            var kitchen = new IxdeNex.Masters.Kitchens { KitchenName = name, PrinterName = "" };
            kitchen.KitchenID = kitchen.Save();
            Assert.True(kitchen.KitchenID > 0);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductGroup (GroupName, KitchenID) VALUES ('" + name + "', " + kitchen.KitchenID + ")");
            int inUse = kitchen.Delete();
            ZenbeVia.DB.ExecuteNonQuery("DELETE FROM tblProductGroup WHERE KitchenID = " + kitchen.KitchenID);
            return new[] { inUse, kitchen.Delete() };
        }

        public string[] OtherMenu()
        {
            LogIn();
            var opened = new List<string>();
            Ui.Run(() =>
            {
                var menu = new GarteFen.Transactions.frmOtherMenus();
                menu.Show();
                Press(menu, "BtnCashBalanceReport_Click");
                Press(menu, "btnReservationReport_Click");
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { opened.Add(f.GetType().FullName); if (f != menu) f.Close(); }
                menu.Close();
            });
            return opened.OrderBy(n => n).ToArray();
        }

        public string[] SaveDescriptions(string group)
        {
            LogIn();
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductGroup (BranchID, GroupName) VALUES (10001, '" + group + "')");
            long groupId = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT ProductGroupID FROM tblProductGroup WHERE GroupName = '" + group + "'").Tables[0].Rows[0][0]);
            var shown = new List<string>();
            Ui.Run(() =>
            {
                var editor = new JalroNia.Inventory.Masters.frmProductDescription();
                editor.Show();
                var groups = Field<ComboBox>(editor, "cbProductGroup");
                var notes = Field<DataGridView>(editor, "dgvProductDescriptions");
                groups.SelectedValue = groupId;
                notes.Rows[0].Cells["DescriptionHead"].Value = "LS"; notes.Rows[0].Cells["Description"].Value = "less spicy";
                notes.Rows[1].Cells["DescriptionHead"].Value = "NO"; notes.Rows[1].Cells["Description"].Value = "no onion";
                Press(editor, "btnAdd_Click");
                editor.Close();

                editor = new JalroNia.Inventory.Masters.frmProductDescription();
                editor.Show();
                Field<ComboBox>(editor, "cbProductGroup").SelectedValue = groupId;
                foreach (DataGridViewRow row in Field<DataGridView>(editor, "dgvProductDescriptions").Rows)
                    if (Convert.ToString(row.Cells["DescriptionHead"].Value) != "") shown.Add(row.Cells["DescriptionHead"].Value + "|" + row.Cells["Description"].Value);
                editor.Close();
            });
            return shown.ToArray();
        }

        public string[] SaveTablesTwiceAndList(string prefix, int from, int to, int seats)
        {
            LogIn();
            string[] rows = null;
            Ui.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    var editor = new JalroNia.Inventory.Masters.frmSittingTables();
                    editor.Show();
                    Set(editor, "txtPrefix", prefix);
                    Set(editor, "txtTableNoFrom", from.ToString());
                    Set(editor, "txtTableNoTo", to.ToString());
                    Set(editor, "txtNoofSeats", seats.ToString());
                    Click(editor, "btnSave");   // the second is refused ("Error !!!") and rolled back
                    editor.Close();
                }
                rows = MasterView("Tables", "TableNo", "NoofSeats");
            });
            return rows;
        }

        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>Two take-away orders of a dish taken one after the other in one restaurant window: the orders saved.</summary>
        public int TwoOrders(string code)
        {
            LogIn();
            long batch = NewDish(code);
            Ui.Run(() =>
            {
                var kot = OpenKot();
                var waiters = Field<ComboBox>(kot, "cbwaiter");
                for (int i = 0; i < 2; i++)
                {
                    waiters.SelectedValue = ((System.Data.DataTable)waiters.DataSource).Rows.Cast<System.Data.DataRow>().Single(w => w["EmployeeName"].ToString() == "Waiter " + code)["EmployeeID"];
                    Press(kot, "ProductButtons_Click", new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)batch });
                    Field<RadioButton>(kot, "rdEatOutPanel").Checked = true;
                    Press(kot, "btnSave_Click");
                }
                kot.Close();
            });
            return Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(DISTINCT InvTransactionMasterID) FROM tblInvTransactionDetails WHERE ProductBatchID = @batch",
                new object[,] { { "@batch", batch } }).Tables[0].Rows[0][0]);
        }

        /// <summary>A dish as the item master saves it (with a unit, rate 12.50) and a waiter; the dish's batch.</summary>
        static long NewDish(string code)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblUnit (UnitName) VALUES ('" + code + "')");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (10001, '" + code + "', 'Waiter " + code + "')");
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "DISH " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 5, StdSalesPrice = 12.5, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                OpeningDate = DateTime.Today, IsActive = true,
                BasicUnitID = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT UnitID FROM tblUnit WHERE UnitName = '" + code + "'").Tables[0].Rows[0][0])
            };
            Assert.True(product.SaveProducts() > 0);
            return product.ProductBatchID;
        }

        /// <summary>The point of sale opened as its start opens it, with a new cash ledger of this name as the default one; its price category.</summary>
        public string OpenPos(string ledger)
        {
            LogIn();
            var cash = new CydaVo.Masters.AccountLedgers { LedgerName = ledger, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 27,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true };
            cash.LedgerID = cash.Save();
            ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID = cash.LedgerID;
            string shown = null;
            try
            {
                Ui.Run(() =>
                {
                    var pos = new PelneTo.frmPOS("Sales", ZenbeVia.Settings.MainSettings.DefaultSalesFormType, true);
                    shown = Field<ComboBox>(pos, "cbPriceCategory").Text;
                    pos.Close();
                });
            }
            finally { cash.Delete(); }
            return shown;
        }

        /// <summary>The KOT's daily number as it opens and after a take-away order's save, each with one above the day's vouchers of its type then.</summary>
        public string[] DailyNumbers(string code)
        {
            LogIn();
            long batch = NewDish(code);
            var r = new List<string>();
            Ui.Run(() =>
            {
                var kot = OpenKot();
                Press(kot, "btnBilling_Click");
                Func<string> expected = () => (Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvTransactionMaster WHERE BranchID = 10001 AND VoucherType = '"
                    + Field<string>(kot, "VOUCHERTYPE") + "' AND IFNULL(Form, '') = '" + Field<string>(kot, "FORMTYPE") + "' AND DATE(TransactionDate) = DATE('"
                    + ZenbeVia.General.SoftwareDate.ToString("yyyy-MM-dd") + "')").Tables[0].Rows[0][0]) + 1).ToString();
                r.Add(Field<Control>(kot, "txtDailyVNo").Text); r.Add(expected());
                var waiters = Field<ComboBox>(kot, "cbwaiter");
                waiters.SelectedValue = ((System.Data.DataTable)waiters.DataSource).Rows.Cast<System.Data.DataRow>().Single(w => w["EmployeeName"].ToString() == "Waiter " + code)["EmployeeID"];
                Press(kot, "ProductButtons_Click", new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)batch });
                Field<RadioButton>(kot, "rdEatOutPanel").Checked = true;
                Press(kot, "btnSave_Click");
                r.Add(Field<Control>(kot, "txtDailyVNo").Text); r.Add(expected());
                kot.Close();
            });
            TicketsDone(code);
            return r.ToArray();
        }

        /// <summary>The kitchen tickets of the orders taken by this code's waiter marked printed, so they don't queue before the print service's test.</summary>
        static void TicketsDone(string code) => ZenbeVia.DB.ExecuteNonQuery("UPDATE tblKitchenPrint k JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = k.InvTransactionMasterID "
            + "JOIN tblEmployee e ON e.EmployeeID = m.EmployeeID SET k.IsPrinted = TRUE WHERE e.EmployeeCode = '" + code + "'");

        /// <summary>The point of sale as its start opens it.</summary>
        static PelneTo.frmPOS OpenPosWindow()
        {
            var pos = new PelneTo.frmPOS("Sales", ZenbeVia.Settings.MainSettings.DefaultSalesFormType, true);
            pos.Show();
            return pos;
        }

        /// <summary>A debtor of this name picked in the point of sale's party box, or its code typed in the party code box: the credit-sale note
        /// and the party name shown (and by code the party box's text).</summary>
        public string[] PickDebtor(string name, string code = null)
        {
            LogIn();
            var party = new CydaVo.Masters.AccountLedgers { LedgerName = name, LedgerCode = code ?? "", AliasName = "", remarks = "", AccGroupID = 26,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true };
            party.LedgerID = party.Save();
            var r = new List<string>();
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                var parties = Field<ComboBox>(pos, "cbParty");
                if (code == null) parties.SelectedIndex = parties.FindStringExact(name);
                else
                {
                    Field<Control>(pos, "txtLedCode").Text = code;
                    pos.GetType().GetMethod("txtLedCode_KeyDown", Any).Invoke(pos, new object[] { null, new KeyEventArgs(Keys.Return) });
                }
                r.Add(Field<Control>(pos, "lblCreditSaleInfo").Text.Trim());
                r.Add(Field<Control>(pos, "txtPartyName").Text);
                if (code != null) r.Add(parties.Text);
                pos.Close();
            });
            return r.ToArray();
        }

        /// <summary>The point of sale's "apply discount to items" with a wrong password, then the administrator's: the password box after each.</summary>
        public string[] ItemDiscountPasswords()
        {
            LogIn();
            var r = new List<string>();
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                var box = Field<Control>(pos, "txtDiscAuthenticationPswd");
                foreach (string password in new[] { "wrong", "admin" })
                {
                    box.Text = password;
                    Press(pos, "btnApplydiscountstoItems_Click");   // the wrong one: "Authentication Failed"
                    r.Add(box.Text);
                }
                pos.Close();
            });
            return r.ToArray();
        }

        /// <summary>The point of sale's discount box given each text, with authorisation in sales on: whether the password box shows after each.</summary>
        public bool[] DiscountBoxPassword(params string[] texts)
        {
            LogIn();
            ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales = true;
            var r = new List<bool>();
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                foreach (string text in texts)
                {
                    Field<Control>(pos, "txtPnlDisc").Text = text;
                    r.Add(Field<Control>(pos, "txtDiscAuthenticationPswd").Visible);
                }
                pos.Close();
            });
            return r.ToArray();
        }

        /// <summary>
        /// A dish saved without a barcode, with a second batch; the point of sale's Item look-up: the dish's name listed, the rows
        /// its search box leaves for the code, and the dish picked: its batches' auto barcodes (the batch grid's and the saved ones).
        /// (With one batch the pick adds it to the bill at once, which stops at the bill's missing cells and buzzes.)
        /// </summary>
        public string[] NonBarcodeLookUp(string code)
        {
            LogIn();
            long batch = NewDish(code);
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblProductBatches (ProductID, BranchID, AutoBarcode, Barcode, SalesRate) SELECT ProductID, BranchID, "
                + "(SELECT MAX(AutoBarcode) + 1 FROM tblProductBatches), (SELECT MAX(AutoBarcode) + 1 FROM tblProductBatches), 13 FROM tblProductBatches WHERE ProductBatchID = " + batch);
            var r = new List<string>();
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                Press(pos, "btnItemlookup_Click");   // its panel shows as the window opens: the first press hides it
                Press(pos, "btnItemlookup_Click");
                var items = Field<DataGridView>(pos, "dgvNonBarCodeItem");
                var row = items.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["DGVNBCDESCRIPTION"].Value) == "DISH " + code);
                r.Add(Convert.ToString(row.Cells["DGVNBCDESCRIPTION"].Value));
                Field<Control>(pos, "txtNonBCodeItemSearch").Text = "DISH " + code;
                r.Add(items.Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow).ToString());
                items.CurrentCell = items.Rows[0].Cells[0];
                pos.GetType().GetMethod("dgvNonBarCodeItem_CellClick", Any).Invoke(pos, new object[] { items, new DataGridViewCellEventArgs(0, 0) });
                r.Add(string.Join(",", Field<DataGridView>(pos, "dgvNonBCBatch").Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow)
                    .Select(x => Convert.ToString(x.Cells["colDGVNBCAutoBarCode"].Value))));
                pos.Close();
            });
            r.Add(string.Join(",", ZenbeVia.DB.ExecuteQuery("SELECT b.AutoBarcode FROM tblProductBatches b JOIN tblProductBatches a ON a.ProductID = b.ProductID WHERE a.ProductBatchID = "
                + batch + " ORDER BY b.ProductBatchID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(x => Convert.ToString(x[0]))));
            return r.ToArray();
        }

        /// <summary>A dine-in order; the point of sale's order pick (Invoice Multi SO) shown, the order ticked: its id, the id handed to the bill, whether the bill took it and the rows handed.</summary>
        public string[] PickOrder(string code)
        {
            long order = OrderId(code);
            TicketsDone(code);
            var r = new List<string> { order.ToString() };
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                pos.dgvMultiSO = new DataGridView();
                var pick = new PelneTo.frmMultiSOForInvoice(pos);
                pick.Show();
                Press(pick, "btnShow_Click");
                var orders = Field<DataGridView>(pick, "dgvOrders");
                var row = orders.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["InvMasterID"].Value) == order.ToString());
                row.Cells["Select"].Value = true;
                Press(pick, "btnOK_Click");
                r.Add(Convert.ToString(pos.dgvMultiSO.Rows[0].Cells["InvMasterID"].Value));
                r.Add(pos.HasMultiSOSelected.ToString() + "|" + pos.dgvMultiSO.Rows.Count);   // the bill reads every row as an order
                pos.Close();
            });
            return r.ToArray();
        }

        /// <summary>
        /// A line typed on the point of sale's bill, its Hold 2 pressed, then the hold window's Hold 1: after each the bill whose
        /// barcode box has the keys (the first bill or the hold window's title) and its first line's product.
        /// </summary>
        public string[] HoldAndBack(string product)
        {
            LogIn();
            var r = new List<string>();
            Ui.Run(() =>
            {
                var pos = OpenPosWindow();
                Field<DataGridView>(pos, "dgvInventory").Rows[0].Cells["lblProduct"].Value = product;
                PelneTo.frmPOS front = null;
                Func<string> inFront = () =>
                {
                    front = Application.OpenForms.OfType<PelneTo.frmPOS>().Single(f => Field<Control>(f, "txtBarcode").Focused);
                    return (front == pos ? "first" : front.Text.Substring(front.Text.IndexOf('('))) + "|" + Field<DataGridView>(front, "dgvInventory").Rows[0].Cells["lblProduct"].Value;
                };
                Field<Button>(pos, "btnHold2").PerformClick();
                r.Add(inFront());
                var hold = front;
                Field<Button>(hold, "btnHold1").PerformClick();
                r.Add(inFront());
                hold.Close();
                pos.Close();
            });
            return r.ToArray();
        }

        /// <summary>The restaurant window as the KOT start opens it (its Shown handler run).</summary>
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

        static void Press(object form, string handler, object sender = null) =>
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { sender, EventArgs.Empty });

        /// <summary>A dine-in order, then the order look-up as the restaurant opens it: its button of that table, with a waiter or not.</summary>
        public string OrderAndLookUp(string code)
        {
            TakeOrder(code, false, 0);
            string shown = null;
            Ui.Run(() =>
            {
                var lookUp = new GarteFen.Transactions.frmOrderLookup();
                lookUp.Show();
                foreach (Control c in Field<Control>(lookUp, "pnlTables").Controls)
                    if (c is GarteFen.Transactions.TouchSittingTables t && t.TableNumber == "T" + code) shown = t.TableNumber + (t.WaiterName.StartsWith("Waiter ") ? "|a waiter" : "|" + t.WaiterName);
                lookUp.Close();
            });
            return shown;
        }

        /// <summary>The action on an STA thread of its own (no Ui.Run timer cancelling its dialogs).</summary>
        static void OwnThread(Action action)
        {
            Exception error = null;
            var thread = new System.Threading.Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            if (error != null) throw new Exception("failed", error);
        }

        /// <summary>The day's orders (SO) or bills (SALES) at seat A of a table, as the order look-up finds them.</summary>
        static System.Data.DataTable Orders(string tableNo, string type) => new IxdeNex.Transaction.InventoryTransactionMaster
        {
            TableNumber = tableNo, SeatNumber = "A", VoucherType = type, VoucherForm = "", TransactionDate = ZenbeVia.General.SoftwareDate
        }.LoadInvTransactionMasterByTableAndSeat().Tables[0];

        /// <summary>A dine-in order's id.</summary>
        public long OrderId(string code)
        {
            TakeOrder(code, false, 0);
            return Convert.ToInt64(Orders("T" + code, "SO").Rows[0]["InvTransMasterID"]);
        }

        /// <summary>
        /// The order look-up's View of the table's seat A (frmEditVoucher), its Delete answered Yes: the first order listed
        /// before and after, and the table's orders left.
        /// </summary>
        public string[] CancelOrder(string code)
        {
            LogIn();
            ZenbeVia.Settings.AccountsSettings.SupervisorPassword = "sup";   // a delete asks the supervisor's password
            var table = new GarteFen.Transactions.TouchSittingTables
            {
                TableID = Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT TableID FROM tblSittingTables WHERE TableNo = 'T" + code + "'").Tables[0].Rows[0][0]),
                TableNumber = "T" + code, TokenNumber = "", EatType = ""
            };
            string before = null, after = null;
            var thread = new System.Threading.Thread(() =>
            {
                // the delete's confirmation answered Yes, the supervisor's dialog given the password and a reason
                var answer = new Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (f is GarteFen.Transactions.frmModificationDetails) { Set(f, "txtPassword", "sup"); Set(f, "txtReason", "guest left"); Click(f, "btnOK"); }
                        else { f.DialogResult = DialogResult.Yes; f.Close(); }
                };
                answer.Start();
                try
                {
                    var edit = new GarteFen.Transactions.frmEditVoucher(table, "A");
                    edit.Show();
                    var masters = Field<DataGridView>(edit, "dgvMasters");
                    before = Convert.ToString(masters.Rows[0].Cells["InvTransactionMasterID"].Value);
                    Press(edit, "btnDelete_Click");
                    after = string.Join(",", masters.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["InvTransactionMasterID"].Value)).Where(v => v != ""));
                    edit.Close();
                }
                catch (Exception ex) { after = ex.ToString(); }
                answer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            return new[] { before, after, Orders("T" + code, "SO").Rows.Count.ToString() };
        }

        /// <summary>The table's bill opened again in the KOT by its number (F2 Billing, Enter): table, gross, cash, daily number, waiter.</summary>
        public string[] ReloadBill(string code)
        {
            LogIn();
            string number = Convert.ToString(ZenbeVia.DB.ExecuteQuery("SELECT m.VoucherNumber FROM tblInvTransactionMaster m JOIN tblSittingTables t "
                + "ON t.TableID = m.TableID WHERE m.VoucherType = 'SALES' AND t.TableNo = 'T" + code + "'").Tables[0].Rows[0][0]);
            string[] r = null;
            Ui.Run(() =>
            {
                var kot = OpenKot();
                Press(kot, "btnBilling_Click");   // F2 Billing: the bills' numbers
                Field<Control>(kot, "txtBillNum").Text = number;
                kot.GetType().GetMethod("txtBillNum_KeyUp", Any).Invoke(kot, new object[] { null, new KeyEventArgs(Keys.Return) });
                Func<string, string> text = name => Field<Control>(kot, name).Text;
                r = new[] { text("txtTableNoTbBill"), Convert.ToDecimal(ZenbeVia.General.Val(text("txtGrossTotal"))).ToString("0.##"),
                    Convert.ToDecimal(ZenbeVia.General.Val(text("txtCashRcvd"))).ToString("0.##"), text("txtDailyVNo"), text("cbwaiter") };
                kot.Close();
            });
            return r;
        }

        /// <summary>The order edit window of the table's seat A as the order look-up's View opens it: its lines (item|qty|amount).</summary>
        public string[] EditWindowLines(string code)
        {
            LogIn();
            var table = new GarteFen.Transactions.TouchSittingTables
            {
                TableID = Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT TableID FROM tblSittingTables WHERE TableNo = 'T" + code + "'").Tables[0].Rows[0][0]),
                TableNumber = "T" + code, TokenNumber = "", EatType = ""
            };
            string[] lines = null;
            Func<object, string> amount = v => Convert.ToDecimal(ZenbeVia.General.Val(v)).ToString("0.##");
            Ui.Run(() =>
            {
                var edit = new GarteFen.Transactions.frmEditVoucher(table, "A");
                edit.Show();
                lines = Field<DataGridView>(edit, "dgvItems").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Item"].Value) != "")
                    .Select(r => r.Cells["Item"].Value + "|" + amount(r.Cells["Qty"].Value) + "|" + amount(r.Cells["Amount"].Value)).ToArray();
                edit.Close();
            });
            return lines;
        }

        /// <summary>
        /// The order edit window's Change Type save (frmEditVoucher.btnSaveType_Click) as it passes the order: TakeAway at another
        /// table, seat B, with a customer; the order's eat type, table, seat and customer before and after, and that table's id.
        /// </summary>
        public string[] ChangeEatType(string code, long order)
        {
            LogIn();
            TicketsDone(code);
            var other = new IxdeNex.Masters.SittingTables { TableNo = "U" + code, NoofSeats = 2 };
            other.TableID = other.Save();
            Func<string> saved = () => string.Join("|", ZenbeVia.DB.ExecuteQuery("SELECT IFNULL([InOut], ''), TableID, IFNULL(SeatNumber, ''), IFNULL(PartyName, '') "
                + "FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + order).Tables[0].Rows[0].ItemArray.Select(Convert.ToString));
            var r = new List<string> { saved() };
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                InvTransactionMasterID = order, InOut = "TakeAway", TableID = other.TableID, TransactionDate = ZenbeVia.General.SoftwareDate.Date,
                PartyName = "Guest " + code, Address1 = "", Address2 = "", Address3 = "", Address4 = "", SeatNumber = "B"
            }.UpdateTransacationEatType();
            r.Add(saved());
            r.Add(other.TableID.ToString());
            r.Add(id.ToString());
            return r.ToArray();
        }

        /// <summary>
        /// A dine-in order, its table picked in the order look-up and its Kitchen Message button pressed: the window it opens
        /// sent empty, then with a text; the table's messages after each.
        /// </summary>
        public string[] SendKitchenMessage(string code)
        {
            TakeOrder(code, false, 0);
            var r = new List<string>();
            Func<string> saved = () => string.Join(";", ZenbeVia.DB.ExecuteQuery("SELECT KitchenRemarks, SeatNo, WaiterName FROM tblKitchenMessages WHERE TableNo = 'T" + code + "'")
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(m => m[0] + "|" + m[1] + "|" + m[2]));
            bool opened = false;
            OwnThread(() =>
            {
                // the message window the button opens is sent from its own loop; other dialogs ("Enter the message") are answered
                var answer = new Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (!(f is GarteFen.Transactions.frmKitchenMessage message)) f.DialogResult = DialogResult.Cancel;
                        else if (!opened)
                        {
                            opened = true;
                            message.BeginInvoke(new Action(() =>
                            {
                                Click(message, "btnSend");   // refused: "Enter the message"
                                r.Add(saved());
                                Set(message, "txtMessage", "no salt");
                                Click(message, "btnSend");
                                r.Add(saved());
                            }));
                        }
                };
                answer.Start();
                try
                {
                    var lookUp = new GarteFen.Transactions.frmOrderLookup();
                    lookUp.Show();
                    Field<Control>(lookUp, "pnlTables").Controls.OfType<GarteFen.Transactions.TouchSittingTables>().Single(t => t.TableNumber == "T" + code).PerformClick();
                    Field<Button>(lookUp, "btnKitchenMessage").PerformClick();
                    lookUp.Close();
                }
                finally { answer.Dispose(); }
            });
            return r.ToArray();
        }

        /// <summary>The restaurant window's card payment enabled, before and after "Disable Card Payment" is ticked in its settings window.</summary>
        public bool[] CardPaymentAfterSettings()
        {
            LogIn();
            var r = new List<bool>();
            Func<bool> card = () => { var kot = OpenKot(); bool on = kot.Controls.Find("btnPaymentCard", true)[0].Enabled; kot.Close(); return on; };
            try
            {
                Ui.Run(() =>
                {
                    r.Add(card());
                    var settings = new GarteFen.Transactions.frmOtherSettings();
                    settings.Show();
                    ((CheckBox)settings.Controls.Find("chkDisableCardPayment", true)[0]).Checked = true;
                    settings.Close();
                    r.Add(card());
                });
            }
            finally { System.IO.File.Delete("onlydefaultpayment.dat"); }
            return r.ToArray();
        }

        /// <summary>003's "KOTPrinting" start: its print service for a branch (PrintServerBranchID.txt), left polling.</summary>
        public bool StartKotPrinting(long branch)
        {
            System.IO.File.WriteAllText("PrintServerBranchID.txt", branch + "\n");
            Ui.Run(() =>
            {
                var service = new KOTPrintServer.frmPrintingService();
                System.IO.File.Delete("PrintServerBranchID.txt");
                service.Show();   // its Load hides it and starts polling
            });
            return true;
        }

        /// <summary>
        /// A take-away order, then the take-away settlement (F11) with its waiter chosen as delivery man: where the order is
        /// listed, after Reset of its tick in the assigned list, after Assign of its tick in the unassigned one, and after
        /// settling it; the bill it gave (type and total).
        /// </summary>
        public string[] TakeAwayDeliveryMan(string code)
        {
            TakeOrder(code, true, 0);
            string id = ZenbeVia.DB.ExecuteQuery("SELECT d.InvTransactionMasterID FROM tblInvTransactionDetails d JOIN tblProducts p ON p.ProductID = d.ProductID WHERE p.ProductCode = '" + code + "'").Tables[0].Rows[0][0].ToString();
            object waiter = ZenbeVia.DB.ExecuteQuery("SELECT EmployeeID FROM tblEmployee WHERE EmployeeCode = '" + code + "'").Tables[0].Rows[0][0];
            var r = new List<string>();
            Ui.Run(() =>
            {
                var list = new GarteFen.Transactions.frmTakeAwaySettlement();
                list.Show();
                Field<ComboBox>(list, "cbDeliveryMan").SelectedValue = waiter;
                Func<string, DataGridViewRow> row = grid => Field<DataGridView>(list, grid).Rows.Cast<DataGridViewRow>()
                    .FirstOrDefault(g => Convert.ToString(g.Cells["INVTRANSACTIONMASTERID"].Value) == id);
                Func<string> where = () => (row("dgvAssigned") != null ? "assigned" : "") + (row("dgvNonAssigned") != null ? "unassigned" : "");
                r.Add(where());
                row("dgvAssigned").Cells["Select1"].Value = true;
                Press(list, "btnResetAssigned_Click");
                r.Add(where());
                row("dgvNonAssigned").Cells["Select"].Value = true;
                Press(list, "btnSetAssigned_Click");
                r.Add(where());
                // Settle Selected Bills, past its question, for the ticked order: SettleBill, then the lists again
                list.GetType().GetMethod("SettleBill", Any).Invoke(list, new object[] { Convert.ToString(row("dgvAssigned").Cells["VTYPE"].Value), Convert.ToInt64(id) });
                list.GetType().GetMethod("LoadTakeAwaySalesDetails", Any).Invoke(list, null);
                r.Add(where());
                list.Close();
            });
            System.Data.DataRow bill = ZenbeVia.DB.ExecuteQuery("SELECT VoucherType, GrandTotal FROM tblInvTransactionMaster WHERE Remarks LIKE 'KOT  :  " + id + " %'").Tables[0].Rows[0];
            r.Add(bill["VoucherType"] + " " + Convert.ToDouble(bill["GrandTotal"]));
            return r.ToArray();
        }

        /// <summary>A dine-in order, then the restaurant's Pending Order panel: its tables, and the dishes of the order's table and seat.</summary>
        public string[] OrderAndPendingOrders(string code)
        {
            TakeOrder(code, false, 0);
            var shown = new List<string>();
            Ui.Run(() =>
            {
                var kot = OpenKot();
                Field<Form>(kot, "frmPendingOrder").Shown += (o, e) => ((Form)o).Hide();   // the dialog answered: its lists stay filled
                Press(kot, "btnPendingOrder_Click");
                var tables = Field<DataGridView>(kot, "dgvPendingOrderTables");
                var row = tables.Rows.Cast<DataGridViewRow>().Single(t => Convert.ToString(t.Cells["TABLENO"].Value) == "T" + code);
                shown.Add(Convert.ToString(row.Cells["TABLENO"].Value));
                tables.CurrentCell = row.Cells["TABLENO"];
                typeof(GarteFen.Transactions.frmTouchSales).GetMethod("dgvPendingOrderTables_CellClick", Any).Invoke(kot, new object[] { tables, null });
                foreach (DataGridViewRow item in Field<DataGridView>(kot, "dgvPendingOrderItems").Rows)
                    if (Convert.ToString(item.Cells["DGVPENITEMPARTICULAR"].Value) != "")
                        shown.Add(string.Join("|", new[] { "DGVPENITEMPARTICULAR", "DGVPENITEMQTY", "DGVPENITEMPRICE", "DGVPENITEMTOTAL" }
                            .Select(c => c == "DGVPENITEMPARTICULAR" ? item.Cells[c].Value : (object)Convert.ToDouble(item.Cells[c].Value))));
                kot.Close();
            });
            return shown.ToArray();
        }

        /// <summary>
        /// Two of a new dish ordered at a new table (eat type given) with F1; with cash &gt; 0 billed instead and
        /// settled from the payment panel. The batch's stock, the cash ledger's change, the orders the table's
        /// look-up finds (and the first one's total and seat). With tips, before the payment the Tip button pressed and its
        /// tip entry given the cash and card tips (Apply).
        /// </summary>
        public string[] TakeOrder(string code, bool takeAway, double cash, bool noWaiter = false, string guests = null, string[] tips = null)
        {
            LogIn();
            int beforePayment = -1;
            long batch = NewDish(code);
            var table = new IxdeNex.Masters.SittingTables { TableNo = "T" + code, NoofSeats = 4 };
            table.TableID = table.Save();
            double cashBefore = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(1);
            Action<Action> run = a => Ui.Run(a);
            if (tips != null) run = OwnThread;   // Ui.Run's timer would cancel the tip entry before it is filled
            run(() =>
            {
                var kot = OpenKot();
                kot.PrintKOTFromOrder = true;   // the setting PrintKOTOnOrder.data
                var waiters = Field<ComboBox>(kot, "cbwaiter");
                if (noWaiter) waiters.SelectedIndex = -1;
                else waiters.SelectedValue = ((System.Data.DataTable)waiters.DataSource).Rows.Cast<System.Data.DataRow>().Single(w => w["EmployeeName"].ToString() == "Waiter " + code)["EmployeeID"];
                if (cash > 0) Press(kot, "btnBilling_Click");
                var dish = new GarteFen.Transactions.TouchProductButton { ProductBatchID = (int)batch };
                Press(kot, "ProductButtons_Click", dish);
                Press(kot, "ProductButtons_Click", dish);
                if (takeAway) Field<RadioButton>(kot, "rdEatOutPanel").Checked = true;
                else
                {
                    // the table picked in the table picker (Table button): its number shown, its id kept
                    var tableBox = Field<ZenbeVia.Windows.Forms.TouchTextBox>(kot, "txtTableNoTbBill");
                    var seatBox = Field<ZenbeVia.Windows.Forms.TouchTextBox>(kot, "txtSeatNo");
                    var picker = new GarteFen.Transactions.frmTableView(ref tableBox, ref seatBox, "");
                    picker.Show();
                    var tables = Field<DataGridView>(picker, "dgvTables");
                    tables.CurrentCell = tables.Rows.Cast<DataGridViewRow>().Single(t => Convert.ToString(t.Cells["TableNo"].Value) == table.TableNo).Cells["TableNo"];
                    Press(picker, "btnOK_Click");
                }
                Assert.True(Field<Control>(kot, "btnSave").Enabled);   // the user's add right, once a dish is in
                if (guests != null) Field<Control>(kot, "txtNoOfGuests").Text = guests;
                Press(kot, "btnSave_Click");
                if (cash > 0)
                {
                    beforePayment = Orders(table.TableNo, "SALES").Rows.Count;
                    if (tips != null)
                    {
                        // the Tip button's tip entry given the tips and Apply
                        var answer = new Timer { Interval = 50 };
                        answer.Tick += (s, e) =>
                        {
                            foreach (Form f in Application.OpenForms.OfType<GarteFen.Transactions.frmTipEntry>().Where(f => f.Visible).ToList())
                            { answer.Stop(); Set(f, "txtCashTip", tips[0]); Set(f, "txtCardTip", tips[1]); Click(f, "BtnApply"); }
                        };
                        answer.Start();
                        ((Button)kot.Controls.Find("btnTip", true).Single()).PerformClick();
                        answer.Dispose();
                    }
                    Field<Control>(kot, "txtPaymentCashRcvd").Text = cash.ToString();
                    Press(kot, "btnApplyPayments_Click");
                }
                kot.Close();
            });
            var r = new List<string>
            {
                "stock " + Convert.ToDouble(new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(batch.ToString(), "1")),
                "cash " + (new CydaVo.Masters.AccountLedgers().GetLedgerBalance(1) - cashBefore)
            };
            var orders = Orders(table.TableNo, cash > 0 ? "SALES" : "SO");
            if (cash > 0) r.Add("before payment " + beforePayment);
            r.Add("orders " + orders.Rows.Count);
            if (orders.Rows.Count > 0)
            {
                r.Add("net " + Convert.ToDouble(orders.Rows[0]["NetAmount"]));
                r.Add("seat " + orders.Rows[0]["SeatFrom"]);
                var kitchen = ZenbeVia.DB.ExecuteQuery("SELECT VoucherType FROM tblKitchenPrint WHERE InvTransactionMasterID = " + orders.Rows[0]["InvTransMasterID"]).Tables[0];
                r.Add("kitchen " + (kitchen.Rows.Count > 0 ? kitchen.Rows[0][0] : "none"));
            }
            if (takeAway)
                foreach (System.Data.DataRow m in ZenbeVia.DB.ExecuteQuery("SELECT DISTINCT m.VoucherType, m.TableID FROM tblInvTransactionMaster m JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID WHERE d.ProductBatchID = " + batch).Tables[0].Rows)
                    r.Add(m[0] + " at table " + m[1]);
            return r.ToArray();
        }
    }
}
