/*
 * TapNShopServer has a public parameterless constructor and twelve private methods for products,
 * categories and subcategories. Each method takes no arguments, reads and writes no state, and
 * returns a long that is always 0. None of these methods is called from within the class.
 */
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class TapNShopServer
    {
        #region Private Functions
        /// <summary>
        /// intRowsAffected is set to 0 and returned as it is; every later private method follows
        /// the same pattern.
        /// </summary>
        private long SaveProduct()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long UpdateProduct()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteProduct()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteAllProduct()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long SaveProductCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long UpdateSaveProductCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteSaveProductCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteAllSaveProductCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long SaveProductSubCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long UpdateSaveProductSubCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteSaveProductSubCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        private long DeleteAllSaveProductSubCategory()
        {
            long intRowsAffected = 0;
            return intRowsAffected;
        }

        #endregion
        #region Constructor
        /// <summary>
        /// The constructor does nothing, and the class has no fields to set up.
        /// </summary>
        public TapNShopServer()
        {
        }
        #endregion
    }
}
