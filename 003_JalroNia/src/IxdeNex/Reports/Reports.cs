/*
 * Collects report filters in public fields and runs one of two stock report procedures through DB,
 * returning the DataSet to the caller. The constructor sets the four ID filters to -1. Each method
 * reads the current field values plus General.BRANCHID when it is called, so filters are set
 * between construction and the call. Neither method catches errors, so database failures reach the
 * caller.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Reports
{
    public class Reports
    {
        public Int32 ProductGroupId, ProductId, ProductCategoryId, BrandId;
        public DateTime FromDate,ToDate;

        
        /// <summary>
        /// -1 is the value sent for any ID filter the caller leaves unset. FromDate and ToDate are
        /// not initialised here and stay DateTime.MinValue until assigned.
        /// </summary>
        public Reports()
        {
            ProductGroupId = -1;
            ProductId = -1;
            ProductCategoryId = -1;
            BrandId = -1;

        }

        /// <summary>
        /// Sends the date range and ProductId only; the group, brand and category filters play no
        /// part in this report.
        /// </summary>
        public DataSet getLedgerStockReport()
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]    {   
                                                                {   "@BRANCH_ID"    ,    General.BRANCHID   },
                                                                {   "@FROMDATE"     ,     FromDate    },                                                         
                                                                {   "@TODATE"       ,     ToDate     },
                                                                {   "@PRODUCT_ID"   ,    ProductId   }                                                        
                                                                
                                                };

            ds = DB.ExecuteQuery_SP("_PRO_LedgerStockReport", arr);
            return ds;
        }


        /// <summary>
        /// Sends the four ID filters but no dates, so FromDate and ToDate have no effect on this
        /// report.
        /// </summary>
        public DataSet getStockReport()
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]    {   
                                                                {   "@BRANCH_ID"    ,    General.BRANCHID   },
                                                                {   "@PRODUCT_GROUP"     ,     ProductGroupId    },                                                         
                                                                {   "@PRODUCT_ID"       ,     ProductId     },
                                                                {   "@BRAND_ID"   ,    BrandId   } ,
                                                                {   "@PRODUCT_CATEGORY"   ,    ProductCategoryId   } 
                                                        
                                                                
                                                };

            ds = DB.ExecuteQuery_SP("_PRO_StockReport", arr);
            return ds;
        }

    }
}
