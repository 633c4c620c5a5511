using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The purchase windows as Inventory > Transactions opens them (frmMain.ShowPurchaseInvoice ...), logged in as the
    // administrator with the financial year the login sets; what they save, found again through the INVTX classes, and
    // the stock it moves (Products.GetProductWarehouseStockdetails).
    public class PurchaseTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public PurchaseTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            // frmLogin takes the year's status with it (the voucher windows lock themselves in a closed year), and the main
            // window loads the user type's rights.
            ZenbeVia.General.FINACIALYEARSTATUS = new CydaVo.Masters.FinancialYear().LoadFinancialYearOnStartup().Tables[0].Rows[0]["STATUS"].ToString();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        // A new product with its batch (the product window's save).
        internal static IxdeNex.Masters.Products NewProduct()
        {
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 10, StdSalesPrice = 12, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        internal static double Stock(long batch, long warehouse = 1) => ZenbeVia.General.Val(new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(batch.ToString(), warehouse.ToString()));

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        // A line as the product look-up leaves it, then the quantity and rate the user types.
        static void Line(DataGridView grid, int row, IxdeNex.Masters.Products p, double qty, double rate)
        {
            var r = grid.Rows[row];
            r.Cells["ProductID"].Value = p.ProductID; r.Cells["ProductBatchID"].Value = p.ProductBatchID;
            r.Cells["PCode"].Value = p.ProductCode; r.Cells["Product"].Value = p.ProductName; r.Cells["UnitID"].Value = 1;
            r.Cells["Qty"].Value = qty; r.Cells["UnitPrice"].Value = rate; r.Cells["Gross"].Value = qty * rate;
            r.Cells["NetValue"].Value = qty * rate; r.Cells["Total"].Value = qty * rate;
        }

        [Fact]
        public void APurchaseInvoiceSavedFromItsWindowRaisesTheStockAndIsFoundAgain()
        {
            var p = NewProduct();
            string number = null, saved = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", "");
                f.Show();
                Assert.Equal("Cash", Get<Control>(f, "cbParty").Text);
                Assert.Equal("Main Warehouse", Get<Control>(f, "cbWarehouse").Text);
                Assert.Equal("Retail", Get<Control>(f, "cbPriceCategory").Text);
                Assert.True(Get<ToolStripItem>(f, "btnSave").Enabled);
                number = Get<Control>(f, "txtVrNumber").Text;
                Line(Get<DataGridView>(f, "dgvInventory"), 0, p, 5, 10);
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                saved = Get<Control>(f, "txtVrNumber").Text;
                f.Close();
            });
            Assert.NotEqual(number, saved);     // the window cleared itself for the next invoice
            Assert.Equal(5, Stock(p.ProductBatchID));

            var found = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number }
                .LoadInvTransactionMasterByVouchNo(false).Tables[0];
            Assert.Equal(1, found.Rows.Count);
        }
    }
}
