/*
 * Facts that check the inventory windows' look-ups, each built the same way. A fact makes a unique
 * name or code, hands one of InventoryLookupWindows' methods to its Run, and compares the strings
 * that method returns. Each of those methods except OccupiedSeat logs in first and creates what it
 * needs through the business objects or plain SQL. It then changes any settings its window depends
 * on, drives the window by setting control text and invoking private handlers by reflection, and
 * flattens what the window shows into strings. Settings assigned in ZenbeVia.Settings are not put
 * back afterwards. Message boxes are answered through AnsweringNo, which runs the window on its
 * own STA thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The shared inventory layer's look-ups through the windows that use them, logged in as the administrator.
    public class InventoryLookupTests
    {
        /// <summary>
        /// The prefix followed by the first eight hex characters of a new GUID in upper case, for
        /// example "GST " and eight characters. Names made this way are unlikely to match anything
        /// already saved.
        /// </summary>
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        // Inventory > Masters (General Master) > GST Rates: a rate saved in its editor (frmGSTCategory) is listed with its
        // SGST and CGST rates; a nameless one is refused.
        [Fact]
        public void AGstRateSavedInItsEditorIsListedWithItsRates()
        {
            string name = Fresh("GST ");
            string[] rows = InventoryLookupWindows.Run(x => x.SaveGstRateAndList(name));
            // SaveGstRateAndList keeps rows that start with this name or with "|", the mark of an
            // empty name. A single element therefore means the nameless rate left no row and the
            // named one shows its four rates in order.
            Assert.Equal(new[] { name + "|6|2.5|9|4" }, rows);
        }

        // The GST Rates view's Edit opens the rate in its editor (frmGSTCategory): each sales and purchase cess box shows its own rate.
        [Fact]
        public void AGstRateOpenedForEditShowsEachCessRateInItsOwnBox()
        {
            // Six different values, so a box showing another box's rate would put a number out of
            // place in the joined string.
            Assert.Equal("1|2|3|4|5|6", InventoryLookupWindows.Run(x => x.GstCessBoxes(1, 2, 3, 4, 5, 6)));
        }

        // Inventory > Masters > Items > PLU export (frmPLUExports, Aclas; the item window shows the button for a weighing-scale
        // business with a PLU path and automatic codes): the weighing-scale items with their barcode, name, weighed flag, price.
        // The GST Rates view's Delete (answered Yes): a rate an item uses is refused with the window's message and stays; an
        // unused one goes.
        [Fact]
        public void AGstRateInUseIsNotDeletedAndAFreeOneIs()
        {
            string used = Fresh("GST "), free = Fresh("GST ");
            // First comes the refusal text that AnsweringNo collected from the message box. Then
            // come the names still listed after both deletes, where only the used one is expected.
            Assert.Equal(new[] { "This GST rate is in use and cannot be deleted.", used }, InventoryLookupWindows.Run(x => x.DeleteGstRates(used, free)));
        }

        [Fact]
        public void ThePluExportWritesTheWeighingScaleItemsWithTheirPrice()
        {
            // ExportPlu uses this as the item code, "B" plus it as the barcode and "ITEM " plus it
            // as the name.
            string code = Fresh("W");
            string[] lines = InventoryLookupWindows.Run(x => x.ExportPlu(code));
            // ExportPlu keeps only the file's lines that start with the code, so one line means
            // the item was written once.
            Assert.Single(lines);
            Assert.StartsWith(code + "<sep>B" + code + "<sep>ITEM " + code + "<sep>F", lines[0]);
            // The fourth field is the "F" checked above followed by the price. Substring(1) drops
            // that first character, and 12.5 is the sales price NewProduct was given.
            Assert.Equal(12.5, double.Parse(lines[0].Split(new[] { "<sep>" }, StringSplitOptions.None)[3].Substring(1)));
        }
    }

    public class InventoryLookupVoucherTests
    {
        // The sales invoice's Print Address Label (frmPrintAddressLabel, Find): a saved sale's number shows its customer's code,
        // name, address and mobile; a number no sale has shows nothing.
        [Fact]
        public void TheAddressLabelFindsASavedSalesCustomer()
        {
            // AddressLabel makes the party code from name.Substring(5), which is "P" followed by
            // the eight characters after "Cust ".
            string name = "Cust " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] r = InventoryLookupWindows.Run(x => x.AddressLabel(name));
            // "none 0" is the row count after finding number 0. The second element is the one row
            // found for the saved sale.
            Assert.Equal(new[] { "none 0", "P" + name.Substring(5) + "|" + name + "|1 Main Road|0500" }, r);
        }
    }

    public class InventoryLookupPriceTests
    {
        // The sales invoice (multi-rate on), an item entered by its code: in a price category the item has a price in (the item
        // master's Prices), the line takes that price; in one it has none, its standard rate.
        // Inventory > Masters > Items with branch-wise sales prices and no master entry (the settings): an item loaded by its
        // code, Edit, its price changed and Update Price pressed: the item loaded again shows the new sales and minimum prices;
        // without a loaded item the button saves nothing.
        [Fact]
        public void TheItemMastersUpdatePriceKeepsTheNewPrices()
        {
            string code = "U" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // "nothing 40|0" is the batch as saved by NewProduct: a sales rate of 40 and no
            // minimum price, read from the table after the empty Update Price. The second element
            // is read from a newly opened window's boxes.
            Assert.Equal(new[] { "nothing 40|0", "updated 44.5|41" }, InventoryLookupWindows.Run(x => x.UpdatePrice(code)));
        }

        // Production > Bill of Materials: a product code typed and entered picks that product in the window's product list;
        // an unknown code leaves the list as it was.
        [Fact]
        public void TheBillOfMaterialsPicksAProductByItsCode()
        {
            string code = "B" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The first element ends in a space because nothing is picked, so an empty text is
            // appended.
            Assert.Equal(new[] { "unknown ", "picked ITEM " + code }, InventoryLookupWindows.Run(x => x.BomCode(code)));
        }

        [Fact]
        public void AnInvoiceLineTakesTheItemsPriceInThePriceCategory()
        {
            string code = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // 35 is the category price saved for the item, and 40 is the item's standard sales
            // price from NewProduct.
            Assert.Equal(new[] { "priced 35", "unpriced 40" }, InventoryLookupWindows.Run(x => x.PriceCategoryRates(code)));
        }
    }

    public class InventoryLookupCreditTests
    {
        // The sales invoice's check of the sales route's credit limit (setting MaintainSalesRouteCreditLimit): a route with a
        // limit of 100; a first invoice of 60 to a customer on it is saved without a word, a second of 60 is warned of with
        // what the route owes (60) and, answered No, not saved.
        [Fact]
        public void ASecondInvoicePastTheRoutesCreditLimitIsWarnedOf()
        {
            // "Route cust " has eleven characters, so RouteCreditLimit's name.Substring(11) is
            // just the GUID part, used in the item and party codes.
            string name = "Route cust " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Each invoice is 3 of the item at its rate of 20, that is 60. One stays inside the
            // limit of 100, but two together pass it. "saved 1" counts the ledger's invoices, so
            // the second, answered No, was not saved.
            Assert.Equal(new[] { "first: ", "second: This party has crossed the Sales Credit Limit (60). Do you want to proceed?", "saved 1" },
                InventoryLookupWindows.Run(x => x.RouteCreditLimit(name)));
        }
    }

    public class InventoryLookupRestaurantTests
    {
        // The restaurant's order look-up (frmOrderLookup), a table with a dine-in order pressed: its seat lights up.
        [Fact]
        public void TheOrderLookUpShowsTheOccupiedSeatOfATable()
        {
            string code = "S" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // OccupiedSeat finds the table by its number "T" plus this code, so the code must be
            // the one it passes to TakeOrder.
            Assert.Equal(new[] { "seat A True", "seat B False" }, InventoryLookupWindows.Run(x => x.OccupiedSeat(code)));
        }
    }

    /// <summary>The windows in JalroNia.exe's domain, logged in as the administrator.</summary>
    public sealed class InventoryLookupWindows : InDomain
    {
        /// <summary>
        /// The name "JalroNia" and the call are handed unchanged to the base class's Run.
        /// </summary>
        public static T Run<T>(Func<InventoryLookupWindows, T> call) => Run("JalroNia", call);

        /// <summary>
        /// It asserts that the administrator's login succeeds, then loads all settings and the
        /// general values. The methods change settings only after calling this, so the load does
        /// not overwrite their changes.
        /// </summary>
        static void LogIn()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// It invokes the private "&lt;button&gt;_Click" handler itself with a null sender, so the
        /// button's Enabled and Visible do not matter. A missing handler ends in a
        /// NullReferenceException.
        /// </summary>
        static void Click(Control form, string button) =>
            form.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// It searches all nested controls and sets the first one with that name; a missing name
        /// throws on the empty result.
        /// </summary>
        static void Set(Control form, string control, string text) => form.Controls.Find(control, true)[0].Text = text;

        /// <summary>
        /// The editor opened, as the GST Rates view's Edit opens it, for a rate of these sales cess, additional and compound cess
        /// and purchase ones; the text of those six boxes.
        /// </summary>
        public string GstCessBoxes(double sCess, double sAdd, double sCompound, double pCess, double pAdd, double pCompound)
        {
            LogIn();
            // The rate is built only in memory and handed to the editor's constructor; nothing is
            // saved.
            var rate = new IxdeNex.Masters.GSTCategory { TaxCategoryID = 1, TaxCategoryName = "GST", SCessPerc = sCess, SAddCessPerc = sAdd,
                SCCessPerc = sCompound, PCessPerc = pCess, PAddCessPerc = pAdd, PCCessPerc = pCompound };
            string text = null;
            Ui.Run(() =>
            {
                var editor = new JalroNia.Inventory.Masters.frmGSTCategory(rate);
                editor.Show();
                // The boxes are listed in the same order as the parameters, so the result reads
                // across as sales cess, additional and compound, then the purchase ones.
                text = string.Join("|", new[] { "txtSCessPerc", "txtSAddCessPerc", "txtSCCessPerc", "txtPCessPerc", "txtPAddCessPerc", "txtPCCessPerc" }
                    .Select(b => editor.Controls.Find(b, true)[0].Text));
                editor.Close();
            });
            return text;
        }

        public string[] SaveGstRateAndList(string name)
        {
            LogIn();
            var rows = new List<string>();
            Ui.Run(() =>
            {
                foreach (string n in new[] { "", name })   // the first, with no name, is refused
                {
                    var editor = new JalroNia.Inventory.Masters.frmGSTCategory();
                    editor.Show();
                    // Each pass opens a new editor, so the nameless attempt leaves nothing typed
                    // behind for the named one.
                    Set(editor, "txtName", n);
                    Set(editor, "txtSSGSTPerc", "6");
                    Set(editor, "txtSCGSTPerc", "2.5");
                    Set(editor, "txtPSGSTPerc", "9");
                    Set(editor, "txtPCGSTPerc", "4");
                    // The editor is closed after Save whether the save succeeded or was refused.
                    Click(editor, "btnSave");
                    editor.Close();
                }
                // The GST Rates master view; its grid's cells are read by row index and column
                // name.
                var view = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(JalroNia.Inventory.Masters.Form_Code.GST_RATE, "GST Rates", 0, 0);
                view.Show();
                for (int i = 0; i < view.dgvMaster.RowCount; i++)
                    rows.Add(string.Join("|", new[] { "TaxCategoryName", "SlsSGSTPerc", "SlsCGSTPerc", "PurSGSTPerc", "PurCGSTPerc" }
                        .Select(c => Convert.ToString(view.dgvMaster.GetRowCellValue(i, c)))));
                view.Close();
            });
            // Rows of an empty name are kept too, so a nameless rate that got saved would show as
            // an extra element.
            return rows.Where(r => r.StartsWith(name) || r.StartsWith("|")).ToArray();
        }

        /// <summary>
        /// It saves an item whose purchase price is 80 % of the rate (40 gives 32) and whose
        /// barcode is "B" plus the code. The returned object's ProductBatchID and ProductCode are
        /// read by the callers.
        /// </summary>
        static IxdeNex.Masters.Products NewProduct(string code, double rate, bool weighed = false)
        {
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = rate * 0.8, StdSalesPrice = rate, MannualBarcode = "B" + code, BasicUnitID = 1,
                IsActive = true, IsWeighingScale = weighed, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        public string[] AddressLabel(string name)
        {
            LogIn();
            long ledger = InventoryReportTests.Ledger("Customer");
            // The party's code is "P" and the eight characters after "Cust ", as the fact expects
            // in the label.
            Assert.Equal(1, new CydaVo.Masters.Parties { PartyName = name, PartyCode = "P" + name.Substring(5), DisplayName = name, LedgerID = ledger,
                PartyType = "Customers", IsActive = true, IsCommon = true, Address1 = "1 Main Road", MobilePhone = "0500",
                StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) }.Save());
            // A number no sale holds yet: the window finds the sales of a number whatever their prefix.
            string number = ZenbeVia.DB.ExecuteQuery("SELECT IFNULL(MAX(VoucherNumber), 0) + 1 FROM tblInvTransactionMaster WHERE VoucherType = @type",
                new object[,] { { "@type", "SALES" } }).Tables[0].Rows[0][0].ToString();
            DateTime today = DateTime.Today;
            // Only the voucher's header is saved, with no lines and an empty prefix, on the
            // party's ledger.
            Assert.True(new IxdeNex.Transaction.InventoryTransactionMaster
            {
                VoucherType = "SALES", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = today, LedgerID = ledger,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, GrandTotal = 100, TotalGross = 100, PartyName = "", Remarks = "",
                OrderDate = today, QuotationDate = today, DueDate = today, DeliveryDate = today, PurchaseInvoiceDate = today, DespatchDate = today
            }.SaveMaster() > 0);
            var r = new List<string>();
            Ui.Run(() =>
            {
                var f = new JalroNia.Accounts.Masters.frmPrintAddressLabel();
                f.Show();
                var grid = (DataGridView)f.Controls.Find("dgvDetails", true)[0];
                // Number 0 comes first because no sale holds it, then the saved number.
                foreach (string n in new[] { "0", number })
                {
                    Set(f, "txtVoucherNumber", n);
                    Click(f, "button1");
                    // The count is taken only for 0; the rows the real number brings are read
                    // after the loop.
                    if (n == "0") r.Add("none " + grid.Rows.Count);
                }
                foreach (DataGridViewRow row in grid.Rows)
                    r.Add(string.Join("|", new[] { "SP.CODE", "SP.NAME", "ADDRESS_LINE_1", "SP.MOBILE" }.Select(c => Convert.ToString(row.Cells[c].Value))));
                f.Close();
            });
            return r.ToArray();
        }

        public string[] OccupiedSeat(string code)
        {
            new Restaurant003().TakeOrder(code, false, 0);
            var r = new List<string>();
            Ui.Run(() =>
            {
                var lookUp = new GarteFen.Transactions.frmOrderLookup();
                lookUp.Show();
                // It reads a field of the look-up by name, of any visibility, as a Control.
                Func<string, Control> field = n => (Control)lookUp.GetType().GetField(n, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(lookUp);
                // First throws if no table in the panel has the number made from the code.
                var table = field("pnlTables").Controls.OfType<GarteFen.Transactions.TouchSittingTables>().First(t => t.TableNumber == "T" + code);
                // The found table is passed as the sender of the table button's handler.
                lookUp.GetType().GetMethod("btnTable1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lookUp, new object[] { table, EventArgs.Empty });
                r.Add("seat A " + field("btnSeatA").Enabled);
                r.Add("seat B " + field("btnSeatB").Enabled);
                lookUp.Close();
            });
            return r.ToArray();
        }

        public string[] UpdatePrice(string code)
        {
            LogIn();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            // It is set after LogIn, so the load does not reset it.
            ZenbeVia.Settings.MainSettings.UseBranchWiseSalesPrice = true;   // the settings UseUTBranchWiseSalesPrice on, MaintainMasterEntry off
            ZenbeVia.Settings.MainSettings.MaintainMasterEntry = false;
            // A standard sales rate of 40, the "40" the fact expects before any update.
            var p = NewProduct(code, 40);
            // It reads the batch's SalesRate and MinSalePrice straight from the database as
            // doubles joined by "|", for example "40|0".
            Func<string> rates = () => string.Join("|", ZenbeVia.DB.ExecuteQuery("SELECT SalesRate, MinSalePrice FROM tblProductBatches WHERE ProductBatchID = "
                + p.ProductBatchID).Tables[0].Rows[0].ItemArray.Select(v => Convert.ToDouble(v).ToString()));
            var r = new List<string>();
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmItems();
                f.Show();
                Set(f, "txtSalesPrice", "44.50");
                Click(f, "btnUpdatePrice");   // no item loaded: nothing saved
                r.Add("nothing " + rates());
                Set(f, "txtCode", code);
                // This invokes the code box's KeyDown handler with Return, which is how an Enter
                // there is simulated.
                f.GetType().GetMethod("txtCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                Click(f, "btnEdit");   // branch-wise prices without master entry: Edit offers Update Price in place of Save
                Assert.True(f.Controls.Find("btnUpdatePrice", true)[0].Visible);
                Set(f, "txtSalesPrice", "44.50");
                Set(f, "txtMinSalesPrice", "41");
                Click(f, "btnUpdatePrice");
                f.Close();
                // A new window loads the item from the database, so the values shown are the ones
                // Update Price saved, not those typed into the first window.
                var again = new JalroNia.Inventory.Masters.frmItems();
                again.Show();
                Set(again, "txtCode", code);
                again.GetType().GetMethod("txtCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(again, new object[] { null, new KeyEventArgs(Keys.Return) });
                r.Add("updated " + ZenbeVia.General.Val(again.Controls.Find("txtSalesPrice", true)[0].Text) + "|" + ZenbeVia.General.Val(again.Controls.Find("txtMinSalesPrice", true)[0].Text));
                again.Close();
            });
            return r.ToArray();
        }

        public string[] BomCode(string code)
        {
            LogIn();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            // A finished good in group 1, which is what the window's product list is expected to
            // hold.
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "DEFAULT", BatchCriteria = "None", BasicUnitID = 1, ProductGroupID = 1,
                IsFinishedGood = true, StdPurchasePrice = 4, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(p.SaveProducts() > 0);
            var r = new List<string>();
            Ui.Run(() =>
            {
                var f = new JalroNia.Production.frmBillofMaterials();
                f.Show();
                var products = PurchaseTests.Get<ComboBox>(f, "cbProducts");
                // The list starts with no selection, so "unknown" can only show a pick that the
                // code itself made.
                products.SelectedIndex = -1;
                foreach (var (name, typed) in new[] { ("unknown", "NO " + code), ("picked", code) })
                {
                    Set(f, "txtCode", typed);
                    f.GetType().GetMethod("txtCode_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                    // An empty text means the code picked nothing; otherwise the list's text,
                    // "ITEM " plus the code.
                    r.Add(name + " " + (products.SelectedIndex < 0 ? "" : products.Text));
                }
                f.Close();
            });
            return r.ToArray();
        }

        // Runs the window's code on an STA thread, answering each message box No (or the answer given); the texts they showed.
        static List<string> AnsweringNo(Action action, DialogResult answer = DialogResult.No)
        {
            // The timer adds to this list on the new thread, and the caller reads it only after
            // Join returns.
            var said = new List<string>();
            var thread = new System.Threading.Thread(() =>
            {
                // A Windows Forms timer created on this thread ticks through the thread's message
                // loop. That loop keeps running inside a modal dialog, so ticks arrive while the
                // window's code waits for an answer.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because closing a form changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // The text comes from a private msgbox_text field when the form has one;
                        // otherwise the form's type name is used.
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) ?? f.GetType().Name));
                        // The answer is set before Close, so the waiting dialog returns it.
                        f.DialogResult = answer;
                        f.Close();
                    }
                };
                timer.Start();
                // An exception is recorded among the texts rather than left to end the thread
                // unreported.
                try { action(); } catch (Exception ex) { said.Add("EXCEPTION " + ex); }
                timer.Dispose();
            });
            // Windows Forms windows need a single-threaded apartment.
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // 120000 ms is two minutes; the assert fails if the action is still running by then.
            Assert.True(thread.Join(120000));
            return said;
        }

        public string[] RouteCreditLimit(string name)
        {
            LogIn();
            // This is set after LogIn, so the route's credit limit is checked when the invoice is
            // saved.
            ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit = true;
            var p = NewProduct("C" + name.Substring(11), 20);
            // The route has a CreditLimit of 100, the limit the two invoices of 60 are measured
            // against.
            long route = new IxdeNex.Masters.SalesRoutes { RouteName = "ROUTE " + name, ShortName = "R", isActive = true, CreditLimit = 100 }.save();
            Assert.True(route > 0);
            long ledger = InventoryReportTests.Ledger("Customer");
            Assert.Equal(1, new CydaVo.Masters.Parties { PartyName = name, PartyCode = "P" + name.Substring(11), DisplayName = name, LedgerID = ledger,
                SalesRouteID = route, PartyType = "Customers", IsActive = true, IsCommon = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1) }.Save());
            var r = new List<string>();
            foreach (string which in new[] { "first", "second" })
            {
                var said = AnsweringNo(() =>
                {
                    // Each round opens a new invoice window in its own AnsweringNo thread, so the
                    // first invoice is saved before the second window opens.
                    var form = new JalroNia.Inventory.Transactions.frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
                    PurchaseTests.ShowDated(form);
                    PurchaseTests.Get<ComboBox>(form, "cbParty").SelectedValue = ledger;
                    PurchaseTests.Get<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                    var grid = PurchaseTests.Get<DataGridView>(form, "dgvInventory");
                    var data = PurchaseTests.Get<TextBox>(form, "txtData");
                    // The first method of that name of any visibility is found.
                    Func<string, System.Reflection.MethodInfo> method = n => form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First(m => m.Name == n);
                    grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                    data.Text = p.ProductCode;
                    // The item code is typed into the entry box while the ProductCode cell is
                    // current, then Enter is simulated.
                    method("txtData_KeyDown").Invoke(form, new object[] { data, new KeyEventArgs(Keys.Return) });
                    grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                    grid.CurrentCell.Value = "3";
                    // The validated handler is run for the quantity cell so the line takes 3 × 20
                    // = 60.
                    method("dgvInventory_CellValidated_1").Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                    method("btnSave_Click").Invoke(form, new object[] { null, EventArgs.Empty });
                    form.Close();
                });
                // Only the texts that mention the credit limit are kept, so other boxes shown by
                // the save are left out; an empty join gives "first: ".
                r.Add(which + ": " + string.Join(" | ", said.Where(t => t.Contains("Credit Limit"))));
            }
            // It counts the headers saved on this ledger; one means only the first invoice went
            // in.
            r.Add("saved " + ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvTransactionMaster WHERE LedgerID = " + ledger).Tables[0].Rows[0][0]);
            return r.ToArray();
        }

        public string[] PriceCategoryRates(string code)
        {
            LogIn();
            // Multi-rate is switched on after LogIn, so the window offers a price category for the
            // sale.
            ZenbeVia.Settings.InventorySettings.AllowMultiRate = true;
            var p = NewProduct(code, 40);
            var ids = new List<long>();
            foreach (string n in new[] { "Priced " + code, "Unpriced " + code })
            {
                new IxdeNex.Masters.PriceCategory { PriceCategoryName = n, ShortName = "", Remarks = "" }.Save();
                // Save returns nothing used here, so each category's ID is read back by its unique
                // name.
                ids.Add(Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT PriceCategoryID FROM tblPriceCategory WHERE PriceCategory = '" + n + "'").Tables[0].Rows[0][0]));
            }
            // The price of 35 is saved for the first category only, in unit 1; the second category
            // has no price.
            Assert.True(new IxdeNex.Masters.ProductPrices { ProductBatchID = p.ProductBatchID, PriceCategoryID = (int)ids[0], SalesPrice = 35, UnitID = 1 }.Save() > 0);
            var r = new List<string>();
            Ui.Run(() =>
            {
                foreach (var (name, id) in new[] { ("priced", ids[0]), ("unpriced", ids[1]) })
                {
                    var form = new JalroNia.Inventory.Transactions.frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
                    PurchaseTests.ShowDated(form);
                    // The category is chosen before the item is entered, so the line is priced in
                    // it.
                    PurchaseTests.Get<ComboBox>(form, "cbPriceCategory").SelectedValue = id;
                    var grid = PurchaseTests.Get<DataGridView>(form, "dgvInventory");
                    var data = PurchaseTests.Get<TextBox>(form, "txtData");
                    grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                    data.Text = code;
                    // The two-parameter overload of the KeyDown handler is chosen by its parameter
                    // count.
                    form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .First(m => m.Name == "txtData_KeyDown" && m.GetParameters().Length == 2).Invoke(form, new object[] { data, new KeyEventArgs(Keys.Return) });
                    r.Add(name + " " + ZenbeVia.General.Val(grid.Rows[0].Cells["Rate"].Value));
                    form.Close();
                }
            });
            return r.ToArray();
        }

        public string[] DeleteGstRates(string used, string free)
        {
            LogIn();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            foreach (string n in new[] { used, free })
                Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = n, SVatPerc = 5, PVatPerc = 5 }.Save() > 0);
            long usedID = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT TaxCategoryID FROM tblTaxCategory WHERE TaxCategoryName = '" + used + "'").Tables[0].Rows[0][0]);
            // Only the item's TaxCategoryID ties it to the used rate; its code is "T" and the part
            // of the name after "GST ".
            var p = new IxdeNex.Masters.Products
            {
                ProductCode = "T" + used.Substring(4), ProductName = "ITEM " + used, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 1, StdSalesPrice = 2, BasicUnitID = 1, IsActive = true, TaxCategoryID = usedID,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(p.SaveProducts() > 0);
            string[] left = null;
            // Yes answers the delete question and also closes the refusal message.
            var said = AnsweringNo(() =>
            {
                foreach (string n in new[] { used, free })
                {
                    // A new view is opened for each name, so the second delete works on a list
                    // that is already refreshed.
                    var view = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(JalroNia.Inventory.Masters.Form_Code.GST_RATE, "GST Rates", 0, 0);
                    view.Show();
                    for (int i = 0; i < view.dgvMaster.RowCount; i++)
                        if (Convert.ToString(view.dgvMaster.GetRowCellValue(i, "TaxCategoryName")) == n) view.dgvMaster.FocusedRowHandle = i;
                    view.GetType().GetMethod("btnDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
                    view.Close();
                }
                var again = new JalroNia.Inventory.Masters.frmMasterViewAdvanced(JalroNia.Inventory.Masters.Form_Code.GST_RATE, "GST Rates", 0, 0);
                again.Show();
                // The list is read in a newly opened view and kept only for the two names, in the
                // grid's order.
                left = Enumerable.Range(0, again.dgvMaster.RowCount).Select(i => Convert.ToString(again.dgvMaster.GetRowCellValue(i, "TaxCategoryName")))
                    .Where(t => t == used || t == free).ToArray();
                again.Close();
            }, DialogResult.Yes);
            // The refusal texts come first, then the names left, which is the order the fact
            // compares.
            return said.Where(t => t.Contains("in use")).Concat(left).ToArray();
        }

        public string[] ExportPlu(string code)
        {
            LogIn();
            // A weighing-scale item priced 12.5.
            NewProduct(code, 12.5, true);
            // Each code gets its own file in the temp folder, and the PLU path setting points the
            // export at it.
            string file = Path.Combine(Path.GetTempPath(), "plu-" + code + ".txt");
            ZenbeVia.Settings.MainSettings.PLUPath = file;
            Ui.Run(() =>
            {
                var export = new JalroNia.Inventory.Masters.frmPLUExports();
                export.Show();
                Click(export, "btnAclas");
                export.Close();
            });
            // Only the lines of this item are kept, since the export can write other
            // weighing-scale items too.
            string[] lines = File.ReadAllLines(file).Where(l => l.StartsWith(code)).ToArray();
            File.Delete(file);
            return lines;
        }
    }
}
