/*
 * Shares one product-list DataSet across the process, created empty before first use.
 */
using System.Linq.Expressions;
using System.Data;

namespace ZenbeVia
{
    public static class TempData
    {
        public static DataSet dsProductList;
        static TempData()
        {
            dsProductList = new DataSet();
        }
    }
}
