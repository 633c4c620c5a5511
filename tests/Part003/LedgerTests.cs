using System;
using System.Data;
using System.Linq;
using CydaVo.Masters;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The ledger form's save (frmAccLedgers) and the ledger list's load (frmMasterViewAdvanced),
    // through CydaVo.Masters.AccountLedgers to the database, logged in as the administrator.
    public class LedgerTests
    {
        public LedgerTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A party ledger as the form fills it, under a customers' group (26; the account groups are not in the database).
        static AccountLedgers Customer(string name) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "customer", AccGroupID = 26,
            IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        };

        [Fact]
        public void ACustomerLedgerIsSavedAndListed()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = Customer(name).Save();
            Assert.True(id > 0);

            DataRow row = new AccountLedgers().LoadAccLedgers().Tables[0].Rows.Cast<DataRow>()
                .Single(r => Convert.ToInt64(r["Account Ledger ID"]) == id);
            Assert.Equal(name, row["Account Ledger Name"]);
            Assert.Equal(26L, Convert.ToInt64(row["Account Group ID"]));
            Assert.True(bool.Parse(row["Is Billwise Applicable"].ToString()));
            Assert.True(bool.Parse(row["Editable"].ToString()));
        }

        [Fact]
        public void ALedgerNameIsTakenOnceSaved()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ledgers = new AccountLedgers();
            Assert.False(ledgers.IsLedgerNameExist(name));
            Assert.True(Customer(name).Save() > 0);
            Assert.True(ledgers.IsLedgerNameExist(name));
        }
    }
}
