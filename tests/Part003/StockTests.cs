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

        /// <summary>
        /// Clicks each of the main window's menu items in turn: for each, the window it opened and the warehouse its list starts
        /// on, or the error it raised.
        /// </summary>
        public string[] OpenFromMenu(string[] items)
        {
            LogIn();
            var opened = new System.Collections.Generic.List<string>();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Ui.Run(() =>
            {
                var main = new JalroNia.frmMain("admin");
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                main.Shown += (s, e) =>
                {
                    foreach (string item in items)
                    {
                        try
                        {
                            Get<ToolStripItem>(main, item).PerformClick();
                            Form f = main.MdiChildren.Last();
                            string[] lists = { "cbWarehouse", "cbFromGoDown", "cbWareHouse", "cbFromWarehouse" };
                            opened.Add(f.GetType().Name + ":" + string.Join(":", lists.Select(n => f.GetType().GetField(n, Any)?.GetValue(f) as Control).Where(c => c != null).Select(c => c.Text)));
                            f.Dispose();
                        }
                        catch (Exception ex) { opened.Add(item + ": " + (ex.InnerException ?? ex).Message); }
                    }
                };
                Application.Run(main);
            });
            return opened.ToArray();
        }
    }

    // The stock windows as Inventory > Transactions > Stock Journals opens them, and the main window's panels.
    public class StockTests
    {
        public StockTests() { LogIn(); }

        [Fact]
        public void TheStockWindowsOpenFromTheirMenuItemsWithTheWarehouses()
        {
            string w = MainWarehouse();
            Assert.Equal(new[]
            {
                "frmOpeningStock:" + w, "frmStockTransaction:" + w, "frmStockTransaction:" + w, "frmStockTransaction:" + w,
                "frmStockTransaction:" + w, "frmStockTransaction:" + w, "frmStockAdjusters:" + w, "frmBranchTransfer:" + w, "frmBranchTransfer:" + w,
                "frmPurchaseInvoice:" + w, "frmVANItemLoadRequest:" + w
            }, InDomain.Run<StockMain, string[]>("JalroNia", m => m.OpenFromMenu(new[] { "MnuOpeningStock", "MnuStockTransfer", "MnuDamageEntry",
                "MnuExcessAddStock", "MnuShortagelessStock", "mnuStockCountTransactions", "MnuStockAdjuster", "MnuBranchTransOut",
                "MnuBranchTransferIn_Click", "mnuStockTransferFromBranch", "mnuItemLoadRequest" })));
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
