/*
 * Checks that the administrator logs in to branch 10001 and that login, settings and general
 * values fill the session's branch, user type, business type and financial year, and that a wrong
 * password or another branch is refused.
 */
using System;
using System.IO;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // Through ZenbeVia.DB to the SQL Server stand-in and MariaDB that .ci/run starts with
    // stubs/SqlServer/start.sh, which writes the connection files into the tests' folder.
    public class LoginTests
    {
        public LoginTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void AdministratorLogsInAndTheSessionLoads()
        {
            var users = new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" };
            Assert.True(users.loginUser("10001"));
            Assert.Equal(10001, ZenbeVia.General.BRANCHID);
            Assert.Equal("SA", ZenbeVia.General.USERTYPECODE);

            ZenbeVia.Settings.LoadAllSettings();
            Assert.Equal("Retail", ZenbeVia.Settings.MainSettings.BusinessType);
            ZenbeVia.General.getGeneralValues();
            Assert.Equal(DateTime.Today.Year, ZenbeVia.General.FINANCIALPERIODFROM.Year);
            Assert.True(ZenbeVia.General.FINANCIALYEARID > 0);
        }

        [Fact]
        public void WrongPasswordOrOtherBranchIsRefused()
        {
            Assert.False(new ValraTo.Masters.Users { UserName = "admin", Passwd = "wrong" }.loginUser("10001"));
            // The password is right in this call, so the refusal comes from the branch code alone.
            Assert.False(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10002"));
        }
    }
}
