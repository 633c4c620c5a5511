/*
 * Covers saving accounting vouchers against the application's database and reading them back:
 * ledgers made with AccountLedgers.Save, headers saved with AccTransactionMaster.Save, and detail
 * rows saved with AccTransactionDetails.Save. The tests then check ledger balances, refusal of a
 * taken voucher number, look-ups by number, reference and inter-branch transfer, and billwise
 * settlement. Names, prefixes and inventory numbers get GUID or random parts, so earlier runs'
 * rows don't match. Receipt builds the shared cash header and Post pairs one with a single detail
 * row. Forms run inside Ui.Run, and their private controls and click handlers are reached by
 * reflection.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The voucher form's save (frmAccTransaction: AccTransactionMaster.Save, then one AccTransactionDetails.Save
    // a row) and its ledger balance label (AccountLedgers.GetLedgerBalanceString), a voucher found again by its number,
    // and the bill-wise lines of an inventory voucher's posting, logged in as the administrator.
    public class VoucherTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login and settings load run again
        /// before each one.
        /// </summary>
        public VoucherTests()
        {
            // Points the working directory at the test output folder, so relative paths the
            // application opens resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The run stops here if the administrator login fails.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // The bill-to-bill receipt a sales receipt opens for a customer (frmBillToBillReceipt), an amount typed and Save pressed
        // while its sales receipt is not saved (INV_SALERECEIPT_NEW_SAVE, which this database lacks): the receipt voucher it began
        // is rolled back, neither kept nor left open.
        [Fact]
        public void ABillToBillReceiptWhoseSalesReceiptIsNotSavedKeepsNoVoucher()
        {
            // A billwise customer in group 26; its returned id is the only key the final query
            // uses to look for leftover rows.
            long customer = new AccountLedgers
            {
                LedgerName = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8), LedgerCode = "", AliasName = "", remarks = "customer",
                AccGroupID = 26, IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
            Ui.Run(() =>
            {
                // The sales receipt form argument is null, so the bill-to-bill window has no saved
                // sales receipt behind it.
                var f = new JalroNia.Inventory.Transactions.frmBillToBillReceipt(customer, DateTime.Today, (JalroNia.Inventory.Transactions.frmSalesReceiptsNew)null);
                f.Show();
                ((Control)f.GetType().GetField("txtAmount", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text = "10";
                // Calls the private Save handler directly, with a null sender and empty event
                // args.
                f.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                f.Dispose();
            });
            // Zero detail rows naming this fresh customer as related ledger means nothing from the
            // started receipt was kept.
            Assert.Empty(ZenbeVia.DB.ExecuteQuery("select 1 from tblAccTransactionDetails where RelatedLedgerID = " + customer).Tables[0].Rows);
        }

        // A cash receipt's header as SaveMaster fills it: both totals hold the amount.
        static AccTransactionMaster Receipt(string prefix, double amount) => new AccTransactionMaster
        {
            VoucherType = "CB", FormType = "CB", VoucherPrefix = prefix, VoucherNumber = 1, TransactionDate = DateTime.Now,
            TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
            ReferenceNumber = "", Remarks = "", CommonNarration = "received"
        };

        /// <summary>
        /// The customer is new, so its balance string reflects only this receipt's single row.
        /// </summary>
        [Fact]
        public void ACashReceiptCreditsTheCustomerAndDebitsCash()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = new AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "customer", AccGroupID = 26,
                IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
            Assert.True(customer > 0);
            var ledgers = new AccountLedgers();
            // Reading cash first lets the final check test only the change, whatever ledger 1
            // already held.
            double cashBefore = ledgers.GetLedgerBalance(1);

            // name is "Customer " (9 characters) plus 8 hex digits, so Substring(9) leaves the hex
            // part; for example the prefix becomes "R" followed by those 8 digits.
            long master = Receipt("R" + name.Substring(9), 250).Save();
            Assert.True(master > 0);
            // A receipt line: the master account (cash, ledger 1) against the row's customer.
            var line = new AccTransactionDetails
            {
                AccTransactionMasterID = master, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer,
                Amount = 250, Narration = "", isDisplay = true, voucherType = "CB"
            };
            // One detail row is enough for both sides: ledger 1 is debited and the related
            // customer is credited.
            Assert.True(line.Save() > 0);

            // The expected text includes a trailing space, matching the string
            // GetLedgerBalanceString returns.
            Assert.Equal("Cr: 250 ", ledgers.GetLedgerBalanceString(customer));
            // Cash rising by exactly 250 shows the same row debited it.
            Assert.Equal(cashBefore + 250, ledgers.GetLedgerBalance(1));
        }

        [Fact]
        public void ANewVoucherWithATakenNumberIsRefused()
        {
            // A fresh prefix guarantees the first save of number 1 is accepted.
            string prefix = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(Receipt(prefix, 10).Save() > 0);
            // The second header has the same type, prefix and number 1; Save returns -100 instead
            // of an id.
            Assert.Equal(-100, Receipt(prefix, 10).Save());
        }

        /// <summary>
        /// Next(1, 99999999) excludes its upper bound, so the result runs from 900000001 to
        /// 999999998. The Random is seeded from a new GUID's hash, so instances created in the same
        /// instant differ.
        /// </summary>
        static long Fresh() => 900000000L + new Random(Guid.NewGuid().GetHashCode()).Next(1, 99999999);

        [Fact]
        public void AVoucherIsFoundAgainByItsNumberOrReferenceAndATransfersPostingByItsVoucher()
        {
            // As tax on expenses loads a voucher of its type (DT_TOE, series INSERT) by number, and by its reference.
            string prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Starts from the cash receipt header and overrides only type, series, reference and
            // remarks.
            var voucher = Receipt(prefix, 40);
            voucher.VoucherType = "DT_TOE";
            voucher.FormType = "INSERT";
            voucher.ReferenceNumber = prefix + "/REF";
            voucher.Remarks = "rent";
            long id = voucher.Save();
            Assert.True(id > 0);
            // A bare header carrying just the look-up keys.
            var load = new AccTransactionMaster { VoucherType = "DT_TOE", FormType = "INSERT", VoucherPrefix = prefix, VoucherNumber = 1 };
            // Single fails unless exactly one voucher matches type, series, prefix and number.
            DataRow row = load.LoadAccTransactionMasterByVouchNo().Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(id, Convert.ToInt64(row["AccTrMasterID"]));
            // TransDate is compared by date only, because Receipt stamped it with DateTime.Now.
            Assert.Equal(new object[] { prefix + "/REF", "rent", DateTime.Today }, new[] { row["RefNo"], row["Remarks"], Convert.ToDateTime(row["TransDate"]).Date });
            load.VoucherNumber = 2;
            // Number 2 was never saved under this fresh prefix, so nothing comes back.
            Assert.Empty(load.LoadAccTransactionMasterByVouchNo().Tables[0].Rows);
            load.MannualInvoiceNumber = prefix + "/REF";
            // VoucherNumber is still 2, which matches nothing, so the row found here can only come
            // from the reference search that true asks for.
            Assert.Equal(id, Convert.ToInt64(load.LoadAccTransactionMasterByVouchNo(true).Tables[0].Rows[0]["AccTrMasterID"]));

            // The branch transfer's inter-branch posting (SaveIBTAccMaster: IBTI, in branch 1), found again by the transfer.
            long transfer = Fresh();
            var master = new AccTransactionMaster();
            // A fresh transfer number has no posting yet; the look-up gives 0.
            Assert.Equal(0, master.GetIBTOAcctransMasterID(ZenbeVia.General.BRANCHID, transfer));
            var posting = Receipt("", 60);
            posting.VoucherType = "IBTI";
            // The inter-branch posting uses voucher number 0 and an empty prefix.
            posting.VoucherNumber = 0;
            posting.InvTransactionID = transfer;
            posting.BranchID = 1;
            // The posting is made in branch 1 and refers to the logged-in branch. The look-up is
            // asked with that branch and the transfer id.
            posting.RefBranchID = ZenbeVia.General.BRANCHID;
            long ibt = posting.Save();
            Assert.True(ibt > 0);
            Assert.Equal(ibt, master.GetIBTOAcctransMasterID(ZenbeVia.General.BRANCHID, transfer));
        }

        [Fact]
        public void AnInventoryVouchersPostingLinesGoToTheBillwiseWindowWhoseSaveReplacesTheLinesSettlements()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The customer is billwise; the returns ledger in group 10 is not.
            long customer = new AccountLedgers { LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 26,
                IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long returns = new AccountLedgers { LedgerName = "Returns " + name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 10,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            // The customer's bill of 500, then a sales return's posting (its inventory voucher: InvTransactionID) crediting 200.
            long bill = Post(0, customer, returns, 500);
            long inventory = Fresh();
            // Debits returns and credits the customer 200, tied to the fresh inventory number, so
            // only this posting's lines come back for it.
            Post(inventory, returns, customer, 200);

            // Each returned row is one side of the posting: DebitAmount on the debit side, Cr on
            // the credit side.
            DataRow[] lines = new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(inventory).Tables[0].Rows.Cast<DataRow>().ToArray();
            // Expects the returns debit first and the customer credit second.
            Assert.Equal(new[] { (returns, 200.0, 0.0), (customer, 0.0, 200.0) },
                lines.Select(r => (Convert.ToInt64(r["LedgerID"]), Convert.ToDouble(r["DebitAmount"]), Convert.ToDouble(r["Cr"]))));
            // The customer's credit row is the line being settled against the bill.
            long line = Convert.ToInt64(lines.Single(r => Convert.ToDouble(r["Cr"]) > 0)["ID"]);
            // The bill's own detail row is its debit side, which the billwise grid lists under
            // AccTransDetailID.
            long billLine = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT AccTransactionDetailID FROM tblAccTransactionDetails WHERE Debit > 0 AND AccTransactionMasterID = " + bill).Tables[0].Rows[0][0]);

            // frmBillwise as the returns open it on that line: settled 150, then again 120, which replaces the 150.
            foreach (string amount in new[] { "150", "120" })
                Ui.Run(() =>
                {
                    // Opens on the returns' credit line of 200 for this customer, with "CR" as
                    // given by the returns.
                    var form = new JalroNia.Accounts.Transactions.frmBillwise("", 200, customer.ToString(), "CR", name, line);
                    form.Show();
                    var grid = (DataGridView)form.GetType().GetField("dgvBillwise", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // Sets the amount on the grid row for the bill only.
                    grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["AccTransDetailID"].Value) == billLine.ToString()).Cells["AmountToSet"].Value = amount;
                    // Invokes the private save handler, as a click on Save would.
                    form.GetType().GetMethod("saveButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                });
            // Only positive settlement rows of the returns line are read.
            var settled = ZenbeVia.DB.ExecuteQuery("SELECT AdjustedAccTransactionDetailID, Amount FROM tblBillwiseDetails WHERE Amount > 0 AND AccTransactionDetailID = " + line).Tables[0].Rows;
            // A single row of 120 shows the second save replaced the earlier 150 rather than
            // adding to it.
            Assert.Equal(new[] { (billLine, 120.0) }, settled.Cast<DataRow>().Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]))));
        }

        [Fact]
        public void TheBillwiseWindowAsTheReturnsOpenItKeepsTheLinesSettlementWhenMoreThanTheBillHasLeftIsSet()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = new AccountLedgers { LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 26,
                IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long returns = new AccountLedgers { LedgerName = "Returns " + name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 10,
                IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            long bill = Post(0, customer, returns, 500);
            long inventory = Fresh();
            Post(inventory, returns, customer, 200);
            // The credit row, as in the previous test, is the customer's side of the return.
            long line = Convert.ToInt64(new AccTransactionMaster().SelectAccTransactionDetailsForBillwise(inventory).Tables[0].Rows.Cast<DataRow>()
                .Single(r => Convert.ToDouble(r["Cr"]) > 0)["ID"]);
            long billLine = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT AccTransactionDetailID FROM tblAccTransactionDetails WHERE Debit > 0 AND AccTransactionMasterID = " + bill).Tables[0].Rows[0][0]);

            // The line settles 150 of the bill; 600 set against the bill of 500 is refused, and the 150 stays.
            Assert.True(new AccTransactionMaster().SaveBillwiseDetails(line, billLine, 150) > 0);
            // The window asks for 600 against a bill of 500, more than the bill holds.
            Ui.Run(() =>
            {
                var form = new JalroNia.Accounts.Transactions.frmBillwise("", 200, customer.ToString(), "CR", name, line);
                form.Show();
                var grid = (DataGridView)form.GetType().GetField("dgvBillwise", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["AccTransDetailID"].Value) == billLine.ToString()).Cells["AmountToSet"].Value = "600";
                form.GetType().GetMethod("saveButton1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();
            });
            var settled = ZenbeVia.DB.ExecuteQuery("SELECT AdjustedAccTransactionDetailID, Amount FROM tblBillwiseDetails WHERE Amount > 0 AND AccTransactionDetailID = " + line).Tables[0].Rows;
            // The earlier 150 settlement is still the only positive row.
            Assert.Equal(new[] { (billLine, 150.0) }, settled.Cast<DataRow>().Select(r => (Convert.ToInt64(r[0]), Convert.ToDouble(r[1]))));
        }

        /// <summary>A posting of one line, ledger debited and related ledger credited, for an inventory voucher (0: none); its id.</summary>
        static long Post(long inventory, long ledger, long related, double amount)
        {
            // Each posting gets its own random prefix, so its voucher number 1 is never taken.
            var master = Receipt("P" + Guid.NewGuid().ToString("N").Substring(0, 8), amount);
            master.InvTransactionID = inventory;
            long id = master.Save();
            Assert.True(id > 0);
            // LedgerID is debited and RelatedLedgerID credited with the same amount, as in the
            // cash receipt test.
            Assert.True(new AccTransactionDetails { AccTransactionMasterID = id, LedgerID = ledger, RelatedLedgerID = related,
                ParticularsLedgerID = related, Amount = amount, Narration = "", isDisplay = true, voucherType = "CB" }.Save() > 0);
            // Returns the header id; callers use it to find the posting's detail rows.
            return id;
        }
    }
}
