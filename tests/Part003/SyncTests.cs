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
        /// <summary>
        /// xUnit builds a fresh instance for each test, so every test starts logged in at 10001
        /// with settings and general values freshly loaded.
        /// </summary>
        public SyncTests()
        {
            // The tests write SyncServer.txt by a relative path, so it resolves against this
            // directory, the test assembly's own.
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

        /// <summary>
        /// Local copies of a voucher are the rows whose RefInvTransactionMasterID holds the
        /// origin's id; the id is concatenated into the SQL as a number.
        /// </summary>
        static DataTable Copies(long origin) =>
            ZenbeVia.DB.ExecuteQuery("SELECT BranchID, VoucherPrefix, VoucherNumber, GrandTotal FROM tblInvTransactionMaster WHERE RefInvTransactionMasterID = " + origin).Tables[0];

        // A voucher of branch 10001 goes up with its branch's upload and comes down once into branch 10002, still
        // the voucher of 10001 (a second download adds nothing).
        [Fact]
        public void AVoucherOfOneBranchIsDownloadedOnceByAnother()
        {
            // Six hex characters of a new GUID make a prefix unique to this run, so the voucher
            // can be told apart from rows left by earlier runs.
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
            // The upload below is given id - 1 and id as its bounds (id 57 gives 56 and 57), so id
            // must be above 1.
            Assert.True(id > 1);

            int port = FreePort();
            // Branch and system code are saved here to be put back in the finally block.
            long branch = ZenbeVia.General.BRANCHID;
            string systemCode = ZenbeVia.General.SYSTEMCODE;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                // The URL file must exist before each SyncFramework below is built.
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
                // The repeated call must also succeed; the single row counted at the end shows it
                // adds no second copy.
                Assert.True(other.DownloadInvTransactionMaster(1, 0));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
            }
            // Both branches share this one local database, told apart only by BRANCHID, so the
            // copy downloaded as 10002 is found here after the branch is restored.
            DataTable copies = Copies(id);
            Assert.Single(copies.Rows);
            // The copy keeps the origin's branch, 10001, not that of the branch that downloaded
            // it.
            Assert.Equal(10001L, Convert.ToInt64(copies.Rows[0]["BranchID"]));
            Assert.Equal(prefix, copies.Rows[0]["VoucherPrefix"]);
            Assert.Equal(40m, Convert.ToDecimal(copies.Rows[0]["GrandTotal"]));
        }
    

        /// <summary>
        /// The lowest detail id of an accounting voucher, taken as its first line; with no lines
        /// MIN gives NULL, and the conversion throws.
        /// </summary>
        static long FirstLine(long master) => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery(
            "SELECT MIN(AccTransactionDetailID) FROM tblAccTransactionDetails WHERE AccTransactionMasterID = " + master).Tables[0].Rows[0][0]);

        // An accounting voucher of branch 10001 deleted there: the sync button's upload (at 10001) sends the deletion (and the
        // branch's bill-wise settlements, the server then holding each), and
        // its download at 10002 deletes the copy held there (made as the download of accounting vouchers, past the run's
        // stop at the products, would: the origin's branch and id in RefBranchID / RefAccTransactionMasterID), lines and
        // all, with the time of the delete.
        [Fact]
        public void AnAccountingVoucherDeletedAtOneBranchIsDeletedInAnothersCopyAndSettlementsGoUp()
        {
            // Eight GUID characters keep the ledger and voucher names of this run unique.
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = AccountingVoucherTests.Receipt("R" + name, AccountingVoucherTests.Ledger("Till " + name, 27),
                AccountingVoucherTests.Ledger("Customer " + name, 26), 30);
            // A hand-made copy of the origin's master, carrying the origin's own BranchID and
            // pointing back to it through RefBranchID and RefAccTransactionMasterID.
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblAccTransactionMaster (BranchID, FinancialYearID, TransactionDate, VoucherType, FormType, " +
                "VoucherPrefix, VoucherNumber, TotalDebit, TotalCredit, RefBranchID, RefAccTransactionMasterID) SELECT BranchID, FinancialYearID, " +
                "TransactionDate, VoucherType, FormType, VoucherPrefix, VoucherNumber, TotalDebit, TotalCredit, BranchID, AccTransactionMasterID " +
                "FROM tblAccTransactionMaster WHERE AccTransactionMasterID = " + id);
            // Each origin line is copied onto the new master, found through the join on
            // RefAccTransactionMasterID, so the copy starts with lines to be removed.
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblAccTransactionDetails (AccTransactionMasterID, BranchID, LedgerID, RelatedLedgerID, Debit, Credit) " +
                "SELECT c.AccTransactionMasterID, d.BranchID, d.LedgerID, d.RelatedLedgerID, d.Debit, d.Credit FROM tblAccTransactionDetails d " +
                "JOIN tblAccTransactionMaster c ON c.RefAccTransactionMasterID = d.AccTransactionMasterID WHERE d.AccTransactionMasterID = " + id);
            // The origin is deleted only after its copy and lines exist; Delete must report
            // exactly one voucher.
            Assert.Equal(1, new CydaVo.Transactions.AccTransactionMaster { AccTransactionMasterID = id }.Delete());
            // A bill-wise settlement of 12 at 10001: a second receipt's line settling a third's.
            long bill = FirstLine(AccountingVoucherTests.Receipt("B" + name, AccountingVoucherTests.Ledger("Till B" + name, 27),
                AccountingVoucherTests.Ledger("Customer B" + name, 26), 40));
            long settling = FirstLine(AccountingVoucherTests.Receipt("S" + name, AccountingVoucherTests.Ledger("Till S" + name, 27),
                AccountingVoucherTests.Ledger("Customer S" + name, 26), 12));
            // The settling line of 12 is tied to the bill's line; both ids are checked again on
            // the server below.
            Assert.True(new CydaVo.Transactions.AccTransactionMaster().SaveBillwiseDetails(settling, bill, 12) > 0);

            int port = FreePort();
            long branch = ZenbeVia.General.BRANCHID;
            string systemCode = ZenbeVia.General.SYSTEMCODE;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                File.WriteAllText("SyncServer.txt", "http://127.0.0.1:" + port + "/SyncService.asmx");
                ZenbeVia.General.BRANCHID = 10001;
                ZenbeVia.General.SYSTEMCODE = "SYS10001";
                var main = new ZenbeVia.SyncFramework();
                Assert.True(main.IsServerConnected);
                // The upload as 10001 must succeed; it carries the deletion and the settlement.
                Assert.True(main.Upload());
                // The settlement is read back as branch 10002 would download it, picked out by the
                // settling line's id.
                DataRow[] settlement = new JalroNia.SYNCSERVICE.SyncService { Url = "http://127.0.0.1:" + port + "/SyncService.asmx" }
                    .Get_BillwiseDetails(10002, 0).Tables[0].Select("AccTransactionDetailID = " + settling);
                Assert.Single(settlement);
                Assert.Equal(bill, Convert.ToInt64(settlement[0]["AdjustedAccTransactionDetailID"]));
                Assert.Equal(12m, Convert.ToDecimal(settlement[0]["Amount"]));
                ZenbeVia.General.BRANCHID = 10002;
                ZenbeVia.General.SYSTEMCODE = "SYS10002";
                // Download reports false because the run stops at the products, yet the deletion
                // has been applied by then, as the checks below show.
                Assert.False(new ZenbeVia.SyncFramework().Download());
                // The copy is joined to its origin: IsActive must be off, ModifiedOn must equal
                // the origin's delete time and no lines may remain.
                DataTable copy = ZenbeVia.DB.ExecuteQuery("SELECT m.IsActive, m.ModifiedOn = o.ModifiedOn AS SameTime, " +
                    "(SELECT COUNT(*) FROM tblAccTransactionDetails d WHERE d.AccTransactionMasterID = m.AccTransactionMasterID) AS LineCount " +
                    "FROM tblAccTransactionMaster m JOIN tblAccTransactionMaster o ON o.AccTransactionMasterID = m.RefAccTransactionMasterID " +
                    "WHERE m.RefAccTransactionMasterID = " + id).Tables[0];
                Assert.Single(copy.Rows);
                Assert.False(Convert.ToBoolean(copy.Rows[0]["IsActive"]));
                Assert.True(Convert.ToBoolean(copy.Rows[0]["SameTime"]));
                Assert.Equal(0L, Convert.ToInt64(copy.Rows[0]["LineCount"]));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
                // The copy goes, so that the branches' next downloads ask from where they did before.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM tblAccTransactionMaster WHERE RefAccTransactionMasterID = " + id);
            }
        }

        // With the setting SyncMethod PROCEDURE the upload sends the masters first; the stand-in takes none of them, so the
        // upload reports a failure, and the vouchers of 10001 still go up.
        [Fact]
        public void AFailedMasterUploadIsReportedAndTheVouchersStillGoUp()
        {
            // The M prefix and GUID characters single out this run's voucher on the server.
            string prefix = "M" + Guid.NewGuid().ToString("N").Substring(0, 6);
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
            // SyncMethod is saved with the branch and system code, since this test changes it.
            string systemCode = ZenbeVia.General.SYSTEMCODE, syncMethod = ZenbeVia.Settings.MainSettings.SyncMethod;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                File.WriteAllText("SyncServer.txt", "http://127.0.0.1:" + port + "/SyncService.asmx");
                ZenbeVia.General.BRANCHID = 10001;
                ZenbeVia.General.SYSTEMCODE = "SYS10001";
                ZenbeVia.Settings.MainSettings.SyncMethod = "PROCEDURE";
                var main = new ZenbeVia.SyncFramework();
                Assert.True(main.IsServerConnected);
                // The failed master upload makes Upload return false.
                Assert.False(main.Upload());
                // Even so, the voucher is on the server: exactly one row with this prefix shows in
                // branch 10002's download.
                Assert.Single(new JalroNia.SYNCSERVICE.SyncService { Url = "http://127.0.0.1:" + port + "/SyncService.asmx" }
                    .Get_InvTransactionMasterForDownload(10002, 0).Tables[0].Select("VoucherPrefix = '" + prefix + "'"));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
                ZenbeVia.Settings.MainSettings.SyncMethod = syncMethod;
            }
        }
    }
}
