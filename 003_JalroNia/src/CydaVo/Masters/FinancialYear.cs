/*
 * Stores and loads financial-year records for the current branch through ZenbeVia.DB stored
 * procedures. The public fields describe one year: Save adds it, Edit updates it by
 * FinancialYearID and Delete removes it. Each of these returns the procedure's scalar as an int,
 * or 0 on any exception. The load methods return a DataSet or bind rows into grids.
 * GetActiveFinancialID and LoadFinancialYearOnStartup call their own procedures, and the first
 * takes the branch as an argument instead of the current one.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using ZenbeVia;

namespace CydaVo.Masters
{
	/// <summary>
	/// Financial year master record.
	/// </summary>
	public class FinancialYear
	{

			public string FStatus;
			public string Remarks;
			public long FinancialYearID;
			public System.DateTime DateFrom;
			public System.DateTime DateTo;
        public bool VisibleOnStartUp;
        public double PrevStockValue;
    


        /// <summary>
        /// PrevStockValue starts at 0, so Save and Edit send 0 unless the caller sets it.
        /// </summary>
        public FinancialYear()
		{

            PrevStockValue = 0;
		}
 
        public int Save()
		{
		
			// The branch and user come from ZenbeVia.General, and FinancialYearID is not
			// sent, so Save always adds a record.
			object[,] obj={
				{"@BranchID",ZenbeVia.General.BRANCHID},
				{"@DateFrom",DateFrom},
				{"@DateTo",DateTo},
				{"@Status",FStatus},
				{"@Remarks",Remarks},
			                              {"@UserID",ZenbeVia.General.USERID},
                                            {"@VisibleOnStartUp",VisibleOnStartUp},
                                           {"@PrevStockValue",PrevStockValue},
			};
            // Any exception returns 0, the same value a null scalar converts to, so 0 cannot be
            // told apart from a failure.
            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spFinancialYearSave", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }

	}


        public int Edit()
        {
            // Sends the same values as Save plus FinancialYearID, which picks the row to change,
            // so that field must be set first.
            object[,] obj ={   
                                {"@FinancialYearID",FinancialYearID},
				{"@BranchID",ZenbeVia.General.BRANCHID},
				{"@DateFrom",DateFrom},
				{"@DateTo",DateTo},
				{"@Status",FStatus},
				{"@Remarks",Remarks},
				{"@UserID",ZenbeVia.General.USERID},
                                {"@VisibleOnStartUp",VisibleOnStartUp},
                                 {"@PrevStockValue",PrevStockValue},
			};

            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spFinancialYearUpdate", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }




        public int Delete()
        {
            // Only the ID and branch are sent, so the dates, status and remarks are ignored.
            object[,] obj ={   
                                {"@FinancialYearID",FinancialYearID},
				{"@BranchID",ZenbeVia.General.BRANCHID}

			};

            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spFinancialYearDelete", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
	

		/// <summary>
		/// Binds only when a table comes back; exceptions from the query reach the caller.
		/// </summary>
		public void LoadFinancialYear(ref GridView  dgv)
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spFinancialYearLoad",obj);
			if(ds.Tables.Count>0)
			{
				dgv.DataSource=ds.Tables[0];
				dgv.DataBind();
			}


		}

        /// <summary>
        /// Uses the BranchID argument, not ZenbeVia.General.BRANCHID, so it can read any branch.
        /// There is no try: a failing call throws, and a null scalar gives 0.
        /// </summary>
        public int GetActiveFinancialID(int BranchID)
        {
            int FinancialYearID=0;
            object[,] obj = { { "@BranchID", BranchID }
			                     };
            FinancialYearID = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spFinancialYearActiveID_sel", obj));
            return FinancialYearID;

        }

        /// <summary>
        /// Sets DataSource on the ZenbeVia grid without calling a bind method.
        /// </summary>
        public void LoadFinancialYear(ref ZenbeVia.Windows.Forms.DataGridView dgv)
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spFinancialYearLoad",obj);
			if(ds.Tables.Count>0)
			{
				dgv.DataSource=ds.Tables[0];
			}

		}
		public DataSet LoadFinancialYear()
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spFinancialYearLoad",obj);
			return ds;

		}
        /// <summary>
        /// The search on SearchValue is done by spFinancialYearLoadLike, not in this code.
        /// </summary>
        public void LoadFinancialYear(ref GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();
            object[,] obj ={   {"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@SearchValue",SearchValue}
			                   };

            ds = DB.ExecuteQuery_SP("spFinancialYearLoadLike", obj);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }

        }
        /// <summary>
        /// After an exception, the empty DataSet made at the start is returned with no tables, so
        /// callers should check Tables.Count.
        /// </summary>
        public DataSet LoadFinancialYearByID(long FinancialID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] obj ={   {"@FinancialYearID",FinancialID},
                                {"@BranchID",ZenbeVia.General.BRANCHID}
			};
                ds = DB.ExecuteQuery_SP("spFinancialYearLoadByID", obj);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {
                return ds;
            }
            return ds;

        }
        /// <summary>
        /// Unlike LoadFinancialYearByID, this returns null on an exception, so callers must test
        /// for null before reading Tables.
        /// </summary>
        public DataSet LoadFinancialYearOnStartup()
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}
			};
                ds = DB.ExecuteQuery_SP("spFinancialYearLoadOnStartup", obj);
                return ds;

            }
            catch (Exception ex)
            {
                return null;
            }


        }

        /// <summary>
        /// Reads Tables[0] without a count check, so at least one table must come back.
        /// </summary>
        public void GridviewBind(ref GridView dgv )
        {

            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
            DataSet ds=new DataSet();
            ds=DB.ExecuteQuery_SP("spFinancialYearLoad",obj);
            dgv.DataSource=ds.Tables[0];
   			dgv.DataBind();
        }


		/// <summary>
		/// Deletes the first idcount IDs one by one and returns the last result. For IDs {3, 5, 9}
		/// with idcount 2, only 3 and 5 are deleted. An idcount of 0 returns 2 without any call,
		/// and a failure partway leaves earlier deletions in place.
		/// </summary>
		public int delete(int []idarray,int idcount)
		{
			int retvalue=2;
			for(int i=0;i<idcount;i++)
			{
			object[,] obj ={   
				{"@FinancialYearID",idarray[i] },
				{"@BranchID",ZenbeVia.General.BRANCHID}
			};
			 
				retvalue= System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spFinancialYearDelete",obj));
        	
			}
			return retvalue;
			 

        }

	}
}
