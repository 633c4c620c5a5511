/*
 * Holds one employee's in and out times and writes them through three stored procedures. Save
 * inserts a row, Edit updates the row picked by EmpTransId, and DeleteMultipleRow removes a list
 * of ids. The constructor presets the date and time fields, so unset values still reach the
 * database as valid dates and zeros.
 */
using System;
using System.Web.UI.WebControls;


namespace ValraTo.Transactions
{
    public class EmpInOutTransaction
    {
        public long EmpMasterId;
        public long EmpId;
        public long EmpTransId;
        public DateTime Intime;
        public DateTime Outtime;
        public DateTime TransationDate;
        public DateTime Date;
        public string EmployeeCode;
        public double IntimeNo;
        public double OuttimeNo;


        #region Constructor
        public EmpInOutTransaction()
        {
            // Intime, Outtime and Date start at 1 January 2000, and the numeric times start at 0,
            // so a freshly built object never sends DateTime.MinValue.
            Intime = System.Convert.ToDateTime("2000-01-01");
            Outtime = System.Convert.ToDateTime("2000-01-01");
            Date = System.Convert.ToDateTime("2000-01-01");
            IntimeNo = 0;
            OuttimeNo = 0;
        }

        #endregion
        #region Save
        /// <summary>
        /// Sends EmpMasterId, EmpId, both times with their numeric forms, and the branch. Any
        /// exception returns 0.
        /// </summary>
        public int Save()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {"@EmpMasterId"       ,EmpMasterId                 }, {"@EmpId"             , EmpId                      },
                    {"@Intime"            ,Intime	                   }, {"@Outtime"           , Outtime                    },
                    {"@IntimeNo"          ,IntimeNo                    }, {"@OuttimeNo"         , OuttimeNo                  },
                    {"@EmployeeCode"      ,Date                        }, {"@branchid"          , ZenbeVia.General.BRANCHID}
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpInOutTransInsert", param));
                return result;
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        #endregion
        #region Edit
        /// <summary>
        /// Sends only EmpTransId and the four time values. Unlike Save, it does not pass the
        /// branch.
        /// </summary>
        public int Edit()
        {
            try
            {
                object[,] param = new object[,]
                {
                    {"@EmpTransId"       ,EmpTransId	                   }, {"@Intime"             ,  Intime	               },
                    {"@Outtime"          ,Outtime	                   }, {"@IntimeNo"          ,     IntimeNo                },
                    {"@OuttimeNo"        ,OuttimeNo	                   }
                };
                int result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpInOutTransUpdate", param));
                return result;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #endregion

        #region DeleteMultipleRow
        /// <summary>
        /// Runs the delete procedure for each of the first idcount ids and returns the last result,
        /// or 0 when idcount is 0. There is no try/catch, so a database error, or an idcount larger
        /// than idarray, reaches the caller after the earlier deletes have already run.
        /// </summary>
        public int DeleteMultipleRow(int[] idarray, int idcount)
        {
            int result = 0;
            for (int i = 0; i < idcount; i++)
            {
                object[,] param = new object[,]
                                  {  {"@EmpTransId",idarray[i]}                       };
                result = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PRGUSP_EmpInOutTransDelete", param));
            }
            return result;
        }
        #endregion


    }
}
