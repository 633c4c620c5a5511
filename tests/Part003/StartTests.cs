using System.Reflection;
using System.Windows.Forms;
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
            MethodInfo main = typeof(JalroNia.frmLogin).Assembly.GetType("JalroNia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var seen = Ui.Run(() => main.Invoke(null, new object[] { args }));
            Assert.Equal(window, seen[0]);
        }

        // With the registration server refusing, the back-office login stops at the licence check.
        [Fact]
        public void BackOfficeLoginStopsAtTheLicenceCheck()
        {
            ZenbeVia.General.USERID = -1;
            bool registered = true;
            var seen = Ui.Run(() =>
            {
                var login = new JalroNia.frmLogin();
                login.Show();
                login.Controls.Find("txtUsername", true)[0].Text = "admin";
                login.Controls.Find("txtPaswd", true)[0].Text = "admin";
                typeof(JalroNia.frmLogin).GetMethod("btnLogin_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { null, System.EventArgs.Empty });
                login.Close();
                registered = new JalroNia.General.Classes.Registration().CheckRegistration();
            });
            Assert.False(registered);
            Assert.Equal(-1, ZenbeVia.General.USERID);
            Assert.DoesNotContain("JalroNia.frmMain", seen);
        }
    }
}
