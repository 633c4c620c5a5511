using Xunit;

namespace Enterprise.Tests.Part003
{
    public class StartTests
    {
        // Program.Main chooses the first window by its first argument.
        [Theory]
        [InlineData(new string[0], "JalroNia.frmLogin")]
        [InlineData(new[] { "PointOfSales" }, "PelneTo.frmLogin")]
        [InlineData(new[] { "KOT" }, "GarteFen.frmLogin")]
        [InlineData(new[] { "KOTPrinting" }, "KOTPrintServer.frmPrintingService")]
        public void EachModeOpensItsFirstWindow(string[] args, string window)
        {
            Assert.Equal(window, Program003.Run(p => p.Main(args))[0]);
        }

        // With the registration server refusing, the back-office login stops at the licence check:
        // no user is logged in and the main window does not open.
        [Fact]
        public void BackOfficeLoginStopsAtTheLicenceCheck()
        {
            long userId = 0;
            string[] seen = Program003.Run(p => p.LogIn(out userId));
            Assert.Equal(-1, userId);
            Assert.Contains("JalroNia.frmLogin", seen);
            Assert.DoesNotContain("JalroNia.frmMain", seen);
            Assert.False(Program003.Run(p => p.CheckRegistration()));
        }

        // Behind the licence check: in the state a login sets, the window it opens (the back
        // office, the point of sale, the restaurant) loads from the database without an error.
        [Theory]
        [InlineData("main", "JalroNia.frmMain")]
        [InlineData("pos", "PelneTo.frmPOS")]
        [InlineData("kot", "GarteFen.Transactions.frmTouchSales")]
        public void TheWindowALoginOpensLoads(string window, string type)
        {
            string errors = null;
            string[] seen = Program003.Run(p => p.AfterLogin(window, out errors));
            Assert.Equal(type, seen[0]);
            Assert.Equal("", errors);
        }
    }
}
