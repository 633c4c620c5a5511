using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The point of sale's Sync button as a user with synchronisation on presses it (the main window's Sync button and its
    // shortcut code SYNC run the same download and upload), at two branches in turn, against the sync server's stand-in:
    // each branch reads its highest ids and its last sync dates, and its download asks the server for the other branches'
    // voucher deactivations since the last one it took, before the run stops at the product download (its names are
    // hidden); its upload sends the vouchers and their lines the server lacks; the summary window opens after each run.
    [Collection("Branch switch")]
    public class SyncButtonTests
    {
        // The stand-in, noting each deactivation request: branch, operation and the date it asks from.
        sealed class NotingServer : SyncServerStandIn.SyncServer
        {
            public readonly List<string> Calls = new List<string>();
            public NotingServer(int port) : base(port) { }
            protected override object Handle(string operation, Args args)
            {
                if (operation.StartsWith("Get_NonActive"))
                    Calls.Add(args.Long("BranchID") + " " + operation + " " + args.Date("ModifiedDate").ToString("yyyy-MM-dd HH:mm"));
                return base.Handle(operation, args);
            }
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Neither branch has taken a deactivation yet: each asks from the first day of 1900, less the ten minutes the
        // download allows for clocks. A sale of one line made at 10001 is then held by the server: header, its registers 2
        // and 3, line, the line's tax split and more details.
        [Fact]
        public void TheSyncButtonAtTwoBranchesAsksTheServerForTheDeactivationsSinceTheLastTaken()
        {
            int port = FreePort();
            string[] result;
            using (var server = new NotingServer(port))
            {
                result = Program003.Run(p => p.PosSyncButton("http://127.0.0.1:" + port + "/SyncService.asmx", 10001, 10002));
                Assert.Equal(new[]
                {
                    "10001 Get_NonActiveInvTransactionMaster 1899-12-31 23:50", "10001 Get_NonActiveAccTransactionMaster 1899-12-31 23:50",
                    "10002 Get_NonActiveInvTransactionMaster 1899-12-31 23:50", "10002 Get_NonActiveAccTransactionMaster 1899-12-31 23:50"
                }, server.Calls);
            }
            Assert.Equal(new[] { "2", "10001 40.0000", "10001 4.0000 10.0000 40.0000", "10001 True", "10001 1.5000", "10001 True", "10001 True" }, result);
        }
    }

    public static class SyncButtonRuns
    {
        // In the program's domain, logged in with synchronisation on (the setting the button asks for): the point of sale
        // opened and its sync button pressed at each branch in turn after a sale of 4 at 10 made at 10001; how many sync
        // summaries it showed, then what the server gives the other branches of that sale: its header's branch and total,
        // its line's branch, quantity, rate and amount; its note and SGST total (registers 2 and 3); and that line's tax split and
        // more-details rows (branch, same line id).
        public static string[] PosSyncButton(this Program003 _, string url, params long[] branches)
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.Settings.MainSettings.MaintainSynchronization = true;
            DateTime today = DateTime.Today;
            string prefix = "Y" + InventoryReportTests.Fresh();
            long id = new IxdeNex.Transaction.InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = "", LedgerID = 1, InventoryLedgerID = 1, VoucherNumber = "1",
                VoucherPrefix = prefix, VoucherForm = "SALES INVOICE", VoucherType = ZenbeVia.General.SALES_INVOICE, FromWarehouseID = 1,
                OrderDate = today, QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = 40, GrandTotal = 40, CashAmt = 40, CashOrCredit = "CASH", Notes1 = "Note " + prefix, Tot_SGST = 1.5,
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            var tea = InventoryReportTests.Product(10);
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = ZenbeVia.General.SALES_INVOICE, ProductBatchID = tea.ProductBatchID, ProductID = tea.ProductID,
                Quantity = 4, UnitID = 1, UnitPrice = 10, RateWithTax = 10, GrossValue = 40, NetValue = 40, NetAmount = 40, ProductDescription = "",
                WareHouseID = 1, SupplierLedgerID = 1, TransDate = today, SGSTPerc = 5, SGST = 1.5
            }.SaveDetails() > 0);
            int summaries = 0;
            File.WriteAllText("SyncServer.txt", url);
            try
            {
                Exception error = null;
                var thread = new System.Threading.Thread(() =>
                {
                    // Answers the summary window that each run ends with.
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (var summary in Application.OpenForms.OfType<JalroNia.General.frmSyncAnalysis>().Where(f => f.Visible).ToList())
                        {
                            summaries++;
                            summary.DialogResult = DialogResult.OK;
                        }
                    };
                    timer.Start();
                    try
                    {
                        var pos = new PelneTo.frmPOS("Sales", ZenbeVia.Settings.MainSettings.DefaultSalesFormType, true);
                        pos.Show();
                        foreach (long branch in branches)
                        {
                            ZenbeVia.General.BRANCHID = branch;
                            ZenbeVia.General.SYSTEMCODE = "SYS" + branch;
                            ((Button)pos.GetType().GetField("btnSync", Any).GetValue(pos)).PerformClick();
                        }
                        // The windows left open: the point of sale and the upload's progress window, which its stopped run leaves up.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); f.Dispose(); }
                    }
                    catch (Exception ex) { error = ex; }
                    timer.Dispose();
                });
                thread.SetApartmentState(System.Threading.ApartmentState.STA);
                thread.Start();
                Assert.True(thread.Join(120000), "the sync did not end");
                if (error != null) throw new Exception("failed", error);
            }
            finally { File.Delete("SyncServer.txt"); }
            var server = new JalroNia.SYNCSERVICE.SyncService { Url = url };
            var header = server.Get_InvTransactionMasterForDownload(10002, 0).Tables[0].Select("VoucherPrefix = '" + prefix + "'");
            var line = server.Get_InvTransactionDetailsForDownload(10002, 0).Tables[0].Select("TransactionMasterID = " + id);
            var header2 = server.Get_InvTransactionMaster2ForDownload(10002, 0).Tables[0].Select("TransactionMasterID = " + id);
            var header3 = server.Get_InvTransactionMaster3ForDownload(10002, 0).Tables[0].Select("TransactionMasterID = " + id);
            var line2 = server.Get_InvTransactionDetails2ForDownload(10002, 0).Tables[0].Select("TransactionMasterID = " + id);
            var more = server.Get_InvTransactionMoreDetailsForDownload(10002, 0).Tables[0].Select("TransactionMasterID = " + id);
            return new[]
            {
                summaries.ToString(), string.Join(";", header.Select(r => r["BranchID"] + " " + r["GrandTotal"])),
                string.Join(";", line.Select(r => r["BranchID"] + " " + r["Quantity"] + " " + r["UnitPrice"] + " " + r["NetAmount"])),
                string.Join(";", header2.Select(r => r["BranchID"] + " " + r["Notes1"].Equals("Note " + prefix))),
                string.Join(";", header3.Select(r => r["BranchID"] + " " + r["Tot_SGST"])),
                string.Join(";", line2.Select(r => r["BranchID"] + " " + (r["SerialNoDetailsID"].ToString() == line[0]["TransactionDetailsID"].ToString()))),
                string.Join(";", more.Select(r => r["BranchID"] + " " + (r["TransactionMoreDetailsID"].ToString() == line[0]["TransactionDetailsID"].ToString())))
            };
        }
    }
}
