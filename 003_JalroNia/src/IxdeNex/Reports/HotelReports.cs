/*
 * Wraps the hotel report queries. Each public method builds a name/value parameter array from the
 * branch id in General.BRANCHID and its own date arguments. It then passes a stored procedure name
 * and that array to DB.ExecuteQuery_SP. DataSet methods return that result as it comes back, while
 * DataTable methods keep a single table from it. The class holds no fields, so calls can come in
 * any order, and the branch sent is whatever General.BRANCHID holds at call time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;

namespace IxdeNex.Reports
{
        public class HotelReports
        {
        public DataSet GetCounterWiseCollectionSummary(DateTime FromDate, DateTime ToDate, bool CreatedTimeWise, DateTime FromTime, DateTime ToTime)
        {
            DataSet ds = new DataSet();
            // Each row of the array is one parameter, with the name in column 0 and the value in
            // column 1. Here there are six rows, so the array is [6,2].
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate }, { "@CreatedTimeWise", CreatedTimeWise }, { "@FromTime", FromTime }, { "@ToTime", ToTime } };
            // The DataSet created above is replaced by whatever DB.ExecuteQuery_SP returns.
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseCollectionSummary", param);
            return ds;
        }
        /// <summary>
        /// Returns the whole result of uspHOTGetFoodCosting. GetMenuEngineeringReport sends the
        /// same procedure name and parameters but keeps only the first table.
        /// </summary>
        public DataSet GetFoodCostingReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetFoodCosting", param);
            return ds;
        }
        /// <summary>
        /// Takes the same six parameters as GetCounterWiseCollectionSummary, so both reports can be
        /// run for one filter and shown side by side.
        /// </summary>
        public DataSet GetCounterWiseCollectionDetails(DateTime FromDate, DateTime ToDate, bool CreatedTimeWise, DateTime FromTime, DateTime ToTime)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate }, { "@CreatedTimeWise", CreatedTimeWise }, { "@FromTime", FromTime }, { "@ToTime", ToTime } };
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseCollectionDetails", param);
            return ds;
        }
        /// <summary>
        /// Keeps only the first table of uspHOTGetCounterWiseFCAmountSummary.
        /// GetCounterWiseFCAmountDetails reads the second table from the same procedure.
        /// </summary>
        public DataTable GetCounterWiseFCAmountSummary(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseFCAmountSummary", param);
            // When the result has no tables, dt stays the empty DataTable created above, so the
            // caller gets an object with no columns or rows rather than null.
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Same single-table pattern as the methods above, applied to uspHotGETTipAmountReport.
        /// </summary>
        public DataTable GetTipReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGETTipAmountReport", param);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        public DataTable GetPaytypeSummaryReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetPaytypeSummaryReport", param);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Sends the same procedure and parameters as GetFoodCostingReport, so its rows match the
        /// first table of that report for the same dates.
        /// </summary>
        public DataTable GetMenuEngineeringReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetFoodCosting", param);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Returns the first table of uspHotGetBillPrintHistory for the branch and date range.
        /// </summary>
        public DataTable GetReprintDetails(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetBillPrintHistory", param);
            if (ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// Sends the same procedure and parameters as GetCounterWiseFCAmountSummary, so both
        /// reports come from one kind of result.
        /// </summary>
        public DataTable GetCounterWiseFCAmountDetails(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseFCAmountSummary", param);
            if (ds.Tables.Count > 0)
            {
                // Index 1 selects the second table of the result, whereas the summary method takes
                // index 0.
                dt = ds.Tables[1];
            }
            return dt;
        }
        /// <summary>
        /// Returns the full result set of uspHotGetAdvanceVsSalesDetails without choosing a table.
        /// </summary>
        public DataSet GetAdvSalesWithAPCReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetAdvanceVsSalesDetails", param);
            return ds;
        }
        /// <summary>
        /// The hour-wise counter reports take only a date range. Unlike the two counter reports
        /// above, they send no time window and no CreatedTimeWise flag.
        /// </summary>
        public DataSet GetCounterWiseCollectionSummaryHourWise(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseCollectionSummaryHourWise", param);
            return ds;
        }
        public DataSet GetCounterWiseCollectionDetailsHourwise(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetCounterWiseCollectionDetailsHourwise", param);
            return ds;
        }
        /// <summary>
        /// Returns every table of uspHOTGetTypewiseCollectionSummary, so a caller picks the table
        /// it needs by index.
        /// </summary>
        public DataSet GetTypeWiseCollectionSummary(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetTypewiseCollectionSummary", param);
            return ds;
        }
        /// <summary>
        /// Product-wise summary for the branch and dates. The next two methods send the same three
        /// parameters to their hour-wise procedures.
        /// </summary>
        public DataSet GeTProductWiseSalesSummary(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetProductwiseSalesSummary", param);
            return ds;
        }
        public DataSet GeTProductWiseSalesSummaryHourwise(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetProductwiseSalesSummaryHourwise", param);
            return ds;
        }
        public DataSet GetTypeAndProductWiseSalesSummaryHourwise(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHOTGetTypeAndProductwiseSalesSummaryHourwise", param);
            return ds;
        }
        /// <summary>
        /// The Select methods follow the same three-parameter pattern and return the full result
        /// set.
        /// </summary>
        public DataSet SelectProductwiseOrderSummary(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetProductwiseOrderSummary", param);
            return ds;
        }
        public DataSet SelectDailyCashBalanceReport(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetDailyCashBalanceStatement", param);
            return ds;
        }
        /// <summary>
        /// Returns every table of uspHotGetOrderlist for the branch and date range.
        /// </summary>
        public DataSet SelectOrderHistory(DateTime FromDate, DateTime ToDate)
        {
            DataSet ds = new DataSet();
            Object[,] param = { { "@Branchid", General.BRANCHID }, { "@FromDate", FromDate }, { "@ToDate", ToDate } };
            ds = DB.ExecuteQuery_SP("uspHotGetOrderlist", param);
            return ds;
        }
    }
}
