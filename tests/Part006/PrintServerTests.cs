extern alias KOT006;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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

            /// <summary>The service set to a branch as its Set button leaves it (DefaultPrintServiceBranch.txt), run until its window closes; its polling goes on.</summary>
            public void Serve(long branch)
            {
                File.WriteAllText("DefaultPrintServiceBranch.txt", branch + "\n");
                Ui.Run(() =>
                {
                    var form = new KOT006::KOTPrintServer.frmPrintingService();
                    File.Delete("DefaultPrintServiceBranch.txt");   // read: the window need not start hidden
                    Application.Run(form);
                });
            }

            /// <summary>Set Branch with no branch picked, on 006's window and on 003's copy; what the clicks threw.</summary>
            public string SetBranchWithNoneSelected()
            {
                string thrown = "";
                Ui.Run(() =>
                {
                    foreach (Form form in new Form[] { new KOT006::KOTPrintServer.frmPrintingService(), new KOTPrintServer.frmPrintingService() })
                    {
                        ((ComboBox)form.Controls.Find("cbBranch", true)[0]).SelectedIndex = -1;
                        try { form.GetType().GetMethod("btnSetBranch_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }); }
                        catch (TargetInvocationException e) { thrown += e.InnerException.GetType().Name + " "; }
                        form.Dispose();
                    }
                });
                return thrown;
            }

            /// <summary>A kitchen message of a branch saved as the order look-up's message window saves it (KitchenMessage.Save); its id.</summary>
            public long SaveMessage(long branch)
            {
                ZenbeVia.General.BRANCHID = branch;
                return new IxdeNex.Masters.KitchenMessage { KitchenRemarks = "no salt", OrderNumber = "7", TableNo = "1", SeatNo = "A",
                    TokenNumber = "0", Waiter = "Waiter X", ServeType = "Dine In" }.Save();
            }
        }

        // KOTPrintServer.exe's start opens its own print service window.
        [Fact]
        public void StartOpensThePrintService()
        {
            string[] seen = InDomain.Run<PrintServer, string[]>("KOTPrintServer", p => p.Main());
            Assert.Equal("KOTPrintServer.frmPrintingService", seen[0]);
        }

        // A kitchen order ticket queued as the restaurant saves an order ("SO") is polled by the
        // service of its branch and handed to KitchenPrint, which marks it printed: it leaves the queue. The branch is one
        // no other test saves in, since the service goes on polling it after the test.
        [Fact]
        public void QueuedTicketIsPrinted()
        {
            const long branch = 90006, voucher = 501;
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Func<bool> queued = () => ZenbeVia.DB.ExecuteQuery_SP("SelectKitchenPrint", new object[,] { { "@BranchID", branch } })
                .Tables[0].Rows.Cast<DataRow>().Any(r => Convert.ToInt64(r["InvTransactionMasterID"]) == voucher);
            Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("INSERT_KOT_BRANCHWISE", new object[,] {
                { "BranchID", branch }, { "InvTransMasterID", voucher }, { "InvTransType", "SO" }, { "VoucherType", "KOT" } }));
            Assert.True(queued());
            InDomain.Run<PrintServer, bool>("KOTPrintServer", p => { p.Serve(branch); return true; });
            for (int i = 0; i < 40 && queued(); i++) Thread.Sleep(500);
            Assert.False(queued());
        }

        // Set Branch with no branch picked saves nothing and raises no error (006's service and 003's copy).
        [Fact]
        public void SetBranchWithNoBranchPickedDoesNothing()
        {
            Assert.Equal("", InDomain.Run<PrintServer, string>("KOTPrintServer", p => p.SetBranchWithNoneSelected()));
        }

        // A kitchen message saved for the kitchen is polled by the service of its branch, handed to
        // PrintTrans.PrintKitchenMsg and marked printed: it leaves the service's query. (A branch of
        // its own, so that this service, left polling, takes no other test's kitchen tickets.)
        [Fact]
        public void KitchenMessageIsPrinted()
        {
            const long branch = 90032;
            long message = InDomain.Run<PrintServer, long>("KOTPrintServer", p => { long id = p.SaveMessage(branch); p.Serve(branch); return id; });
            Func<bool> pending = () => ZenbeVia.DB.ExecuteQuery_SP("SelectKitchenMessageForPrint", new object[,] { { "@BranchID", branch } })
                .Tables[0].Rows.Cast<DataRow>().Any(r => Convert.ToInt64(r["KitchenMessageID"]) == message);
            Assert.True(message > 0);
            for (int i = 0; i < 40 && pending(); i++) Thread.Sleep(500);
            Assert.False(pending());
        }
    }
}
