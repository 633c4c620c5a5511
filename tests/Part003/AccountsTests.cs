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
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public AccountsTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static string Fresh(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Runs a window's steps on an STA thread; the texts of the message boxes they raised (each answered with its first button).</summary>
        static List<string> Run(Action steps)
        {
            var said = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList())
                    {
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f)));
                        var b = Controls(f).OfType<Button>().FirstOrDefault();
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                try { steps(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000), "the window did not finish");
            if (error != null) throw new Exception("failed", error);
            return said;
        }

        static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
        static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Any).GetValue(form);
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        static long Scalar(string sql) => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0]);

        static long Customer(string name) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 26,
            IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        [Fact]
        public void TheAccountGroupWindowSavesAGroupWhoseLedgersTakeItsParentsKind()
        {
            string name = Fresh("Debtors");
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmAccGroups();
                form.Show();
                Get<TextBox>(form, "txtName").Text = name;
                Get<ComboBox>(form, "cbGroup").SelectedValue = 26L;   // under Sundry Debtors
                Click(form, "btnSave_Click");
            });
            Assert.Empty(said);
            DataRow group = new AccountGroups().LoadAccGroups().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["AccountGroupName"] == name);
            Assert.Equal(26L, Convert.ToInt64(group["Parent Group ID"]));

            // A ledger saved under it is a customer: the customers' drop-down lists it.
            var ledger = new AccountLedgers { LedgerName = Fresh("Shop"), LedgerCode = "", AliasName = "", remarks = "",
                AccGroupID = Convert.ToInt64(group["AccountGroupID"]), IsActive = true, Editable = true, Deletable = true, IsCommon = true };
            long id = ledger.Save();
            var customers = ZenbeVia.DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown",
                new object[,] { { "@pBranchID", ZenbeVia.General.BRANCHID }, { "@pAccType", "CASHBANKCUSTLGRS" }, { "@pLedgerID", 0 } });
            Assert.Contains(customers.Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt64(r["LedgerID"]) == id);

            // The group is taken, and it can't go while a ledger is under it; its ledger deleted, it goes.
            var again = new AccountGroups { AccountGroupName = name, ParentGroupID = 26, Editable = true, Deletable = true, Common = true };
            Assert.Equal(0, again.Save());
            var groups = new AccountGroups { AccountGroupID = Convert.ToInt64(group["AccountGroupID"]) };
            Assert.Equal(0, groups.Delete());
            Assert.Equal(1, new AccountLedgers { LedgerID = id }.Delete());
            Assert.Equal(1, groups.Delete());
        }

        [Fact]
        public void TheStandardGroupsCanNotBeDeleted()
        {
            Assert.Equal(0, new AccountGroups { AccountGroupID = 26 }.Delete());
            Assert.Equal(0, new AccountGroups { AccountGroupID = 27 }.Delete());
        }

        [Fact]
        public void TheLedgerWindowSavesALedgerAndRefusesAnEmptyOrTakenName()
        {
            string name = Fresh("Bank");
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Masters.frmAccLedgers();
                form.Show();
                Click(form, "btnSave_Click");
                Get<TextBox>(form, "txtName").Text = name;
                Get<ComboBox>(form, "cbGroup").SelectedValue = 28L;   // Bank Accounts
                Click(form, "btnSave_Click");
                var second = new JalroNia.Accounts.Masters.frmAccLedgers();
                second.Show();
                Get<TextBox>(second, "txtName").Text = name;
                Get<ComboBox>(second, "cbGroup").SelectedValue = 28L;
                Click(second, "btnSave_Click");
            });
            Assert.Equal(new[] { "Enter the ledger name and select its group", "Ledger name already exists" }, said);
            DataRow row = new AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Account Ledger Name"] == name);
            Assert.Equal(28L, Convert.ToInt64(row["Account Group ID"]));
            // A bank: the voucher windows' bank drop-down lists it.
            var banks = ZenbeVia.DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown",
                new object[,] { { "@pBranchID", ZenbeVia.General.BRANCHID }, { "@pAccType", "BANKAC" }, { "@pLedgerID", 0 } });
            Assert.Contains(banks.Tables[0].Rows.Cast<DataRow>(), r => (string)r["LedgerName"] == name);
        }

        [Fact]
        public void ALedgerWithVoucherLinesIsNotDeleted()
        {
            long customer = Customer(Fresh("Customer"));
            long master = Voucher("CB", 40, customer);
            Assert.True(master > 0);
            Assert.Equal(0, new AccountLedgers { LedgerID = customer }.Delete());
        }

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
            Assert.Equal(new[] { "Unable to save Department" }, said);
            DataRow row = new Departments().LoadDepartments().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Department Name"] == name);
            Assert.Equal(1, new Departments { DepartmentID = Convert.ToInt64(row["Department ID"]) }.Delete());
        }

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
            Assert.Empty(said);
            DataRow row = new Currencies().LoadCurrencies().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["Currency Name"] == name);
            Assert.NotEqual("", row["Country Name"]);

            var rate = new ExchangeRates { ToCurrency = "USD " + name, Rate = 3.75, RateDate = DateTime.Today, CStatus = true };
            Assert.True(rate.Save() > 0);
            Assert.Equal(3.75, new ExchangeRates { ToCurrency = rate.ToCurrency }.GetCurrencyExchangeRate());
            // A second currency of that name is refused.
            Assert.Equal(0, new Currencies { CurrecyName = name, CurrencyCode = "USD" }.Save());
        }

        /// <summary>A voucher of a type as the voucher window saves it: the master account is cash (ledger 1).</summary>
        static long Voucher(string type, double amount, long party)
        {
            var m = new CydaVo.Transactions.AccTransactionMaster
            {
                VoucherType = type, FormType = "", VoucherPrefix = Fresh("T").Replace(" ", ""), VoucherNumber = 1, TransactionDate = DateTime.Now,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = ""
            };
            long id = m.Save();
            new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = id, LedgerID = 1, RelatedLedgerID = party, Amount = amount,
                Narration = "", isDisplay = true, voucherType = type }.Save();
            return id;
        }

        /// <summary>
        /// The voucher window as its menu item opens it (frmVoucherSelector: no voucher forms set up, so the window
        /// itself), a line added for the party and saved; the voucher's id.
        /// </summary>
        static long VoucherWindow(string type, string drcr, long master, long party, double amount, List<string> said, string side = "")
        {
            long before = Scalar("SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster");
            said.AddRange(Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction(type, "", "", type, type, drcr);
                form.Show();
                Get<ComboBox>(form, "cbMasterAccount").SelectedValue = master;
                Get<ComboBox>(form, "cbLedger").SelectedValue = party;
                Get<TextBox>(form, "txtAmount").Text = amount.ToString();
                Get<ComboBox>(form, "cbDebitCredit").Text = side;
                Click(form, "btnAdd_Click");
                Click(form, "btnSave_Click");
            }));
            return Scalar("SELECT IFNULL(MAX(AccTransactionMasterID), 0) FROM tblAccTransactionMaster") > before
                ? Scalar("SELECT MAX(AccTransactionMasterID) FROM tblAccTransactionMaster") : 0;
        }

        [Fact]
        public void ACashReceiptAndACashPaymentFromTheVoucherWindowMoveTheBalances()
        {
            var ledgers = new AccountLedgers();
            long customer = Customer(Fresh("Customer"));
            double cash = ledgers.GetLedgerBalance(1);
            var said = new List<string>();

            Assert.True(VoucherWindow("CB", "Dr", 1, customer, 300, said) > 0);
            Assert.Equal(cash + 300, ledgers.GetLedgerBalance(1));
            Assert.Equal(-300, ledgers.GetLedgerBalance(customer));

            Assert.True(VoucherWindow("CP", "Cr", 1, customer, 120, said) > 0);
            Assert.Equal(cash + 180, ledgers.GetLedgerBalance(1));
            Assert.Equal(-180, ledgers.GetLedgerBalance(customer));
            Assert.Empty(said);
        }

        [Fact]
        public void TheNextReceiptFromTheWindowTakesTheNextNumber()
        {
            long customer = Customer(Fresh("Customer"));
            var said = new List<string>();
            long first = VoucherWindow("BR", "Dr", 1, customer, 10, said), second = VoucherWindow("BR", "Dr", 1, customer, 20, said);
            Assert.Equal(Scalar("SELECT VoucherNumber FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + first) + 1,
                Scalar("SELECT VoucherNumber FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + second));
            Assert.Empty(said);
        }

        [Fact]
        public void AnOpeningBalanceFromTheWindowIsEnteredAgainstTheSuspenseAccount()
        {
            var ledgers = new AccountLedgers();
            long bank = new AccountLedgers { LedgerName = Fresh("Bank"), LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long suspense = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
            double before = ledgers.GetLedgerBalance(suspense);
            var said = new List<string>();
            // A line marked Credit: the save (SaveDetails, PV) posts the ledger against the suspense account, the ledger first.
            Assert.True(VoucherWindow("PV", "", 1, bank, 500, said, "Credit") > 0);
            Assert.Equal(500, ledgers.GetLedgerBalance(bank));
            Assert.Equal(before - 500, ledgers.GetLedgerBalance(suspense));
            Assert.Empty(said);
        }

        [Fact]
        public void TheVoucherWindowRefusesAVoucherWithNothingInItAndOneAgainstItsOwnMasterAccount()
        {
            var said = Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmAccTransaction("CB", "", "", "CB", "Receipt", "Dr");
                form.Show();
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Nothing to Save. Please enter atleast one transaction before adding." }, said);

            said = new List<string>();
            Assert.Equal(0, VoucherWindow("CB", "Dr", 1, 1, 10, said));
            Assert.Equal(new[] { "You Can not select Both Debit and Credit Account as the Master Account. Row : 1" }, said);
        }
    }
}
