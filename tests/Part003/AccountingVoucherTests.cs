using System;
using CydaVo.Masters;
using CydaVo.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The accounting voucher's delete (frmAccTransaction.DeleteAccTransaction: AccTransactionMaster.Delete), logged in as the
    // administrator: the voucher stays inactive for the sync, and nothing counts it any more.
    public class AccountingVoucherTests
    {
        public AccountingVoucherTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        internal static long Ledger(string name, int group) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A cash receipt of one line as the voucher window saves it (the header, then its row: the master account, a cash
        // ledger, against the customer); its id.
        internal static long Receipt(string prefix, long cash, long customer, double amount)
        {
            long master = new AccTransactionMaster
            {
                VoucherType = "CB", FormType = "CB", VoucherPrefix = prefix, VoucherNumber = 1, TransactionDate = DateTime.Now,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = "received"
            }.Save();
            Assert.True(master > 0);
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = master, LedgerID = cash, RelatedLedgerID = customer, ParticularsLedgerID = customer,
                Amount = amount, Narration = "", isDisplay = true, voucherType = "CB"
            }.Save() > 0);
            return master;
        }

        // Deleted, the receipt no longer moves either ledger's balance, its number can be taken again, and a second delete
        // of it finds nothing (the window then rolls back).
        [Fact]
        public void ADeletedVoucherLeavesTheBalancesAndFreesItsNumber()
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            long cash = Ledger("Till " + name, 27), customer = Ledger("Customer " + name, 26);
            var ledgers = new AccountLedgers();
            long master = Receipt("R" + name, cash, customer, 75);
            Assert.Equal("Cr: 75 ", ledgers.GetLedgerBalanceString(customer));

            Assert.Equal(1, new AccTransactionMaster { AccTransactionMasterID = master }.Delete());
            Assert.Equal(0, ledgers.GetLedgerBalance(cash));
            Assert.Equal(0, ledgers.GetLedgerBalance(customer));
            Assert.Equal(0, new AccTransactionMaster { AccTransactionMasterID = master }.Delete());
            Assert.True(Receipt("R" + name, cash, customer, 20) > master);
            Assert.Equal(20, ledgers.GetLedgerBalance(cash));
        }
    }
}
