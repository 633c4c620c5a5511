using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.Part003.PurchaseTests;

namespace Enterprise.Tests.Part003
{
    // Issue 49: the purchase, stock and item windows' jobs that their own procedures complete, logged in as the administrator.
    public class Issue49Tests
    {
        public Issue49Tests() { LogIn(); }

        static DataRow[] Rows(DataSet ds) => ds.Tables[0].Rows.Cast<DataRow>().ToArray();
        static object Scalar(string sql) => ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0];
        static void Click(Form f, string handler) => f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });

        // The item master's Change Auto Barcode (frmChangeBarcode): the batch is found again by its new auto barcode, no longer
        // by the old; a new barcode another batch has is refused and the window stays open.
        [Fact]
        public void ChangeBarcodeGivesTheBatchItsNewAutoBarcode()
        {
            var product = StockTests.NewProduct();
            var other = StockTests.NewProduct();
            string old = Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + product.ProductBatchID).ToString();
            string taken = Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + other.ProductBatchID).ToString();
            string fresh = (9000000000L + DateTime.Now.Ticks % 999999999L).ToString();
            bool refusedOpen = false, savedOpen = true;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmChangeBarcode();
                f.Show();
                Get<TextBox>(f, "txtOldBarcode").Text = old;
                Get<TextBox>(f, "txtNewBarcode").Text = taken;
                Click(f, "btnSave_Click");
                refusedOpen = f.Visible;
                Get<TextBox>(f, "txtNewBarcode").Text = fresh;
                Click(f, "btnSave_Click");
                savedOpen = !f.IsDisposed && f.Visible;
            });
            Assert.True(refusedOpen);
            Assert.False(savedOpen);
            Assert.Equal(fresh, Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + product.ProductBatchID).ToString());
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from tblProductBatches where AutoBarcode = " + old)));
        }
    }
}
