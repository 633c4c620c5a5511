using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The tests that switch the test domain's shared General.BRANCHID to other branches run alone: a test running beside
    // them would save and find its records under the other branch.
    [CollectionDefinition("Branch switch", DisableParallelization = true)]
    public class BranchSwitch { }

    // 003's sync client against the sync server's stand-in, started here on a free port.
    [Collection("Branch switch")]
    public class ServiceTests
    {
        public ServiceTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // One branch uploads a transaction line, another branch's download brings it back.
        [Fact]
        public void SyncUploadOfOneBranchComesBackInAnotherBranchsDownload()
        {
            int port = FreePort();
            string url = "http://127.0.0.1:" + port + "/SyncService.asmx";
            long branch = ZenbeVia.General.BRANCHID;
            string systemCode = ZenbeVia.General.SYSTEMCODE;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                File.WriteAllText("SyncServer.txt", url);
                ZenbeVia.General.BRANCHID = 10001;
                ZenbeVia.General.SYSTEMCODE = "SYS10001";
                // As the back office's sync starts: the address from SyncServer.txt, then the
                // server's system code and time zone must match this branch's.
                Assert.True(new ZenbeVia.SyncFramework(true, "Username", "NetPassWord").IsServerConnected);

                // SyncFramework's upload reads the rows through the procedure
                // Get_InvTransactionDetailsForUpLoad, which the database does not hold: the rows
                // go up through its client at the address it read.
                var lines = new DataTable("Table");
                lines.Columns.Add("InvTransactionIDDetails", typeof(long));
                lines.Columns.Add("BranchID", typeof(long));
                lines.Columns.Add("ProductCode");
                lines.Columns.Add("Qty", typeof(decimal));
                lines.Rows.Add(7, 10001, "P-Ünal", 2.5m);
                var upload = new DataSet();
                upload.Tables.Add(lines);
                var client = new JalroNia.SYNCSERVICE.SyncService { Url = url };
                Assert.True(client.Insert_InvTransactionDetails(upload));

                ZenbeVia.General.BRANCHID = 10002;
                ZenbeVia.General.SYSTEMCODE = "SYS10002";
                DataTable down = client.Get_InvTransactionDetailsForDownload(10002, 0).Tables[0];
                Assert.Equal("P-Ünal", down.Rows[0]["ProductCode"]);
                Assert.Equal(2.5m, Convert.ToDecimal(down.Rows[0]["Qty"]));

                // The framework's own download, up to the server's highest id, pages by the id of
                // the last row it received (it stores the rows through a procedure the database
                // does not hold).
                var other = new ZenbeVia.SyncFramework(true, "Username", "NetPassWord");
                Assert.True(other.IsServerConnected);
                Assert.True(other.DownloadInvTransactionDetails(Convert.ToInt64(down.Rows[0]["WebID"]), 0));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
            }
        }
    }
}
