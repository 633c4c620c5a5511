using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.Part003.PurchaseTests;

namespace Enterprise.Tests.Part003
{
    /// <summary>The back-office main window in its own domain (its closing would end the program otherwise).</summary>
    public sealed class StockMain : InDomain
    {
        /// <summary>The main window's pending-transfer panel, opened with its button: the BTO numbers it lists.</summary>
        public string[] PendingBranchTransfers()
        {
            LogIn();
            string[] listed = null;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Ui.Run(() =>
            {
                var main = new JalroNia.frmMain("admin");
                // Closing the back office ends the program unless it is a forced close or the exit has begun.
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                main.Shown += (s, e) =>
                {
                    main.GetType().GetMethod("btnPendingBTO_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                    listed = Get<DataGridView>(main, "dgvPendingBTO").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BTO No"].Value)).ToArray();
                };
                Application.Run(main);
            });
            return listed;
        }
    }

    // The stock windows as Inventory > Transactions > Stock Journals opens them, and the main window's panels.
    public class StockTests
    {
        public StockTests() { LogIn(); }

        [Fact]
        public void TheStockCountWindowOpensWithTheWarehouses()
        {
            string from = null, to = null;
            Ui.Run(() =>
            {
                // frmMain.mnuStockCountTransactions_Click
                var f = new JalroNia.Inventory.Transactions.frmStockTransaction("DT_SC", "", "Record", "Pending");
                f.Show();
                from = string.Join(",", Get<ComboBox>(f, "cbFromGoDown").Items.Cast<object>().Select(i => ((System.Data.DataRowView)i)["WarehouseName"]));
                to = Get<ComboBox>(f, "cbToGoDown").Text;
                f.Close();
            });
            Assert.Contains(MainWarehouse(), from.Split(','));
            Assert.Equal(MainWarehouse(), to);
        }

        [Fact]
        public void ABranchTransferOutIsPendingOnTheMainWindowUntilItIsReceived()
        {
            string prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            long bto = SaveVoucher("BTO", prefix, "1", 10001);
            Assert.True(bto > 0);
            Assert.Contains(prefix + "1", InDomain.Run<StockMain, string[]>("JalroNia", m => m.PendingBranchTransfers()));

            Assert.True(SaveVoucher("BTI", prefix, "1", 10001, bto) > 0);
            Assert.DoesNotContain(prefix + "1", InDomain.Run<StockMain, string[]>("JalroNia", m => m.PendingBranchTransfers()));
        }
    }
}
