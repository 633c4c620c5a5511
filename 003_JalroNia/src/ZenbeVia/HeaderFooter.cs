/*
 * Keeps ten header and ten footer strings in static fields shared by the whole process, loaded
 * from and saved to the database for the branch in General.BRANCHID. refreshHeadersAndFooters
 * overwrites the fields from the first returned row. saveHeadersAndFooters writes whatever the
 * fields hold when it is called, so callers edit the fields between the two calls. The fields stay
 * empty strings until a refresh finds a row.
 */
using System;
using System.Data;
#pragma warning disable
namespace ZenbeVia
{
    public static class HeaderFooter
    {
        /// <summary>
        /// These are static, so every reader sees the same values, and a change here is what the
        /// next save sends.
        /// </summary>
        public static string Header1 = "";
        public static string Header2 = "";
        public static string Header3 = "";
        public static string Header4 = "";
        public static string Header5 = "";
        public static string Header6 = "";
        public static string Header7 = "";
        public static string Header8 = "";
        public static string Header9 = "";
        public static string Header10 = "";
        public static string Footer1 = "";
        public static string Footer2 = "";
        public static string Footer3 = "";
        public static string Footer4 = "";
        public static string Footer5 = "";
        public static string Footer6 = "";
        public static string Footer7 = "";
        public static string Footer8 = "";
        public static string Footer9 = "";
        public static string Footer10 = "";

        /// <summary>
        /// There is no try/catch here, so a failing query throws to the caller. When the result has
        /// no table or no rows, all twenty fields keep their previous values.
        /// </summary>
        public static void refreshHeadersAndFooters()
        {
            Object[,] param = {
            {"@BranchID", General.BRANCHID}
            };
            DataSet ds = new DataSet();
            ds = DB.ExecuteQuery_SP("sp_readHeadersAndFooters", param);
            if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only row 0 is read. A database NULL becomes an empty string through ToString,
                // and a missing column name throws.
                Header1 = ds.Tables[0].Rows[0]["Header1"].ToString();
                Header2 = ds.Tables[0].Rows[0]["Header2"].ToString();
                Header3 = ds.Tables[0].Rows[0]["Header3"].ToString();
                Header4 = ds.Tables[0].Rows[0]["Header4"].ToString();
                Header5 = ds.Tables[0].Rows[0]["Header5"].ToString();
                Header6 = ds.Tables[0].Rows[0]["Header6"].ToString();
                Header7 = ds.Tables[0].Rows[0]["Header7"].ToString();
                Header8 = ds.Tables[0].Rows[0]["Header8"].ToString();
                Header9 = ds.Tables[0].Rows[0]["Header9"].ToString();
                Header10 = ds.Tables[0].Rows[0]["Header10"].ToString();
                Footer1 = ds.Tables[0].Rows[0]["Footer1"].ToString();
                Footer2 = ds.Tables[0].Rows[0]["Footer2"].ToString();
                Footer3 = ds.Tables[0].Rows[0]["Footer3"].ToString();
                Footer4 = ds.Tables[0].Rows[0]["Footer4"].ToString();
                Footer5 = ds.Tables[0].Rows[0]["Footer5"].ToString();
                Footer6 = ds.Tables[0].Rows[0]["Footer6"].ToString();
                Footer7 = ds.Tables[0].Rows[0]["Footer7"].ToString();
                Footer8 = ds.Tables[0].Rows[0]["Footer8"].ToString();
                Footer9 = ds.Tables[0].Rows[0]["Footer9"].ToString();
                Footer10 = ds.Tables[0].Rows[0]["Footer10"].ToString();
            }
        }

        /// <summary>
        /// Returns true only when the first cell of the first result row converts to 1. Zero, any
        /// other number, an empty result or any exception gives false.
        /// </summary>
        public static bool saveHeadersAndFooters()
        {
            try
            {
                // All twenty current field values are sent on every call, so a field never
                // refreshed overwrites the stored value with whatever it holds, an empty string by
                // default.
                Object[,] param = {
                    { "@BranchID", General.BRANCHID },
                    { "@HEader1",Header1 },
                    { "@HEader2",Header2},
                    { "@HEader3",Header3},
                    { "@HEader4",Header4},
                    { "@HEader5",Header5},
                    { "@HEader6",Header6},
                    { "@HEader7",Header7 },
                    { "@HEader8",Header8},
                    { "@HEader9",Header9},
                    { "@HEader10",Header10},
                    { "@Footer1",Footer1},
                    { "@Footer2",Footer2},
                    { "@Footer3",Footer3},
                    { "@Footer4",Footer4},
                    { "@Footer5",Footer5},
                    { "@Footer6",Footer6},
                    { "@Footer7",Footer7 },
                    { "@Footer8",Footer8},
                    { "@Footer9",Footer9},
                    { "@Footer10",Footer10}
                };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("sp_saveHeadersAndFooters", param);
                // With no table or no row the indexing throws and the catch returns false. A
                // non-numeric or empty cell does the same through Convert.ToInt32.
                if(Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString()) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
