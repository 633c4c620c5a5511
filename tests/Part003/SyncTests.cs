using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using IxdeNex.Transaction;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // Branch synchronisation (ZenbeVia.SyncFramework, as the main window's sync starts it) against the sync server's
    // stand-in: one branch uploads its vouchers, another downloads them into its database.
    [Collection("Branch switch")]
    public class SyncTests
    {
        public SyncTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static DataTable Copies(long origin) =>
            ZenbeVia.DB.ExecuteQuery("SELECT BranchID, VoucherPrefix, VoucherNumber, GrandTotal FROM tblInvTransactionMaster WHERE RefInvTransactionMasterID = " + origin).Tables[0];

        // A voucher of branch 10001 goes up with its branch's upload and comes down once into branch 10002, still
        // the voucher of 10001 (a second download adds nothing).
        [Fact]
        public void AVoucherOfOneBranchIsDownloadedOnceByAnother()
        {
            string prefix = "S" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DateTime today = DateTime.Today;
            long id = new InventoryTransactionMaster
            {
                InvTransactionMasterID = 0, TransactionDate = today, Address1 = "", PartyName = "Walk-in", LedgerID = 1, InventoryLedgerID = 1,
                VoucherNumber = "7", VoucherPrefix = prefix, VoucherForm = "INVOICE", VoucherType = "SALES", FromWarehouseID = 1,
                OrderDate = today, QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = 40, GrandTotal = 40, CashAmt = 40, CashOrCredit = "CASH",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(id > 1);

            int port = FreePort();
            long branch = ZenbeVia.General.BRANCHID;
            string systemCode = ZenbeVia.General.SYSTEMCODE;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                File.WriteAllText("SyncServer.txt", "http://127.0.0.1:" + port + "/SyncService.asmx");
                ZenbeVia.General.BRANCHID = 10001;
                ZenbeVia.General.SYSTEMCODE = "SYS10001";
                var main = new ZenbeVia.SyncFramework(true, "Username", "NetPassWord");
                Assert.True(main.IsServerConnected);
                Assert.True(main.UploadInvTransactionMaster(id - 1, id));

                ZenbeVia.General.BRANCHID = 10002;
                ZenbeVia.General.SYSTEMCODE = "SYS10002";
                var other = new ZenbeVia.SyncFramework(true, "Username", "NetPassWord");
                Assert.True(other.IsServerConnected);
                // the server's first row has id 1
                Assert.True(other.DownloadInvTransactionMaster(1, 0));
                Assert.True(other.DownloadInvTransactionMaster(1, 0));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
            }
            DataTable copies = Copies(id);
            Assert.Single(copies.Rows);
            Assert.Equal(10001L, Convert.ToInt64(copies.Rows[0]["BranchID"]));
            Assert.Equal(prefix, copies.Rows[0]["VoucherPrefix"]);
            Assert.Equal(40m, Convert.ToDecimal(copies.Rows[0]["GrandTotal"]));
        }
    }
}
