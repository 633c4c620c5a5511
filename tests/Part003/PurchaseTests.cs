using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The purchase invoice as Inventory > Transactions > Purchase Invoice-Normal opens it (frmMain.ShowPurchaseInvoice),
    // logged in as the administrator with the year's status the login takes and the rights the main window loads.
    public class PurchaseTests
    {
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public PurchaseTests() { LogIn(); }

        internal static void LogIn()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.General.FINACIALYEARSTATUS = new CydaVo.Masters.FinancialYear().LoadFinancialYearOnStartup().Tables[0].Rows[0]["STATUS"].ToString();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        // The name of warehouse 1, the one the voucher windows start on.
        internal static string MainWarehouse() =>
            new IxdeNex.Masters.Warehouse().LoadWarehouses("").Tables[0].Select("WarehouseID = 1")[0]["WarehouseName"].ToString();

        internal static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        // A voucher of a type saved through the inventory voucher class; its ID.
        internal static long SaveVoucher(string type, string prefix, string number, int refBranch = 0, long refMaster = 0)
        {
            DateTime today = DateTime.Today;
            return new IxdeNex.Transaction.InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = prefix, VoucherNumber = number, TransactionDate = today,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, RefBranchID = refBranch, RefInvTransactionMasterID = refMaster,
                GrandTotal = 100, TotalGross = 100, PartyName = "", Remarks = "", OrderDate = today, QuotationDate = today, DueDate = today,
                DeliveryDate = today, PurchaseInvoiceDate = today, DespatchDate = today
            }.SaveMaster();
        }

        // The window's party, warehouse and price-category lists and its voucher number, as it opens.
        static string[] Open()
        {
            string[] shown = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", "");
                f.Show();
                shown = new[] { Get<Control>(f, "cbParty").Text, Get<Control>(f, "cbWarehouse").Text, Get<Control>(f, "cbPriceCategory").Text,
                    Get<ToolStripItem>(f, "btnSave").Enabled.ToString(), Get<Control>(f, "txtVrNumber").Text };
                f.Close();
            });
            return shown;
        }

        [Fact]
        public void ThePurchaseInvoiceOpensWithItsListsFilledAndSaveEnabled()
        {
            var shown = Open();
            Assert.Equal(new[] { "Cash", MainWarehouse(), "Retail", "True" }, new[] { shown[0], shown[1], shown[2], shown[3] });
            Assert.True(long.Parse(shown[4]) > 0);
        }

        [Fact]
        public void ThePurchaseWindowsOpenFromTheirMenuItemsWithTheirLists()
        {
            string w = MainWarehouse();
            Assert.Equal(new[]
            {
                "frmPurchaseInvoice:" + w, "frmPurchaseInvoice:" + w, "frmPurchaseReturn:" + w, "frmPurchaseReturn:" + w,
                "frmPurchaseOrders:" + w, "frmPurchaseOrders:" + w, "frmPurchaseEstimates:" + w,
                "frmPurchaseOrderTransit:" + w, "frmGenerateLPO:", "frmDeliveryReturn:" + w
            }, InDomain.Run<StockMain, string[]>("JalroNia", m => m.OpenFromMenu(new[] { "mnuVatPurchaseInvoice", "purchaseImportToolStripMenuItem",
                "MnuPurchaseReturn", "mnuPurchaseReturnVAT", "MnuPurchaseOrder", "MnuPurchaseQuotation", "MnuPurchaseEstimate", "mnuPurchaseOrderTransit",
                "mnuGenerateLPO", "mnuGoodsReceiptReturn" })));
        }

        [Fact]
        public void APurchaseReturnSavedFromItsWindowTakesTheStockOutAndIsFoundAgain()
        {
            var p = StockTests.NewProduct();
            StockTests.Purchase(p, 5);
            string number = null, next = null;
            Ui.Run(() =>
            {
                // frmMain.ShowPurchaseReturnInvoice("")
                var f = new JalroNia.Inventory.Transactions.frmPurchaseReturn(ZenbeVia.General.VOUCHER_PURCHASE_RETURN, "", "");
                f.Show();
                f.GetType().GetMethod("frmPurchaseInvoice_Shown", Any).Invoke(f, new object[] { f, EventArgs.Empty });
                number = Get<Control>(f, "txtVrNumber").Text;
                // The line as the product look-up leaves it, with the quantity and rate typed.
                var line = Get<DataGridView>(f, "dgvInventory").Rows[0];
                foreach (var cell in new (string, object)[] { ("ProductID", p.ProductID), ("colProductID", p.ProductID), ("colBatchID", p.ProductBatchID), ("colItem", p.ProductName),
                    ("colUnitID", 1), ("colQty", 2), ("colPrice", 10), ("colGrossValue", 20), ("colNetValue", 20), ("colAmount", 20) })
                    line.Cells[Get<DataGridViewColumn>(f, cell.Item1).Index].Value = cell.Item2;
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                next = Get<Control>(f, "txtVrNumber").Text;
                f.Close();
            });
            Assert.Equal((long.Parse(number) + 1).ToString(), next);
            Assert.Equal("3", new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(p.ProductBatchID.ToString(), "1").TrimEnd('0').TrimEnd('.'));
            var found = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_RETURN, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number }
                .LoadInvTransactionMasterByVouchNo(false).Tables[0];
            Assert.Equal(1, found.Rows.Count);
        }

        [Fact]
        public void ThePurchaseInvoiceProposesTheNumberAfterTheLastOfItsSeries()
        {
            string first = Open()[4];
            Assert.True(SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", first) > 0);
            Assert.Equal((long.Parse(first) + 1).ToString(), Open()[4]);
        }
    }
}
