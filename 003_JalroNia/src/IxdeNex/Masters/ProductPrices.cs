/*
 * Holds one price row for a product batch, with a price category, sales and purchase prices, a
 * discount and a unit. It passes the row to stored procedures scoped by ZenbeVia.General.BRANCHID.
 * Save and SavePriceSettings send the same eight parameters to different procedures and return the
 * scalar as int, or 0 on any exception. LoadProductPrices and DeleteMultiPrices act on every row
 * for ProductBatchID in the branch, so that field must be set first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web.UI;
using ZenbeVia.Windows.Forms;

namespace IxdeNex.Masters
{
    public class ProductPrices
    {
        public long ProductMultiPriceID;
        public long ProductBatchID;
        public int PriceCategoryID;
        public double SalesPrice;
        public double PurchasePrice;
        public double DiscountPerc;
        public int UnitID;


        /// <summary>
        /// Sends ProductMultiPriceID together with the other fields. The procedure receives the
        /// value the caller set, or 0 if it was left unset.
        /// </summary>
        public int Save()
        {
            try
            {

                Object[,] ProductSave = {
                                        { "@ProductMultiPriceID", ProductMultiPriceID },
                                        { "@BranchID", ZenbeVia.General.BRANCHID },
                                        { "@ProductBatchID", ProductBatchID },
                                        { "@PriceCategoryID", PriceCategoryID },
                                        { "@SalesPrice", SalesPrice },
                                        { "@PurchasePrice", PurchasePrice },
                                        { "@DiscountPerc", DiscountPerc },
                                        { "@UnitID",UnitID } };

                
               return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductMultiPrice_Save", ProductSave));
               

            }
            catch (Exception)
            {

                return 0;
            }
        }

        /// <summary>
        /// Returns the prices for ProductBatchID in the current branch. If the call throws, the
        /// empty DataSet created first is returned, so check Tables.Count before reading Tables[0].
        /// </summary>
        public DataSet LoadProductPrices()
        {
            DataSet ds = new DataSet();
            try
            {

                Object[,] ProductSelect = {
                                            { "@ProductBatchID", ProductBatchID },
                                            { "@BranchID",ZenbeVia.General.BRANCHID }
                };

                ds = ZenbeVia.DB.ExecuteQuery_SP("ProductPriceMulti_Select", ProductSelect);

                if (ds.Tables.Count > 0)
                {
                    return ds;
                }


            }
            catch (Exception)
            {


            }

            return ds;

        }

        /// <summary>
        /// Removes the prices for the batch in the current branch. The converted result is
        /// discarded and exceptions are swallowed, so the caller gets no sign of whether the delete
        /// succeeded.
        /// </summary>
        public void DeleteMultiPrices()
        {
            try
            {

                Object[,] ProductMultiDELETE = {
                                        { "@BranchID", ZenbeVia.General.BRANCHID },
                                        { "@ProductBatchID", ProductBatchID }};

                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductMultiPrice_DELETE", ProductMultiDELETE));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same parameters as Save, sent to a different procedure. Returns 0 on exception.
        /// </summary>
        public int SavePriceSettings()
        {
            try
            {

                Object[,] ProductSave = {
                                        { "@ProductMultiPriceID", ProductMultiPriceID },
                                        { "@BranchID", ZenbeVia.General.BRANCHID },
                                        { "@ProductBatchID", ProductBatchID },
                                        { "@PriceCategoryID", PriceCategoryID },
                                        { "@SalesPrice", SalesPrice },
                                        { "@PurchasePrice", PurchasePrice },
                                        { "@DiscountPerc", DiscountPerc },
                                        { "@UnitID",UnitID } };


                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ProductPriceSettings_Save", ProductSave));


            }
            catch (Exception)
            {

                return 0;
            }
        }

    }


}
