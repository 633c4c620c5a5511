/*
 * Drives the accounting windows and business classes end to end against the live database, logged
 * in as the administrator. Window tests pass a lambda to Run, which opens the window on its own
 * STA thread and answers each message box it raises with the box's first button. Run returns the
 * box texts in the order they appeared, so a test can assert exactly what the user was told. The
 * tests reach private controls and event handlers through reflection and then check the stored
 * result with SQL or the business classes. Helpers such as Customer, Voucher and VoucherWindow
 * create the ledgers and vouchers the tests need, and every record name gets a random suffix so
 * repeated runs do not collide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydaVo.Masters;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The accounts masters and vouchers (General menu): account groups, ledgers, departments, currencies and the
    // accounting vouchers, through their windows and business classes, logged in as the administrator.
    public class AccountsTests
    {
        /// <summary>
        /// Binding flags for the reflection helpers: instance members, public or not, so that
        /// private designer fields such as txtName and private handlers such as btnSave_Click can
        /// be found by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public AccountsTests()
        {
            // xUnit makes a new instance for each test, so this setup runs before every test. The
            // working directory is set to the output folder so that paths the application resolves
            // relative to it point there and not to the test runner's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Each test runs logged in as admin. A failed login fails the test at this point,
            // before any window opens.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            // Settings and general values are loaded after the login, as the tests read them
            // afterwards (AccountsSettings, General.BRANCHID, the date format).
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Adds a space and the first 8 of the 32 hex digits of a new GUID, for example "Debtors
        /// 3f2a9c1b". Callers that need a code without spaces strip the space, which turns "C
        /// 3f2a9c1b" into "C3f2a9c1b". The name is new on every run, so a record left over from an
        /// earlier run never sets off a "name already exists" path.
        /// </summary>
        static string Fresh(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Runs a window's steps on an STA thread; the texts of the message boxes they raised (each answered with its first button).</summary>
        static List<string> Run(Action steps)
        {
            // Filled by the timer's ticks on the window thread and read only after Join returns,
            // so the caller never reads it while the thread can still add to it.
            var said = new List<string>();
            Exception error = null;
            // WinForms windows need a single-threaded apartment thread that pumps messages. The
            // steps run synchronously on this thread, and the timer's ticks are delivered whenever
            // a message loop runs, for example the loop of a modal box the steps opened.
            var thread = new Thread(() =>
            {
                // The WinForms timer is created on the window thread, so its Tick handler runs on
                // that same thread and can touch the open forms directly. It polls every 200 ms.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The forms to answer are picked by type name, any open form whose full type
                    // name contains "MessageBox". The collection is copied with ToList because
                    // clicking a button or closing a form changes Application.OpenForms while the
                    // loop runs.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    {
                        // The shown text is read from the box's private msgbox_text field. If the
                        // field does not exist, the null-conditional yields null and
                        // Convert.ToString turns it into an empty string, so the box is still
                        // answered.
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f)));
                        // Controls walks the whole control tree, so a button inside a panel is
                        // found too. The first button in that depth-first order is the one
                        // clicked.
                        var b = Controls(f).OfType<Button>().FirstOrDefault();
                        // A box with no button is closed instead, so a modal box never leaves the
                        // steps waiting.
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                // An exception from the steps, a failed Assert inside the lambda included, is
                // caught here so it does not end the process on a background thread. It is kept
                // for the caller and rethrown there.
                try { steps(); } catch (Exception ex) { error = ex; }
                // The timer is stopped before the forms are disposed, so no tick runs against
                // disposed forms.
                timer.Dispose();
                // Every form still listed in Application.OpenForms, message boxes included, is
                // disposed, so the windows the steps opened do not stay open after the thread
                // ends.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            // The apartment state can only be set before the thread starts.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 60 000 ms, one minute. A window that is still blocked after that, for
            // example on a modal dialog the timer did not recognise, fails the test instead of
            // hanging the run.
            Assert.True(thread.Join(60000), "the window did not finish");
            // The window thread's exception is wrapped as the inner exception, so the original
            // stack trace is kept in the report.
            if (error != null) throw new Exception("failed", error);
            return said;
        }

        /// <summary>
        /// Depth-first, pre-order flattening: each control comes just before its own children. For
        /// a form holding panel P with buttons B1 and B2, the order is P, B1, B2.
        /// </summary>
        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
        /// <summary>
        /// Reads a field, private ones included. A misspelt name makes GetField return null, and
        /// the call then fails with a NullReferenceException. A field of another type fails the
        /// cast.
        /// </summary>
        static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);
        /// <summary>
        /// Calls an event handler directly, with a null sender and empty event arguments, the same
        /// as a click but without the button needing to be visible or enabled. Handlers that read
        /// their sender would see null.
        /// </summary>
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Reads the first cell of the first result table as a long. Convert.ToInt64 cannot take a
        /// database NULL, so queries whose result can be NULL wrap it in IFNULL, as VoucherWindow
        /// does.
        /// </summary>
        static long Scalar(string sql) => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0]);

        /// <summary>
        /// Saves a ledger under account group 26, billwise and deletable, and returns what Save
        /// returns, which every caller uses as the new ledger's id. The code passed here becomes
        /// the ledger code, and Party relies on this.
        /// </summary>
        static long Customer(string name, string code = "") => new AccountLedgers
        {
            LedgerName = name, LedgerCode = code, AliasName = "", remarks = "", AccGroupID = 26,
            IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        /// <summary>
        /// The group window is saved twice with one name. The first save stores the group, and the
        /// second must be refused with exactly one error box.
        /// </summary>
        [Fact]
        public void TheAccountGroupWindowSavesAGroupWhoseLedgersTakeItsParentsKind()
        {
            string name = Fresh("Debtors");
            var said = Run(() =>
            {
                // The same name goes through two fresh windows. Run collects the error box from
                // the second save.
                foreach (int i in new[] { 1, 2 })
                {
                    var form = new JalroNia.Accounts.Masters.frmAccGroups();
                    form.Show();
                    Get<TextBox>(form, "txtName").Text = name;
                    // SelectedValue is a long because the group ids the combo's values are
                    // compared with are longs. With an int, the combo would find no item to match.
                    Get<ComboBox>(form, "cbGroup").SelectedValue = 26L;   // under Sundry Debtors
                    Click(form, "btnSave_Click");
                }
            });
            // The second, of a taken name, is refused.
            Assert.Single(said);
            Assert.StartsWith("Error Code:Unable to Save Account Group to Database", said[0]);
            // Single fails if the name is missing or stored twice, so it also checks that the
            // refused second save left no row behind.
            DataRow group = new AccountGroups().LoadAccGroups().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["AccountGroupName"] == name);
            Assert.Equal(26L, Convert.ToInt64(group["Parent Group ID"]));

            // A ledger saved under it is a customer: the customers' drop-down lists it.
            var ledger = new AccountLedgers { LedgerName = Fresh("Shop"), LedgerCode = "", AliasName = "", remarks = "",
                AccGroupID = Convert.ToInt64(group["AccountGroupID"]), IsActive = true, Editable = true, Deletable = true, IsCommon = true };
            long id = ledger.Save();
            // The drop-down procedure is called as the voucher windows call it. The
            // CASHBANKCUSTLGRS list includes the new ledger only because its group sits under
            // group 26.
            var customers = ZenbeVia.DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown",
                new object[,] { { "@pBranchID", ZenbeVia.General.BRANCHID }, { "@pAccType", "CASHBANKCUSTLGRS" }, { "@pLedgerID", 0 } });
            Assert.Contains(customers.Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt64(r["LedgerID"]) == id);

            // Renamed through the list's Edit; it can't go while a ledger is under it; its ledger deleted, it goes.
            var edited = new AccountGroups { AccountGroupID = Convert.ToInt64(group["AccountGroupID"]), AccountGroupName = name + " Ltd",
                ParentGroupID = 26, Editable = true, Deletable = true, Common = true, ReasonforModification = "renamed" };
            // Edit goes through the business class with a reason for the change. A positive return
            // is taken as success, and the name is then read back by id.
            Assert.True(edited.Edit() > 0);
            Assert.Equal(name + " Ltd", new AccountGroups().LoadAccGroupsByID(edited.AccountGroupID).Tables[0].Rows[0]["AccountGroupName"]);
            var groups = new AccountGroups { AccountGroupID = Convert.ToInt64(group["AccountGroupID"]) };
            // The order of these three asserts matters. Delete returns 0 while the ledger is still
            // under the group, the ledger's own delete returns 1, and only after that does the
            // group's delete return 1.
            Assert.Equal(0, groups.Delete());
            Assert.Equal(1, new AccountLedgers { LedgerID = id }.Delete());
            Assert.Equal(1, groups.Delete());
        }

        /// <summary>
        /// Both groups with the ids used throughout these tests (26 for customers, 27) must refuse
        /// deletion. The test expects 0 deleted rows for each.
        /// </summary>
        [Fact]
        public void TheStandardGroupsCanNotBeDeleted()
        {
            Assert.Equal(0, new AccountGroups { AccountGroupID = 26 }.Delete());
            Assert.Equal(0, new AccountGroups { AccountGroupID = 27 }.Delete());
        }

        [Fact]
        public void TheTrialBalanceOrderWindowMovesAGroupDown()
        {
            // Set inside the window thread and read after Run has joined it.
            long first = 0, second = 0;
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmAccgroupsOrderArrangements();
                form.Show();
                var grid = Get<DataGridView>(form, "dgvAccgroups");
                // Reads the ids of the first two grid rows before moving anything, so the asserts
                // below can tell which group went where.
                first = Convert.ToInt64(grid.Rows[0].Cells["AccGroupID"].Value);
                second = Convert.ToInt64(grid.Rows[1].Cells["AccGroupID"].Value);
                // The current cell is placed on the first row, because the Down handler moves the
                // row that holds the current cell.
                grid.CurrentCell = grid.Rows[0].Cells["AccountGroupName"];
                Click(form, "btnDown_Click");
                // Saving writes the new display orders. The test expects exactly one confirmation
                // box.
                Click(form, "saveButton1_Click");
            });
            Assert.Equal(new[] { "Order Changed Successfully" }, said);
            // After the swap the group that was second is at display order 10 and the one that was
            // first is at 20. That is a plain exchange of the two positions, with values stepping
            // by 10.
            Assert.Equal(10, Scalar("SELECT DisplayOrder FROM AccGroups WHERE AccGroupID = " + second));
            Assert.Equal(20, Scalar("SELECT DisplayOrder FROM AccGroups WHERE AccGroupID = " + first));
        }

        [Fact]
        public void TheChartOfAccountsShowsALedgerUnderItsGroupWithItsBalance()
        {
            // A new customer with a cash receipt of 65. In Voucher, cash (ledger 1) takes the line
            // and the customer is the related ledger, so the customer's balance comes out as -65.
            string name = Fresh("Customer");
            long customer = Customer(name);
            Voucher("CB", 65, customer);
            string[][] rows = null;
            Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmChartOfAccounts();
                form.Show();
                // Balances are shown only when the box is ticked, so the tick goes before Refresh.
                Get<CheckBox>(form, "chkShowBalances").Checked = true;
                Click(form, "btnRefresh_Click");
                // The grid is copied into plain strings on the window thread. The rows cannot be
                // read after Run, because Run disposes the form.
                rows = Get<DataGridView>(form, "dgvAccounts").Rows.Cast<DataGridViewRow>()
                    .Select(r => new[] { Convert.ToString(r.Cells["Account"].Value), Convert.ToString(r.Cells["Balance"].Value) }).ToArray();
            });
            // Names are compared trimmed because the Account column indents children with leading
            // spaces. FindIndex returns -1 when nothing matches, which makes the next assert fail.
            int group = Array.FindIndex(rows, r => r[0].Trim() == "Sundry Debtors"), ledger = Array.FindIndex(rows, r => r[0].Trim() == name);
            Assert.True(group >= 0 && ledger > group);
            // The balance column holds a signed number. The credit of 65 shows as -65.
            Assert.Equal(-65, double.Parse(rows[ledger][1]));
            // Indent counts leading whitespace, for example 3 for "   Shop". A ledger must be
            // indented more deeply than its group.
            Func<string, int> indent = a => a.Length - a.TrimStart().Length;
            Assert.True(indent(rows[ledger][0]) > indent(rows[group][0]));
        }

        /// <summary>
        /// The ledger window is tested for three cases in one thread: an empty form, a new name and
        /// a taken name. The message boxes are expected in exactly that order.
        /// </summary>
        [Fact]
        public void TheLedgerWindowSavesALedgerAndRefusesAnEmptyOrTakenName()
        {
            string name = Fresh("Current Account");
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmAccLedgers();
                form.Show();
                // Save with nothing typed raises the first message in the expected list.
                Click(form, "btnSave_Click");
                Get<TextBox>(form, "txtName").Text = name;
                // Group 28 is the group used for bank ledgers in these tests. The test later looks
                // the ledger up in the BANKAC list.
                Get<ComboBox>(form, "cbGroup").SelectedValue = 28L;   // Bank Accounts
                Click(form, "btnSave_Click");
                // A second window with the same name and group. Its save raises the "already
                // exists" message.
                var second = new JalroNia.Accounts.Masters.frmAccLedgers();
                second.Show();
                Get<TextBox>(second, "txtName").Text = name;
                Get<ComboBox>(second, "cbGroup").SelectedValue = 28L;
                Click(second, "btnSave_Click");
            });
            Assert.Equal(new[] { "Enter the ledger name and select its group", "Ledger name already exists" }, said);
            // Single also proves that the refused save added no second row with this name.
            DataRow row = new AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Account Ledger Name"] == name);
            Assert.Equal(28L, Convert.ToInt64(row["Account Group ID"]));
            // Edited from the list: the window opened on the ledger saves its new name.
            var ledger = new AccountLedgers { LedgerID = Convert.ToInt64(row["Account Ledger ID"]), LedgerName = name, AccGroupID = 28, LedgerCode = "",
                AliasName = "", remarks = "", IsActive = true, Editable = true, Deletable = true, IsCommon = true };
            // The window opened on an existing ledger must save without any message box, so Run's
            // list must be empty.
            Assert.Empty(Run(() =>
            {
                // This constructor takes the ledger object. Its save renames the stored ledger
                // rather than adding a new one.
                var form = new JalroNia.Accounts.Masters.frmAccLedgers(ledger);
                form.Show();
                Get<TextBox>(form, "txtName").Text = name + " Main";
                Click(form, "btnSave_Click");
            }));
            Assert.Contains(new AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>(), r => (string)r["Account Ledger Name"] == name + " Main");
            // The name is updated so that the bank list below is searched for the ledger's current
            // name.
            name += " Main";
            // A bank: the voucher windows' bank drop-down lists it.
            var banks = ZenbeVia.DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown",
                new object[,] { { "@pBranchID", ZenbeVia.General.BRANCHID }, { "@pAccType", "BANKAC" }, { "@pLedgerID", 0 } });
            Assert.Contains(banks.Tables[0].Rows.Cast<DataRow>(), r => (string)r["LedgerName"] == name);
        }

        [Fact]
        public void ALedgerWithVoucherLinesIsNotDeleted()
        {
            long customer = Customer(Fresh("Customer"));
            // The customer is the related ledger on the voucher's cash line, and that is enough to
            // block deletion of the ledger.
            long master = Voucher("CB", 40, customer);
            Assert.True(master > 0);
            Assert.Equal(0, new AccountLedgers { LedgerID = customer }.Delete());
        }

        /// <summary>
        /// The department window is tested for a first save and a refused second one, and the
        /// department is then deleted so it does not stay in the list.
        /// </summary>
        [Fact]
        public void TheDepartmentWindowSavesADepartmentTheListShowsAndRefusesATakenName()
        {
            string name = Fresh("Stores");
            var said = Run(() =>
            {
                foreach (int i in new[] { 1, 2 })
                {
                    var form = new JalroNia.Accounts.Masters.frmDepartments();
                    form.Show();
                    Get<TextBox>(form, "txtName").Text = name;
                    Click(form, "btnSave_Click");
                }
            });
            // Only the second save speaks, with exactly this text. A successful save raises no
            // box.
            Assert.Equal(new[] { "Unable to save Department" }, said);
            DataRow row = new Departments().LoadDepartments().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Department Name"] == name);
            // The department's delete is expected to remove exactly one row.
            Assert.Equal(1, new Departments { DepartmentID = Convert.ToInt64(row["Department ID"]) }.Delete());
        }

        /// <summary>
        /// A currency saved from its window, then a rate to it saved, reloaded and read back
        /// through ExchangeRates.
        /// </summary>
        [Fact]
        public void TheCurrencyWindowSavesACurrencyAndItsExchangeRateIsFoundAgain()
        {
            string name = Fresh("Dollar");
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmCurrencies();
                form.Show();
                Get<TextBox>(form, "txtCurrName").Text = name;
                Get<TextBox>(form, "txtCurrencyCode").Text = "USD";
                Click(form, "btnSave_Click");
            });
            // A successful currency save raises no box.
            Assert.Empty(said);
            DataRow row = new Currencies().LoadCurrencies().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Currency Name"] == name);
            // The window is given only a name and a code, so a non-empty country name shows the
            // save filled it in from elsewhere.
            Assert.NotEqual("", row["Country Name"]);

            // Its rate to the branch's currency, from the exchange rates window.
            List<string> loaded = null, picker = null;
            said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmCurrencyExchange();
                form.Show();
                // Base currency id 1 is chosen first, because the grid's rates are saved against
                // the selected base currency.
                Get<ComboBox>(form, "cbCurrency").SelectedValue = 1L;
                var row = Get<DataGridView>(form, "dgvExchange").Rows[0];
                // Cells 1 to 4 are filled by position: the target currency, the rate as text, the
                // rate date and the status flag. The test uses "USD " plus the name as the target
                // currency text, and the other asserts look it up by that text.
                row.Cells[1].Value = "USD " + name;
                row.Cells[2].Value = "3.75";
                row.Cells[3].Value = DateTime.Today;
                row.Cells[4].Value = true;
                Click(form, "btnSave_Click");
                // Load brings the saved rate back and fills the currency picker, sorted by its status and code.
                Click(form, "btnLoad_Click");
                // Each loaded row is flattened to "currency rate". A rate typed as 3.75 comes back
                // as 3.750000, six decimal places, which is the form the next asserts expect.
                loaded = Get<DataGridView>(form, "dgvExchange").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value).ToList();
                picker = Get<DataGridView>(form, "dgvCurrency").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CurrencyName"].Value)).ToList();
            });
            Assert.Empty(said);
            // The exact "3.750000" string shows the rate was stored and formatted by the load. It
            // was not simply left in the grid.
            Assert.Contains("USD " + name + " 3.750000", loaded);
            Assert.Contains(name, picker);
            // The business class finds the same rate by the target currency text alone.
            Assert.Equal(3.75, new ExchangeRates { ToCurrency = "USD " + name }.GetCurrencyExchangeRate());
            // A second currency of that name is refused.
            Assert.Equal(0, new Currencies { CurrecyName = name, CurrencyCode = "USD" }.Save());
        }

        /// <summary>
        /// Switching the selected base currency and saving must leave the rate stored for the first
        /// base currency as it was.
        /// </summary>
        [Fact]
        public void LoadingTheRatesOfAnotherBaseCurrencyAndSavingLeavesTheFirstOnesRateWhereItWas()
        {
            // Two new base currencies. Save's return is used as the id and narrowed to int for
            // BaseCurrencyID.
            long first = new Currencies { CurrecyName = Fresh("Dinar"), CurrencyCode = "KWD" }.Save();
            long second = new Currencies { CurrecyName = Fresh("Riyal"), CurrencyCode = "SAR" }.Save();
            // One rate to USD is stored for the first currency, so exactly one rate row belongs to
            // it.
            Assert.True(new ExchangeRates { BaseCurrencyID = (int)first, ToCurrency = "USD", Rate = 3.3, RateDate = DateTime.Today, CStatus = true }.Save() > 0);
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmCurrencyExchange();
                form.Show();
                // Loading the first currency puts its rate in the grid. Loading the second then
                // replaces the grid, and the save runs while the second is selected.
                Get<ComboBox>(form, "cbCurrency").SelectedValue = first;
                Click(form, "btnLoad_Click");
                Get<ComboBox>(form, "cbCurrency").SelectedValue = second;
                Click(form, "btnLoad_Click");
                Click(form, "btnSave_Click");
            });
            Assert.Empty(said);
            // Single fails if the save added a copy of the first currency's rate or removed it, so
            // it must still have exactly one row.
            Assert.Single(new ExchangeRates().LoadCurrecyExchangeRates((int)first).Tables[0].Rows.Cast<DataRow>());
        }

        /// <summary>A customer as the party form saves it: its ledger under Sundry Debtors, then the party on it.</summary>
        static Parties Party(string name, string code, string type)
        {
            // The ledger is saved at once, but the returned party is not. Callers save it
            // themselves, so a refused party save still leaves its ledger behind.
            long ledger = Customer(name, code);
            return new Parties { PartyName = name, PartyCode = code, DisplayName = name, LedgerID = ledger, PartyType = type, IsActive = true,
                IsCommon = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditDays = 30, CreditAmount = 1000 };
        }

        /// <summary>
        /// A customer party saved through the business class must show in the Customers list
        /// window, stay out of the suppliers, and take an edit.
        /// </summary>
        [Fact]
        public void ACustomerIsSavedListedInTheCustomersWindowAndEdited()
        {
            // The party code is a compact "C" plus the hex suffix, with no spaces.
            string name = Fresh("Customer"), code = Fresh("C").Replace(" ", "");
            var party = Party(name, code, "Customers");
            Assert.Equal(1, party.Save());

            DataTable shown = null;
            Run(() =>
            {
                // The list window's constructor arguments are passed as the Customers menu passes
                // them.
                var list = new JalroNia.Accounts.Masters.frmMasterViewAdvanced("FormID1290", "Customers", "Customers", 810, 450);
                list.Show();
                // The field is looked up on the base ZenbeVia.Windows.Forms type. Type.GetField on
                // a derived type does not return private fields declared on a base class.
                object grid = typeof(ZenbeVia.Windows.Forms.frmMasterViewAdvanced).GetField("gdMaster", Any).GetValue(list);
                // The grid is reached as a plain object and its DataSource read through
                // reflection. That source is the table the list shows.
                shown = (DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
            });
            DataRow row = shown.Rows.Cast<DataRow>().Single(r => (string)r["Party Name"] == name);
            // A customer must not appear among the suppliers, because the list filters on the
            // party type.
            Assert.DoesNotContain(new Parties().LoadPartiesByPartyType("Suppliers").Tables[0].Rows.Cast<DataRow>(), r => (string)r["Party Name"] == name);

            DataRow saved = new Parties().LoadPartiesByID(Convert.ToInt64(row["Party ID"])).Tables[0].Rows[0];
            // The party's ledger is under group 26, the group Customer puts it in.
            Assert.Equal(26L, Convert.ToInt64(saved["Account Group ID"]));
            // The edit needs the stored id. The object returned by Party has none until it is set
            // here.
            party.PartyID = Convert.ToInt64(row["Party ID"]);
            party.MobilePhone = "555 0100";
            // Edit is expected to change exactly one row. The new phone number is then read back
            // by id.
            Assert.Equal(1, party.Edit());
            Assert.Equal("555 0100", new Parties().LoadPartiesByID(party.PartyID).Tables[0].Rows[0]["MobilePhone"]);
        }

        // The list window's Save Layout: a layout the store keeps is saved without a word; one it refuses (no grid code,
        // null) is told, not lost in silence.
        [Fact]
        public void TheListWindowTellsWhenItsLayoutIsNotSaved()
        {
            // A fresh grid code, so a layout saved on an earlier run cannot make the row count
            // below more than one.
            string code = Fresh("GRID").Replace(" ", "");
            var said = new List<string>();
            // The same steps run twice, first with a real grid code and then with null. The
            // messages from both runs are gathered in that order.
            foreach (string grid in new[] { code, null })
                said.AddRange(Run(() =>
                {
                    var list = new ZenbeVia.Windows.Forms.frmMasterViewAdvanced(grid);
                    list.Show();
                    list.SaveLayout();
                }));
            // Only the null run produced a box, so the save with a code was silent.
            Assert.Equal(new[] { "There is a problem while saving the Grid Design" }, said);
            // Exactly one stored layout row for the code, so the first run did save.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM tblDesignGridView WHERE GridId = '" + code + "'"));
        }

        /// <summary>
        /// A supplier with a tax number is picked by its ledger in the tax-on-expenses window. The
        /// window must then fill in three boxes.
        /// </summary>
        [Fact]
        public void TaxOnExpensesShowsTheChosenLedgersCodeAndItsPartysNameAndTaxNumber()
        {
            string name = Fresh("Supplier"), code = Fresh("T").Replace(" ", "");
            var party = Party(name, code, "Suppliers");
            // The tax number is set before Save, so it is stored with the party.
            party.TaxNumber = "GST" + code;
            Assert.Equal(1, party.Save());
            string shown = null;
            var said = Run(() =>
            {
                // The constructor arguments are passed as they stand in the menu that opens this
                // window.
                var form = new JalroNia.Accounts.Transactions.frmTaxOnExpensesTransaction("DT_TOE_CP", "", "INSERT", "Record", "Pending", "Standard");
                form.Show();
                // Choosing the ledger is enough to fill the three boxes, because setting
                // SelectedValue raises the combo's change events.
                Get<ComboBox>(form, "cbLedger").SelectedValue = party.LedgerID;
                // The three boxes are joined with "|" so one assert compares them all, for example
                // "T3f2a9c1b|Supplier 1a2b3c4d|GSTT3f2a9c1b".
                shown = Get<TextBox>(form, "txtLedgerCode").Text + "|" + Get<TextBox>(form, "txtPartyName").Text + "|" + Get<TextBox>(form, "txtTaxNo").Text;
            });
            Assert.Empty(said);
            Assert.Equal(code + "|" + name + "|GST" + code, shown);
        }

        /// <summary>
        /// A party code can be used by only one party, and a party whose ledger has vouchers cannot
        /// be deleted.
        /// </summary>
        [Fact]
        public void APartyCodeIsTakenOnceAndAPartyWithVouchersIsNotDeleted()
        {
            string code = Fresh("S").Replace(" ", "");
            var party = Party(Fresh("Supplier"), code, "Suppliers");
            Assert.Equal(1, party.Save());
            // The second party has a new name but the same code, and it must be refused. Its
            // ledger is still created by Party before the refusal.
            Assert.Equal(0, Party(Fresh("Supplier"), code, "Suppliers").Save());

            // The first party's id is found in the suppliers list by its unique name.
            long id = Convert.ToInt64(new Parties().LoadPartiesByPartyType("Suppliers").Tables[0].Rows.Cast<DataRow>()
                .Single(r => (string)r["Party Name"] == party.PartyName)["Party ID"]);
            // A cash payment of 75 on the party's ledger. The party's delete must then remove
            // nothing.
            Voucher("CP", 75, party.LedgerID);
            Assert.Equal(0, new Parties { PartyID = id }.Delete());
        }

        [Fact]
        public void APartyCategoryIsSavedOnceAndListed()
        {
            string name = Fresh("Wholesale");
            // The first save of a new category returns a positive value. A second save with the
            // same name returns 0.
            Assert.True(new PartyCategory { PartyCategoryName = name, remarks = "" }.Save() > 0);
            Assert.Equal(0, new PartyCategory { PartyCategoryName = name, remarks = "" }.Save());
            Assert.Contains(new PartyCategory().LoadPartyCategory().Tables[0].Rows.Cast<DataRow>(), r => (string)r["Party Category Name"] == name);
        }

        [Fact]
        public void ThePrivilegeCardWindowSavesACardTheListShowsAndRefusesATakenNumber()
        {
            // A compact card number, "PC" plus the hex suffix.
            string number = Fresh("PC").Replace(" ", "");
            var said = Run(() =>
            {
                // Three windows in a row: the first without a number, the second with the number,
                // and the third with the same number again.
                foreach (int i in new[] { 1, 2, 3 })
                {
                    var form = new JalroNia.Accounts.Masters.frmPrivilageCard();
                    form.Show();
                    // The card number is typed only from the second window onward. The first
                    // window is saved with just the holder's name.
                    if (i > 1) Get<TextBox>(form, "txtCardNumber").Text = number;
                    Get<TextBox>(form, "txtHolderName").Text = "Holder";
                    Click(form, "btnSave_Click");
                }
            });
            // The first window's message asks for the number. The second window saves silently.
            // The third window is refused.
            Assert.Equal(new[] { "Enter the card number", "Unable to save Privilege Card" }, said);
            DataRow row = new PrivilageCard().LoadPrivilegeCards().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Card Number"] == number);
            Assert.Equal("Holder", row["Card Holder Name"]);
        }

        [Fact]
        public void BankReconciliationClearsALineOfTheBankAccountOnTheBanksDate()
        {
            // A new ledger under group 28 serves as the bank account to reconcile.
            long bank = new AccountLedgers { LedgerName = Fresh("Current Account"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long customer = Customer(Fresh("Customer"));
            // A bank receipt of 500 whose only line is on cash, so the bank itself has no line
            // yet.
            long master = Voucher("BR", 500, customer);
            // A line of 200 on the bank, added to the same voucher, is the one the window should
            // list for this bank.
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, LedgerID = bank, RelatedLedgerID = customer, Amount = 200,
                Narration = "", isDisplay = true, voucherType = "BR" }.Save();

            var pending = new List<string>();
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmBankReconciliation();
                form.Show();
                Get<ComboBox>(form, "cbBankAc").SelectedValue = bank;
                Click(form, "btnShow_Click");
                var grid = Get<DataGridView>(form, "dgvTransaction");
                // The lines are the rows with a detail id. The other rows, such as totals, leave
                // that cell empty. Single checks that the one added line is the only line listed
                // for this bank.
                DataGridViewRow line = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["AccTransactionDetailID"].Value) != "");
                // The 200 is formatted through double, so a stored "200.00" and a stored 200 both
                // compare equal to "200".
                Assert.Equal("200", Convert.ToDouble(line.Cells["Debit"].Value).ToString());
                line.Cells["Select"].Value = true;
                // The bank date is typed in the application's own date format, so the save can
                // parse it back.
                line.Cells["BankDate"].Value = DateTime.Today.ToString(ZenbeVia.General.GetDateFormat());
                Click(form, "btnSave_Click");
                // Lines still pending are collected after the save. The window reloads, and a
                // reconciled line leaves the pending view.
                pending.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["AccTransactionDetailID"].Value)).Where(v => v != ""));
            });
            Assert.Empty(said);
            Assert.Empty(pending);
            // Asking for both reconciled and pending lines, the first row is the bank's only line.
            // It carries status "R" and today's bank date.
            DataRow cleared = ZenbeVia.DB.ExecuteQuery_SP("spBankReconciliation_List", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@LedgerID", bank }, { "@ReconciledAndPending", true } }).Tables[0].Rows[0];
            Assert.Equal("R", cleared["Status"]);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(cleared["BankDate"]));
        }

        // A line whose cheque date is the 1900 placeholder (as the period closing saves it), ticked in cheque-date mode:
        // its bank date is the voucher's date, not the placeholder.
        [Fact]
        public void BankReconciliationTicksALineWithoutAChequeDateOnItsVouchersDate()
        {
            // The same setup as the reconciliation test: a bank ledger under group 28 and a
            // customer.
            long bank = new AccountLedgers { LedgerName = Fresh("Current Account"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long customer = Customer(Fresh("Customer"));
            long master = Voucher("BR", 300, customer);
            // The line's BankDate is set to that date, so the window sees it in place of a real
            // cheque date.
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, LedgerID = bank, RelatedLedgerID = customer, Amount = 300,
                Narration = "", BankDate = new DateTime(1900, 1, 1), isDisplay = true, voucherType = "BR" }.Save();

            string[] dates = null;
            Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmBankReconciliation();
                form.Show();
                Get<ComboBox>(form, "cbBankAc").SelectedValue = bank;
                Click(form, "btnShow_Click");
                var grid = Get<DataGridView>(form, "dgvTransaction");
                DataGridViewRow line = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["AccTransactionDetailID"].Value) != "");
                // The current cell is placed on the tick box first, as a user's click would place
                // it, before the handler runs.
                grid.CurrentCell = line.Cells["Select"];
                // The content-click handler is called directly with the tick box's column and the
                // line's row. That is the same as clicking the box, but without the handler
                // needing the grid on screen.
                form.GetType().GetMethod("dgvTransaction_CellContentClick", Any).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(line.Cells["Select"].ColumnIndex, line.Index) });
                // Both dates are read as the grid shows them. The handler must have copied the
                // voucher's date into the bank date.
                dates = new[] { Convert.ToString(line.Cells["Date"].Value), Convert.ToString(line.Cells["BankDate"].Value) };
            });
            Assert.Equal(dates[0], dates[1]);
        }

        // Change to Pending clicked on the Total row of the reconciled view (its bank date empty) and confirmed: the window
        // goes on, and the reconciled line stays reconciled.
        [Fact]
        public void BankReconciliationsChangeToPendingOnTheTotalRowLeavesTheLinesAsTheyAre()
        {
            // A bank ledger and a receipt of 150 with one line on the bank, which gets reconciled
            // before the window opens.
            long bank = new AccountLedgers { LedgerName = Fresh("Current Account"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long customer = Customer(Fresh("Customer"));
            long master = Voucher("BR", 150, customer);
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, LedgerID = bank, RelatedLedgerID = customer, Amount = 150,
                Narration = "", isDisplay = true, voucherType = "BR" }.Save();
            // Reads the bank's first line again each time it is called, so the status can be
            // checked both before and after the window.
            Func<DataRow> line = () => ZenbeVia.DB.ExecuteQuery_SP("spBankReconciliation_List", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@LedgerID", bank }, { "@ReconciledAndPending", true } }).Tables[0].Rows[0];
            // The line is marked reconciled today with the same stored procedure name the window's
            // save uses. The window therefore opens on an already reconciled line.
            ZenbeVia.DB.ExecuteScalar_SP("spAccUpdateBankReconcileDate", new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID },
                { "@AccTransactionDetailID", line()["AccTransactionDetailID"] }, { "@BankReconcileDate", DateTime.Today }, { "@LedgerID", bank } });

            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmBankReconciliation();
                form.Show();
                Get<ComboBox>(form, "cbBankAc").SelectedValue = bank;
                // Ticking Reconciled makes Show list the reconciled lines. That view ends with a
                // Total row.
                Get<CheckBox>(form, "chkReconciled").Checked = true;
                Click(form, "btnShow_Click");
                var grid = Get<DataGridView>(form, "dgvTransaction");
                // The Total row is found by the text in its Particulers column. That row has no
                // line behind it.
                DataGridViewRow total = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Particulers"].Value) == "Total");
                form.GetType().GetMethod("dgvTransaction_CellContentClick", Any).Invoke(form, new object[] { null,
                    new DataGridViewCellEventArgs(total.Cells["ChangeToPending"].ColumnIndex, total.Index) });
            });
            // Only the confirmation was shown, and Run's timer answered it with the first button.
            // No error box followed.
            Assert.Equal(new[] { "Are you Sure ?to change this transaction to pending" }, said);
            // The status is read again after the window closes: the line is still reconciled.
            Assert.Equal("R", line()["Status"]);
        }

        /// <summary>A bank payment by cheque, dated today, from the cash account (ledger 1) to the party; its id.</summary>
        static long ChequePayment(long party, string cheque, double amount)
        {
            // The master's voucher prefix is the cheque number, so each cheque payment gets its
            // own prefix. The master's side is "Cr", against the debit side of Voucher.
            long master = new CydaVo.Transactions.AccTransactionMaster { VoucherType = "BP", FormType = "", VoucherPrefix = cheque, VoucherNumber = 1,
                TransactionDate = DateTime.Now, TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Cr", Particulars = "",
                ReferenceNumber = "", Remarks = "", CommonNarration = "" }.Save();
            // The party is the detail's ledger, with cash as the related ledger. It carries the
            // cheque number and today's bank date, and the cheque window looks it up by that
            // number.
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = master, LedgerID = party, RelatedLedgerID = 1, Amount = amount,
                Narration = "", ChequeNumber = cheque, BankDate = DateTime.Today, isDisplay = true, voucherType = "BP" }.Save();
            return master;
        }

        /// <summary>
        /// Two cheque payments to one ledger: one is cleared and one bounced in the cheque window.
        /// Both must leave its list, and the bounced payment must be undone.
        /// </summary>
        [Fact]
        public void PostDatedChequesClearedOrBouncedLeaveTheListAndABouncedOneIsReversed()
        {
            long supplier = Customer(Fresh("Supplier"));
            // Each cheque number is unique on every run, so the grid rows can be found by it.
            string cleared = Fresh("CHQ").Replace(" ", ""), bounced = Fresh("CHQ").Replace(" ", "");
            long master = ChequePayment(supplier, cleared, 90);
            ChequePayment(supplier, bounced, 40);
            var ledgers = new AccountLedgers();
            // Both payments stand on the ledger: 90 + 40 = 130.
            Assert.Equal(130, ledgers.GetLedgerBalance(supplier));

            var listed = new List<string>();
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmPDC();
                form.Show();
                // The Payments option is chosen before Show, so payments are listed, including
                // these two.
                Get<RadioButton>(form, "rbPayments").Checked = true;
                Click(form, "btnShow_Click");
                var grid = Get<DataGridView>(form, "dgvPDC");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ChequeNumber"].Value) == cleared);
                // Val reads the cell's value as a number, so 90, "90" or "90.00" all match.
                Assert.Equal(90, ZenbeVia.General.Val(row.Cells["Amount"].Value));
                row.Cells["Cleared"].Value = true;
                // Both ticked rows get today's date, written as day/month/year.
                row.Cells["Date"].Value = DateTime.Today.ToString("dd/MM/yyyy");
                row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ChequeNumber"].Value) == bounced);
                row.Cells["Bounced"].Value = true;
                row.Cells["Date"].Value = DateTime.Today.ToString("dd/MM/yyyy");
                Click(form, "btnSave_Click");
                // Every cheque number still listed after the save is collected. Neither test
                // cheque may remain.
                listed.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ChequeNumber"].Value)));
            });
            Assert.Empty(said);
            Assert.DoesNotContain(cleared, listed);
            Assert.DoesNotContain(bounced, listed);
            // The cleared voucher is expected to have two detail rows marked Cleared.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM tblAccTransactionDetails WHERE CheckStatus = 'Cleared' AND AccTransactionMasterID = " + master));
            // The bounced payment is reversed: the supplier is left with the cleared one.
            Assert.Equal(90, ledgers.GetLedgerBalance(supplier));
        }

        [Fact]
        public void AUsersCashLedgerIsSavedOnceAndListed()
        {
            string name = Fresh("cashier");
            // A new user of type "SA" with the name made unique by the suffix. Save's return is
            // used as the user id.
            int user = new ValraTo.Masters.Users { UserName = name, Passwd = "pw", UserTypeCode = "SA", PassKey = "" }.Save();
            Assert.True(user > 0);
            // The user is mapped to ledger 1, cash, for the current branch. The second save of the
            // same mapping must be refused with 0.
            var mapping = new UserLedgers { BranchID = (int)ZenbeVia.General.BRANCHID, UserID = user, LedgerID = 1 };
            Assert.True(mapping.Save() > 0);
            Assert.Equal(0, mapping.Save());
            // The lookup by user returns the mapped ledger's id, which here is 1.
            Assert.Equal(1, new UserLedgers().GetUserLedgerbyUserID(user));
            // The list shows the user's name and the ledger's name. The name is "Cash" for ledger
            // 1.
            Assert.Contains(new UserLedgers().LoadUserLedgers().Tables[0].Rows.Cast<DataRow>(), r => (string)r["User"] == name && (string)r["Ledger"] == "Cash");
        }

        /// <summary>
        /// A customer ticked in the customer and supplier ledger window must still be ticked after
        /// the list is loaded again.
        /// </summary>
        [Fact]
        public void TheCustomerAndSupplierLedgerWindowKeepsThePickedCustomers()
        {
            string name = Fresh("Customer");
            long customer = Customer(name);
            bool? shown = null;
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmCustsuppledger();
                form.Show();
                Get<RadioButton>(form, "rbtnCustomers").Checked = true;
                Click(form, "btnLoad_Click");
                var grid = Get<DataGridView>(form, "dgvLedgers");
                // The new customer's row is found by its unique name, and its Show cell is ticked.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["LedgerName"].Value == name).Cells["Show"].Value = true;
                Click(form, "saveButton1_Click");
                Click(form, "btnLoad_Click");
                // The value is read again after the reload. A null cell would fail this cast,
                // which makes the test fail too.
                shown = (bool)grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["LedgerName"].Value == name).Cells["Show"].Value;
            });
            // Saving raises exactly this one box. The two loads raise none.
            Assert.Equal(new[] { "Successfully Entered" }, said);
            Assert.True(shown);
        }

        /// <summary>A voucher of a type as the voucher window saves it: the master account is cash (ledger 1).</summary>
        static long Voucher(string type, double amount, long party)
        {
            // Each voucher gets a fresh prefix and number 1. The prefix keeps the pair unique
            // across calls of the same type.
            var m = new CydaVo.Transactions.AccTransactionMaster
            {
                VoucherType = type, FormType = "", VoucherPrefix = Fresh("T").Replace(" ", ""), VoucherNumber = 1, TransactionDate = DateTime.Now,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = ""
            };
            // Save's return is used as the master's id for the detail line.
            long id = m.Save();
            // One line with cash (ledger 1) as its ledger and the party as the related ledger. The
            // party's balance moves by the negative of the amount: a receipt of 65 leaves the
            // customer at -65.
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = id, LedgerID = 1, RelatedLedgerID = party, Amount = amount,
                Narration = "", isDisplay = true, voucherType = type }.Save();
            return id;
        }

        /// <summary>
        /// The voucher window as its menu item opens it (frmVoucherSelector: no voucher forms set up, so the window
        /// itself), a line added for the party and saved; the voucher's id.
        /// </summary>
        static long VoucherWindow(string type, string drcr, long master, long party, double amount, List<string> said, string side = "")
            => VoucherWindow(type, type, drcr, master, "", said, (party, amount, side));

        /// <summary>The voucher window with the menu's type, title and side, the journal's reference side, and lines (ledger, amount, Debit/Credit).</summary>
        static long VoucherWindow(string type, string title, string drcr, long master, string jvSide, List<string> said, params (long ledger, double amount, string side)[] lines)
        {
            // The highest voucher id before the window runs. IFNULL turns the NULL of an empty
            // table into 0, which Scalar can convert.
            long before = Scalar("SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster");
            // The boxes raised by the window go into the caller's list, so a test can check
            // several windows' messages together.
            said.AddRange(Run(() =>
            {
                // The constructor arguments repeat the type in first and fourth place, with the
                // title and the side of the master account.
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction(type, "", "", type, title, drcr);
                form.Show();
                // The business day: the post-date check counts it from five hours back (General.ValiddateTransactionDate).
                Get<DateTimePicker>(form, "dtpTransDate").Value = DateTime.Now.AddHours(-5).Date;
                // The master account is selected before any line is added.
                Get<ComboBox>(form, "cbMasterAccount").SelectedValue = master;
                // For a journal this picks the side of the reference account. For other vouchers
                // it stays empty.
                Get<ComboBox>(form, "cbJVDebitCredit").Text = jvSide;
                // Each line fills the ledger, amount and side and is added before the next, as a
                // user fills the entry row and presses Add.
                foreach (var line in lines)
                {
                    Get<ComboBox>(form, "cbLedger").SelectedValue = line.ledger;
                    // The amount is written with the current culture's format, as a user would
                    // type it.
                    Get<TextBox>(form, "txtAmount").Text = line.amount.ToString();
                    Get<ComboBox>(form, "cbDebitCredit").Text = line.side;
                    Click(form, "btnAdd_Click");
                }
                // Save runs after every line has been added. A refused save shows a box and stores
                // nothing.
                Click(form, "btnSave_Click");
            }));
            // A new highest id means the save stored a voucher, and that id is returned. Otherwise
            // 0 is returned. For example, 120 before and 121 after gives 121, while a refused save
            // leaves 120 and gives 0. This holds only while nothing else adds vouchers at the same
            // time.
            return Scalar("SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster") > before
                ? Scalar("SELECT MAX(AccTransactionMasterID) FROM tblAccTransactionMaster") : 0;
        }

        /// <summary>
        /// A cash receipt and a cash payment made through the voucher window move cash and the
        /// customer by the expected amounts.
        /// </summary>
        [Fact]
        public void ACashReceiptAndACashPaymentFromTheVoucherWindowMoveTheBalances()
        {
            var ledgers = new AccountLedgers();
            long customer = Customer(Fresh("Customer"));
            // Cash already holds the balances of earlier tests, so the asserts compare against its
            // balance at this point.
            double cash = ledgers.GetLedgerBalance(1);
            var said = new List<string>();

            // A receipt of 300 on cash: cash rises by 300 and the customer goes to -300.
            Assert.True(VoucherWindow("CB", "Dr", 1, customer, 300, said) > 0);
            Assert.Equal(cash + 300, ledgers.GetLedgerBalance(1));
            Assert.Equal(-300, ledgers.GetLedgerBalance(customer));

            // A payment of 120 undoes part of that: cash goes to +300 - 120 = +180 and the
            // customer to -180.
            Assert.True(VoucherWindow("CP", "Cr", 1, customer, 120, said) > 0);
            Assert.Equal(cash + 180, ledgers.GetLedgerBalance(1));
            Assert.Equal(-180, ledgers.GetLedgerBalance(customer));
            Assert.Empty(said);
        }

        /// <summary>
        /// A bank payment and a bank receipt are opened with the titles and sides their menu items
        /// use. They must move the bank and the two parties, and be found again by id.
        /// </summary>
        [Fact]
        public void ABankPaymentAndABankReceiptFromTheirMenusMoveTheBankAccountAndAreFoundAgain()
        {
            var ledgers = new AccountLedgers();
            long bank = new AccountLedgers { LedgerName = Fresh("Current Account"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long supplier = Customer(Fresh("Supplier")), customer = Customer(Fresh("Customer"));
            var said = new List<string>();
            // As General > Transactions > Bank Payment and Bank Receipt open the window (frmVoucherSelector: BP/BPC, BR/BRC).
            long payment = VoucherWindow("BP", "fm_bt_pmnt_c", "BPC", bank, "", said, (supplier, 200, ""));
            // A receipt of 500 from the customer into the bank, with "BRC" as the master account's
            // side.
            long receipt = VoucherWindow("BR", "fm_bnk_rcpt_c", "BRC", bank, "", said, (customer, 500, ""));
            Assert.Empty(said);
            // The bank is a new ledger, so its balance is 500 - 200 = 300.
            Assert.Equal(300, ledgers.GetLedgerBalance(bank));
            Assert.Equal(200, ledgers.GetLedgerBalance(supplier));
            Assert.Equal(-500, ledgers.GetLedgerBalance(customer));
            Assert.Equal("BP", ZenbeVia.DB.ExecuteQuery("SELECT VoucherType FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + payment).Tables[0].Rows[0][0]);
            // The receipt's first detail row holds the full 500.
            Assert.Equal(500, Convert.ToDouble(new CydaVo.Transactions.AccTransactionDetails().LoadAccTransactionDetailsByMasterID(receipt).Tables[0].Rows[0]["Amount"]));
        }

        /// <summary>
        /// A bill of 300 is settled by 100 from the bill-wise dialog. The dialog first refuses 400,
        /// which is more than the bill holds.
        /// </summary>
        [Fact]
        public void AReceiptSettlesABillFromTheBillwiseWindowWhichRefusesMoreThanTheBillHasLeft()
        {
            long customer = Customer(Fresh("Customer"));
            var said = new List<string>();
            // A debit note of 300 with the customer as master account and a new ledger on the line
            // creates the customer's bill.
            Assert.True(VoucherWindow("dbt_nt_t", "fm_dbt_nte", "DRN", customer, "", said, (Customer(Fresh("Returns")), 300, "")) > 0);
            // The bill is the customer's debit line, and the dialog lists it under that detail id.
            long bill = Scalar("SELECT AccTransactionDetailID FROM tblAccTransactionDetails WHERE Debit > 0 AND LedgerID = " + customer);
            // The setting is global, so it is kept and restored in the finally block. Other tests
            // then see it as it was.
            bool billwise = ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount;
            ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount = true;
            try
            {
                said.AddRange(Run(() =>
                {
                    // The cash receipt as its menu opens it; the Bill-wise button opens frmBillwise on the customer's open lines.
                    var form = new JalroNia.Accounts.Transactions.frmAccTransaction("CB", "", "", "CB", "fm_cmR_nt", "RN");
                    form.Show();
                    Get<DateTimePicker>(form, "dtpTransDate").Value = DateTime.Now.AddHours(-5).Date;
                    Get<ComboBox>(form, "cbMasterAccount").SelectedValue = 1L;
                    Get<ComboBox>(form, "cbLedger").SelectedValue = customer;
                    Get<TextBox>(form, "txtAmount").Text = "100";
                    // Counts the dialog's fills, starting at 0 for the first pass and then 1 for
                    // the second. Anything past 1 is ignored, so the ticks stop touching the
                    // dialog once it has been filled twice.
                    int step = 0;
                    // A second timer on the same thread polls every 300 ms for the bill-wise
                    // dialog. Run's own timer answers the message box that the first fill raises.
                    var timer = new System.Windows.Forms.Timer { Interval = 300 };
                    timer.Tick += (s, e) =>
                    {
                        // Only a visible dialog is filled, because a dialog that has been closed
                        // can still be listed in OpenForms.
                        var dialog = Application.OpenForms.OfType<JalroNia.Accounts.Transactions.frmBillwise>().FirstOrDefault(f => f.Visible);
                        if (dialog == null || step > 1) return;
                        DataGridViewRow row = Get<DataGridView>(dialog, "dgvBillwise").Rows.Cast<DataGridViewRow>()
                            .Single(r => Convert.ToString(r.Cells["AccTransDetailID"].Value) == bill.ToString());
                        // The first pass enters 400 against a bill of 300 and is refused. The
                        // second pass enters 100, which the dialog accepts.
                        row.Cells["AmountToSet"].Value = step++ == 0 ? "400" : "100";
                        Click(dialog, "saveButton1_Click");
                    };
                    timer.Start();
                    // The dialog's ticks arrive while this click is still running, so the timer
                    // must already be started.
                    Click(form, "btnBillWise_Click");
                    timer.Dispose();
                    // The receipt is saved with the bill-wise amounts the dialog accepted.
                    Click(form, "btnSave_Click");
                }));
            }
            finally { ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount = billwise; }
            // The only box was the refusal of 400. The second fill and the save were silent.
            Assert.Equal(new[] { "Amount to set cannot be greater than balance at Row 1" }, said);
            // The receipt's line is the customer's credit line, and the bill-wise row joins it to
            // the bill.
            long line = Scalar("SELECT AccTransactionDetailID FROM tblAccTransactionDetails WHERE Credit > 0 AND LedgerID = " + customer);
            // The bill-wise record joins the receipt line to the bill for the accepted 100.
            Assert.Equal(100, Scalar("SELECT Amount FROM tblBillwiseDetails WHERE AdjustedAccTransactionDetailID = " + bill + " AND AccTransactionDetailID = " + line));
            // Found again: the bill is left with 200.
            DataRow open = ZenbeVia.DB.ExecuteQuery_SP("_USP_getLedgerBillwiseTransactions", new object[,] { { "@LedgerID", customer },
                { "@BranchID", ZenbeVia.General.BRANCHID }, { "@DRCR", "" }, { "@AccTransactionDetailID", 0 } }).Tables[0].Rows.Cast<DataRow>().Single();
            // 300 billed less 100 settled leaves 200.
            Assert.Equal(200, Convert.ToDouble(open["Balance"]));
        }

        /// <summary>
        /// A cash payment from the voucher window is stored unposted. It must then be listed and
        /// posted in the posting window.
        /// </summary>
        [Fact]
        public void ThePostingWindowListsAnUnpostedPaymentAndPostsIt()
        {
            var said = new List<string>();
            long payment = VoucherWindow("CP", "Payment", "Cr", 1, "", said, (Customer(Fresh("Supplier")), 75, ""));
            // The test expects a new payment to start with IsPosted at 0.
            Assert.Equal(0, Scalar("SELECT IsPosted FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + payment));
            string amount = null;
            said.AddRange(Run(() =>
            {
                // Inventory > Transactions > Post Dated Cheques.
                var form = new JalroNia.Inventory.Transactions.frmPostTransactions();
                form.Show();
                // The posting window filters by voucher type and form type. Both are set before
                // Show.
                Get<ComboBox>(form, "cbVoucherType").SelectedValue = "CP";
                Get<ComboBox>(form, "cbFormType").Text = "";
                Click(form, "btnShow_Click");
                // The payment is found by its master id among the listed rows.
                DataGridViewRow row = Get<DataGridView>(form, "dgvTransaction").Rows.Cast<DataGridViewRow>()
                    .Single(r => Convert.ToString(r.Cells["AccTransMasterID"].Value) == payment.ToString());
                // The amount shows as "75", with no decimals.
                amount = Convert.ToString(row.Cells["Amount"].Value);
                row.Cells["IsPost"].Value = true;
                Click(form, "btnPost_Click");
            }));
            Assert.Empty(said);
            Assert.Equal("75", amount);
            // Posting set the flag to 1.
            Assert.Equal(1, Scalar("SELECT IsPosted FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + payment));
        }

        [Fact]
        public void TheNextReceiptFromTheWindowTakesTheNextNumber()
        {
            long customer = Customer(Fresh("Customer"));
            var said = new List<string>();
            // Two receipts one after the other from the same window type.
            long first = VoucherWindow("BR", "Dr", 1, customer, 10, said), second = VoucherWindow("BR", "Dr", 1, customer, 20, said);
            // The second receipt's number is one more than the first, for example 14 then 15.
            Assert.Equal(Scalar("SELECT VoucherNumber FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + first) + 1,
                Scalar("SELECT VoucherNumber FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + second));
            Assert.Empty(said);
        }

        // A new cash receipt's Down button (its up/down pair) steps back from the next number to the last receipt saved.
        [Fact]
        public void TheCashReceiptsDownButtonStepsBackToTheLastSavedReceipt()
        {
            var said = new List<string>();
            long id = VoucherWindow("CB", "Dr", 1, Customer(Fresh("Customer")), 35, said);
            string shown = null;
            said.AddRange(Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction("CB", "", "", "CB", "fm_cmR_nt", "RN");
                form.Show();
                // Setting Value to 1 raises the scroll bar's ValueChanged. The window reacts by
                // loading the saved receipt before the next number.
                Get<ScrollBar>(form, "upDownButton1").Value = 1;
                // Read as a plain Control, because only its Text is needed.
                shown = Get<Control>(form, "txtVrNumber").Text;
            }));
            Assert.Empty(said);
            // The saved receipt's number, read from the database and compared as text.
            Assert.Equal(Scalar("SELECT VoucherNumber FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + id).ToString(), shown);
        }

        // F5 pressed in one of the cash receipt's boxes reaches the window's own KeyDown (the form previews keys), which saves.
        [Fact]
        public void F5SavesTheCashReceipt()
        {
            long customer = Customer(Fresh("Customer"));
            // The rights are loaded first, so the window's Add right enables Save and the key has
            // something to trigger.
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the main window loads them (the Add right enables Save)
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction("CB", "", "", "CB", "fm_cmR_nt", "RN");
                form.Show();
                Get<DateTimePicker>(form, "dtpTransDate").Value = DateTime.Now.AddHours(-5).Date;
                Get<ComboBox>(form, "cbMasterAccount").SelectedValue = 1L;
                Get<ComboBox>(form, "cbLedger").SelectedValue = customer;
                Get<TextBox>(form, "txtAmount").Text = "60";
                // One line of 60 is added, so the voucher has something to save when the key
                // arrives.
                Click(form, "btnAdd_Click");
                var box = Get<TextBox>(form, "txtNarration");
                // The box's Handle is read, which creates its window handle so the message has a
                // real target.
                object[] key = { Message.Create(box.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero) };   // WM_KEYDOWN
                // ProcessKeyMessage is protected on Control, so it is called through reflection on
                // the text box, which handles the message as the box would.
                typeof(Control).GetMethod("ProcessKeyMessage", Any).Invoke(box, key);
            });
            Assert.Empty(said);
            // A receipt of 60 on cash leaves the new customer at -60, so the save happened.
            Assert.Equal(-60, new AccountLedgers().GetLedgerBalance(customer));
        }

        [Fact]
        public void AnOpeningBalanceFromTheWindowIsEnteredAgainstTheSuspenseAccount()
        {
            var ledgers = new AccountLedgers();
            long bank = new AccountLedgers { LedgerName = Fresh("Current Account"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            // The suspense ledger comes from the settings, and its balance already holds earlier
            // postings. The asserts therefore work from its value at this point.
            long suspense = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
            double before = ledgers.GetLedgerBalance(suspense);
            var said = new List<string>();
            // A line marked Credit: the save (SaveDetails, PV) posts the ledger against the suspense account, the ledger first.
            Assert.True(VoucherWindow("PV", "", 1, bank, 500, said, "Credit") > 0);
            Assert.Equal(500, ledgers.GetLedgerBalance(bank));
            // The suspense account moves by the opposite amount. If it stood at 1000, it is now
            // 500.
            Assert.Equal(before - 500, ledgers.GetLedgerBalance(suspense));
            Assert.Empty(said);
        }

        [Fact]
        public void AJournalFromTheVoucherWindowSavesEachLineOnItsSideAndIsFoundAgain()
        {
            var ledgers = new AccountLedgers();
            long expense = Customer(Fresh("Rent")), party = Customer(Fresh("Landlord"));
            var said = new List<string>();
            // The menu's journal (JV); against the reference account each line posts its own ledger, a line marked
            // Credit on the debit side (as the window's Add fills the Debit and Credit cells).
            long id = VoucherWindow("JV", "fm_jrnl_ntry", "", 1, "Debit", said, (expense, 150, "Credit"), (party, 150, "Debit"));
            Assert.Empty(said);
            Assert.True(id > 0);
            // The expense ends at +150 and the landlord at -150, so the lines balance each other.
            Assert.Equal(150, ledgers.GetLedgerBalance(expense));
            Assert.Equal(-150, ledgers.GetLedgerBalance(party));
            var found = new CydaVo.Transactions.AccTransactionDetails().LoadAccTransactionDetailsByMasterID(id).Tables[0].Rows;
            // The voucher holds the two lines, each of 150, in that order.
            Assert.Equal(new[] { 150.0, 150.0 }, found.Cast<DataRow>().Select(r => Convert.ToDouble(r["Amount"])));
        }

        [Fact]
        public void ADebitNoteDebitsItsAccountAndACreditNoteCreditsIt()
        {
            var ledgers = new AccountLedgers();
            long customer = Customer(Fresh("Customer")), other = Customer(Fresh("Returns"));
            var said = new List<string>();
            // A debit note of 40 with the customer as master account: the customer gets +40 and
            // the other ledger -40.
            Assert.True(VoucherWindow("dbt_nt_t", "fm_dbt_nte", "DRN", customer, "", said, (other, 40, "")) > 0);
            Assert.Equal(40, ledgers.GetLedgerBalance(customer));
            Assert.Equal(-40, ledgers.GetLedgerBalance(other));
            // A credit note of 25 against the same pair reduces both: 40 - 25 = 15 for the
            // customer and -15 for the other ledger.
            Assert.True(VoucherWindow("crt_nt_t", "fm_crdt_nt", "CRN", customer, "", said, (other, 25, "")) > 0);
            Assert.Equal(15, ledgers.GetLedgerBalance(customer));
            Assert.Equal(-15, ledgers.GetLedgerBalance(other));
            // The customer's earliest voucher is the debit note, so its master's stored type is
            // the string passed in at 827.
            Assert.Equal("dbt_nt_t", ZenbeVia.DB.ExecuteQuery("SELECT VoucherType FROM tblAccTransactionMaster WHERE AccTransactionMasterID = "
                + Scalar("SELECT MIN(AccTransactionMasterID) FROM tblAccTransactionDetails WHERE LedgerID = " + customer)).Tables[0].Rows[0][0]);
            Assert.Empty(said);
        }

        /// <summary>
        /// Three refusals in turn: a voucher with no lines, a voucher whose line is its own master
        /// account, and a journal with no reference side.
        /// </summary>
        [Fact]
        public void TheVoucherWindowRefusesAnEmptyVoucherOneAgainstItsOwnMasterAccountAndAJournalWithoutItsSide()
        {
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction("CB", "", "", "CB", "Receipt", "Dr");
                form.Show();
                Get<DateTimePicker>(form, "dtpTransDate").Value = DateTime.Now.AddHours(-5).Date;
                // Save with no lines raises the "nothing to save" box.
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Nothing to Save. Please enter atleast one transaction before adding." }, said);

            // A new list is made for each case, so each assert sees only that case's box.
            said = new List<string>();
            // Cash is both the master account and the line's ledger. The save is refused and no
            // voucher is stored, so the result is 0.
            Assert.Equal(0, VoucherWindow("CB", "Dr", 1, 1, 10, said));
            Assert.Equal(new[] { "You Can not select Both Debit and Credit Account as the Master Account. Row : 1" }, said);

            // A journal needs the side of its reference account.
            said = new List<string>();
            // A journal line added with no reference side chosen is refused.
            Assert.Equal(0, VoucherWindow("JV", "", 1, Customer(Fresh("Customer")), 10, said));
            Assert.Equal(new[] { "Please Select Debir or Credit to referece this Account" }, said);
        }

        [Fact]
        public void ThePartyWindowSavesACustomerOnlyWhenItsOpeningBalanceAndCreditBoxesHoldNumbers()
        {
            // Its captions, messages and default group and category are hidden (frmParties.Str): the user picks the group,
            // a category and a route, empties the form-type box, and types the numbers whose boxes start empty.
            string name = Fresh("Customer"), category = Fresh("Retail");
            // A fresh category, so the window's category box has an item with that exact text.
            Assert.True(new PartyCategory { PartyCategoryName = category, remarks = "" }.Save() > 0);
            // A sales route is saved so that the route box has at least one item to pick at index
            // 0.
            new IxdeNex.Masters.SalesRoute { RouteName = Fresh("Route") }.Save();
            var said = new List<string>();
            // The window is filled twice, first with the opening balance box empty and then with
            // "0". The messages of both runs are gathered.
            foreach (string opening in new[] { "", "0" })
                said.AddRange(Run(() =>
                {
                    // As the Customers list's Add opens it.
                    var form = new JalroNia.Accounts.Masters.frmParties("Customers", false);
                    form.Show();
                    Get<TextBox>(form, "txtName").Text = name;
                    Get<ComboBox>(form, "cbGroups").SelectedValue = 26L;
                    // The category is picked from the box the hidden default left blank (it keeps its first item selected).
                    var categories = Get<ComboBox>(form, "cbPartyCategory");
                    // Clearing the selection first makes the next assignment a change, even when
                    // the category sits at the index that is already selected. FindStringExact
                    // returns -1 when the text is missing, which leaves nothing selected.
                    categories.SelectedIndex = -1;
                    categories.SelectedIndex = categories.FindStringExact(category);
                    Get<ComboBox>(form, "cbSalesRoute").SelectedIndex = 0;
                    // The form-type box lists the series' form types by name, which the save converts to a number: left empty.
                    Get<ComboBox>(form, "cbformType1").SelectedIndex = -1;
                    Get<TextBox>(form, "txtOpeningBalance").Text = opening;
                    Get<TextBox>(form, "txtCreditDay").Text = "30";
                    Get<TextBox>(form, "txtCreditAmount").Text = "1000";
                    Click(form, "btnSave_Click");
                    // Checked on the window thread right after the failed save: no ledger with
                    // this name exists. A failing assert here comes out of Run as its wrapped
                    // exception.
                    if (opening == "") Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tblAccLedger WHERE LedgerName = '" + name + "'"));
                }));
            // With the opening balance empty the save throws at its number (double.Parse), is rolled back and says so (the
            // error box, its text hidden); with 0 it saves.
            Assert.NotEmpty(said);
            // Every box gathered is an error box.
            Assert.All(said, m => Assert.StartsWith("Error Code:", m));
            // The join lists the party only with its ledger and category. Single shows that only
            // the second attempt stored a party.
            DataRow saved = ZenbeVia.DB.ExecuteQuery("SELECT p.PartyType, p.CreditDays, l.AccGroupID, c.PartyCatName FROM tblParty p JOIN tblAccLedger l ON l.LedgerID = p.LedgerID " +
                "JOIN tblPartyCategory c ON c.PartyCategoryID = p.PartyCategoryID WHERE p.PartyName = '" + name + "'").Tables[0].Rows.Cast<DataRow>().Single();
            // The stored party is a customer with 30 credit days, a ledger in group 26 and the
            // chosen category.
            Assert.Equal(new object[] { "Customers", 30L, 26L, category }, new object[] { saved[0], Convert.ToInt64(saved[1]), Convert.ToInt64(saved[2]), saved[3] });
        }
    }
}
