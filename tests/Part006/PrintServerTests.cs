extern alias KOT006;
using System.Linq;
using System.Reflection;
using Enterprise.Tests.Part003;
using Xunit;

namespace Enterprise.Tests.Part006
{
    public class PrintServerTests
    {
        public sealed class PrintServer : InDomain
        {
            public string[] Main()
            {
                MethodInfo main = typeof(KOT006::KOTPrintServer.frmPrintingService).Assembly.GetType("KOTPrintServer.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
                return Ui.Run(() => main.Invoke(null, null)).ToArray();
            }
        }

        // KOTPrintServer.exe's start opens its own print service window.
        [Fact]
        public void StartOpensThePrintService()
        {
            string[] seen = InDomain.Run<PrintServer, string[]>("KOTPrintServer", p => p.Main());
            Assert.Equal("KOTPrintServer.frmPrintingService", seen[0]);
        }
    }
}
