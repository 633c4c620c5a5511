using System;
using System.Linq;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The product form's Save (IxdeNex.Masters.Products.SaveProducts, which also saves the batch) and its
    // load by code (LoadProductsUsingProductCode), through ZenbeVia.DB to the SQL Server stand-in.
    public class ProductTests
    {
        public ProductTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void SavedProductIsFoundAgainByItsCode()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            string code = "T" + DateTime.Now.Ticks;
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "TEST ITEM " + code, ItemType = "Inventory", BatchCriteria = "None",
                CanSale = true, CanPurchase = true, StdPurchasePrice = 10, StdSalesPrice = 12.5,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };

            Assert.True(product.SaveProducts() > 0);
            Assert.True(product.ProductBatchID > 0);
            Assert.True(product.AutoBarcode > 0);

            var row = new IxdeNex.Masters.Products().LoadProductsUsingProductCode(code).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(product.ProductID, Convert.ToInt64(row["ProductID"]));
            Assert.Equal("TEST ITEM " + code, row["Name"].ToString());
            Assert.True(Convert.ToBoolean(row["CanSale"].ToString()));
            Assert.Equal("Inventory", row["ItemType"].ToString());
        }
    }
}
