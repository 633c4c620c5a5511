extern alias KOT006;
using System.Reflection;
using Enterprise.Tests.Part003;
using Xunit;

namespace Enterprise.Tests.Part006
{
    public class PrintServerTests
    {
        // KOTPrintServer.exe's start opens the print service window.
        [Fact]
        public void StartOpensThePrintService()
        {
            MethodInfo main = typeof(KOT006::KOTPrintServer.frmPrintingService).Assembly.GetType("KOTPrintServer.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            var seen = Ui.Run(() => main.Invoke(null, null));
            Assert.Equal("KOTPrintServer.frmPrintingService", seen[0]);
        }
    }
}
