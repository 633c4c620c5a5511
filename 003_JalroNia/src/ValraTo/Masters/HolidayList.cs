/*
 * Sends one holiday record to the database through stored procedures and reads holidays back by
 * branch. Save takes the date, remarks, branch, financial year and user IDs from the public
 * fields. Delete and LoadCompanyHoliday use the global current branch instead of this instance's
 * BranchID. Failures come back as return values rather than exceptions.
 */
using System;
using ZenbeVia;
using System.Windows.Forms;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace ValraTo.Masters
{
   public class HolidayList
    {
       public string Remarks = "";
       public int DayofWeek1 = 0;
       public int DayofWeek2 = 0;
       public int DayofWeek3 = 0;
       public int DayofWeek4 = 0;
       public int DayofWeek5 = 0;
       public int DayofWeek6 = 0;
       public int DayofWeek7 = 0;
       public int BranchID = 0;
       public int FinancialYearID = 0;
       public int CreatedUserID = 0;
       public int ModifiedUserID = 0;
       public DateTime FromDate = DateTime.MinValue;
       public DateTime ToDate = DateTime.MinValue;
       public DateTime HolidayDate = DateTime.MinValue;
       public DateTime CreatedDate = DateTime.MinValue;
       public DateTime ModifiedDate = DateTime.MinValue;
       public int Save()
       {

           try
           {
               // Only these six fields go to the procedure; FromDate, ToDate, the DayofWeek fields
               // and the date stamps are not sent.
               object[,] Parms = { { "HolidayDate", HolidayDate }, { "Remarks", Remarks }, { "BranchID", BranchID }, { "FinancialYearID", FinancialYearID }, { "CreatedUserID", CreatedUserID }, { "ModifiedUserID", ModifiedUserID } };
               return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spHolidayList_Save", Parms));
           }
           catch (Exception ex)
           {
               // Any exception ends up here, including a scalar that cannot be converted such as
               // DBNull. So 0 is returned both for a failed call and for a procedure that itself
               // returns 0.
               return 0;
           }
       }

       public int Delete()
       {
           try
           {
               // Only the global branch is passed; none of this instance's fields reach the
               // procedure.
               object[,] Parms = { {"BranchID", ZenbeVia.General.BRANCHID} };
               return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spHolidayList_Delete", Parms));
           }
           catch (Exception ex)
           {
               return 0;
           }
       }
       public DataSet LoadCompanyHoliday()
       {
           DataSet tbl = new DataSet();
           object[,] Parms = { { "BranchID", ZenbeVia.General.BRANCHID } };
           try
           {
               tbl = ZenbeVia.DB.ExecuteQuery_SP("spHolidayList_SelectByBranch", Parms);
               if (tbl.Tables.Count > 0)
               {
                   return tbl;

               }
           }
           catch (Exception)
           {
               // If the query throws, the DataSet created above is returned with no tables, so
               // callers must check Tables.Count.
               return tbl;
           }
           return tbl;

       }
             
      
    }
}
