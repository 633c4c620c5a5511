using System;
using CydaVo.Masters;
using CydaVo.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The voucher form's save (frmAccTransaction: AccTransactionMaster.Save, then one AccTransactionDetails.Save
    // a row) and its ledger balance label (AccountLedgers.GetLedgerBalanceString), logged in as the administrator.
    public class VoucherTests
    {
        public VoucherTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A cash receipt's header as SaveMaster fills it: both totals hold the amount.
        static AccTransactionMaster Receipt(string prefix, double amount) => new AccTransactionMaster
        {
            VoucherType = "CB", FormType = "CB", VoucherPrefix = prefix, VoucherNumber = 1, TransactionDate = DateTime.Now,
            TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
            ReferenceNumber = "", Remarks = "", CommonNarration = "received"
        };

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
            double cashBefore = ledgers.GetLedgerBalance(1);

            long master = Receipt("R" + name.Substring(9), 250).Save();
            Assert.True(master > 0);
            // A receipt line: the master account (cash, ledger 1) against the row's customer.
            var line = new AccTransactionDetails
            {
                AccTransactionMasterID = master, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer,
                Amount = 250, Narration = "", isDisplay = true, voucherType = "CB"
            };
            Assert.True(line.Save() > 0);

            Assert.Equal("Cr: 250 ", ledgers.GetLedgerBalanceString(customer));
            Assert.Equal(cashBefore + 250, ledgers.GetLedgerBalance(1));
        }

        [Fact]
        public void ANewVoucherWithATakenNumberIsRefused()
        {
            string prefix = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(Receipt(prefix, 10).Save() > 0);
            Assert.Equal(-100, Receipt(prefix, 10).Save());
        }
    }
}
