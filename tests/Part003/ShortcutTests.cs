using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>The jobs reached by a code in the main window's shortcut box, in 003's own domain, logged in.</summary>
    public sealed class ShortcutWindows : InDomain
    {
        public static T Run<T>(Func<ShortcutWindows, T> call) => Run("JalroNia", call);

        /// <summary>The group SMS window (code GROUP_SMS): numbers, a message, Send.</summary>
        public void GroupSms(string numbers, string message)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            Ui.Run(() =>
            {
                var form = new JalroNia.General.frmGroupSMS();
                form.Show();
                form.Controls.Find("txtContactNumber", true)[0].Text = numbers;
                form.Controls.Find("txtMessage", true)[0].Text = message;
                typeof(JalroNia.General.frmGroupSMS).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();
            });
        }
    }

    public class ShortcutTests
    {
        // The branch setting SMSURL points at the gateway's stand-in on this machine (port 8735): the numbers go
        // out ten to a message, each behind the separator.
        [Fact]
        public void AGroupSmsReachesTheGatewayTenNumbersAMessage()
        {
            string log = Path.GetTempFileName();
            string[] numbers = Enumerable.Range(0, 12).Select(i => "5550000" + i.ToString("00")).ToArray();
            using (new SmsGatewayStandIn.SmsGateway(8735, log))
            {
                ShortcutWindows.Run(w => { w.GroupSms(string.Join(",", numbers), "Offer today"); return 0; });
                for (int i = 0; i < 50 && File.ReadAllLines(log).Length < 2; i++) Thread.Sleep(100);
            }
            Assert.Equal(new[] { "_" + string.Join("_", numbers.Take(10)) + "\tOffer today", "_" + string.Join("_", numbers.Skip(10)) + "\tOffer today" },
                File.ReadAllLines(log).OrderBy(l => l.Length).Reverse());
        }
    }
}
