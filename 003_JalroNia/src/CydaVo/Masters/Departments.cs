/*
 * Wraps the department stored procedures for the current branch. The public fields hold one
 * department; Save, Edit and Delete send them as name/value pairs to ZenbeVia.DB.ExecuteScalar_SP,
 * and the load methods fetch lists into a DataSet or straight into grids and drop-downs. Every
 * call passes ZenbeVia.General.BRANCHID, so every result depends on the branch held there. Save,
 * Edit and Delete turn any exception into 0, while LoadDepartments, GridviewBind and delete let
 * exceptions reach the caller.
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
	/// Department master record.
	/// </summary>
	public class Departments 
	{

			/// <summary>
			/// DepartmentName, ShortName and remarks are sent by both Save and Edit, while
			/// DepartmentID is used only by Edit and Delete because Save does not send it.
			/// </summary>
			public string DepartmentName;
            public string ShortName;
            public string remarks;
            public long DepartmentID;
        public Departments ()
		{
		
		}

        public int Save()
            {
		
            // Save uses the current branch and user from ZenbeVia.General, so the caller
            // only sets the name, short name and remarks fields.
            object[,] obj ={
				{"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@DepartmentName",DepartmentName},
                                {"@ShortName",ShortName},
                                {"@remarks",remarks},
                                {"@UserID",ZenbeVia.General.USERID}
			                              
			};
            // Any exception, including a scalar that cannot be converted to an int, returns 0, so
            // a caller cannot tell a failure from a procedure that returned 0.
            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spDepartmentSave", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }

	}


        public int Edit()
        {
            // Sends the same values as Save plus DepartmentID, which selects the row to update, so
            // that field must be set before the call.
            object[,] obj ={   
                                {"@DepartmentID",DepartmentID},
				{"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@DepartmentName",DepartmentName},
                                {"@ShortName",ShortName},
                                {"@remarks",remarks},
                                {"@UserID",ZenbeVia.General.USERID}
                                
			};

            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spDepartmentUpdate", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }




        public int Delete()
        {
            // Only the ID and branch are sent, so the name fields need not be filled in before
            // deleting.
            object[,] obj ={   
                                {"@DepartmentID",DepartmentID},
				{"@BranchID",ZenbeVia.General.BRANCHID}

			};

            try
            {
                return (System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spDepartmentDelete", obj)));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
	

		/// <summary>
		/// A Web Forms GridView shows rows only after DataBind, so both steps run. When the
		/// procedure returns no tables the grid is left as it was, and query exceptions are not
		/// caught.
		/// </summary>
		public void LoadDepartments(ref GridView  dgv)
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spDepartmentLoad",obj);
			if(ds.Tables.Count>0)
			{
				dgv.DataSource=ds.Tables[0];
				dgv.DataBind();
			}


		}
        /// <summary>
        /// Assigns the first table to the ZenbeVia grid's DataSource with no bind call; otherwise
        /// it matches the GridView overload.
        /// </summary>
        public void LoadDepartments(ref ZenbeVia.Windows.Forms.DataGridView  dgv)
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spDepartmentLoad",obj);
			if(ds.Tables.Count>0)
			{
				dgv.DataSource=ds.Tables[0];
			}

		}
		/// <summary>
		/// Returns the whole DataSet without checking the table count, so callers must test
		/// Tables.Count themselves.
		/// </summary>
		public DataSet LoadDepartments()
		{
			DataSet ds=new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
			ds=DB.ExecuteQuery_SP("spDepartmentLoad",obj);
			return ds;

		}
        /// <summary>
        /// Sends SearchValue to spDepartmentLoadLike instead of spDepartmentLoad; the matching is
        /// done by that procedure, not here.
        /// </summary>
        public void LoadDepartments(ref GridView dgv, string SearchValue)
        {
            DataSet ds = new DataSet();
            object[,] obj ={   {"@BranchID",ZenbeVia.General.BRANCHID},
                                {"@SearchValue",SearchValue}
			                   };

            ds = DB.ExecuteQuery_SP("spDepartmentLoadLike", obj);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                dgv.DataBind();
            }

        }
        /// <summary>
        /// The DepartmentID parameter, not the field of the same name, selects the row. Every path
        /// returns ds, and after an exception it is still the empty DataSet made at the start, so
        /// callers should test Tables.Count before reading rows.
        /// </summary>
        public DataSet LoadDepartmentByID(long DepartmentID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] obj ={   {"@DepartmentID",DepartmentID},
                                {"@BranchID",ZenbeVia.General.BRANCHID}
			};
                ds = DB.ExecuteQuery_SP("spDepartmentLoadByID", obj);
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
        /// Needs DepartmentName and DepartmentID columns in the result, which become the shown text
        /// and the selected value. Any exception is swallowed and the list keeps its previous
        /// items.
        /// </summary>
        public void LoadDepartmentsToDropdown(ref DropDownList cbDepartments)
        {
            DataSet ds = new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
            try
            {
                ds = DB.ExecuteQuery_SP("spDepartmentLoad", obj);
                if (ds.Tables.Count > 0)
                {
                    cbDepartments.DataSource = ds.Tables[0];
                    cbDepartments.DataTextField = "DepartmentName";
                    cbDepartments.DataValueField = "DepartmentID";
                    cbDepartments.DataBind();
                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Same column mapping for the ZenbeVia combo box through DisplayMember and ValueMember,
        /// again swallowing any exception.
        /// </summary>
        public void LoadDepartmentsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbDepartments)
        {
            DataSet ds = new DataSet();
            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
            try
            {
                ds = DB.ExecuteQuery_SP("spDepartmentLoad", obj);
                if (ds.Tables.Count > 0)
                {
                    cbDepartments.DataSource = ds.Tables[0];
                    cbDepartments.DisplayMember = "DepartmentName";
                    cbDepartments.ValueMember = "DepartmentID";
                    
                }
            }
            catch (Exception ex)
            {

            }

        }


        /// <summary>
        /// Unlike LoadDepartments, this reads Tables[0] with no count check, so the procedure must
        /// return at least one table.
        /// </summary>
        public void GridviewBind(ref GridView dgv )
        {

            object[,] obj ={{"@BranchID",ZenbeVia.General.BRANCHID}};
            DataSet ds=new DataSet();
            ds=DB.ExecuteQuery_SP("spDepartmentLoad",obj);
            dgv.DataSource=ds.Tables[0];
   			dgv.DataBind();
        }


		/// <summary>
		/// Deletes the first idcount IDs one by one and returns only the last call's result. For
		/// idarray {4, 7, 9} with idcount 2, IDs 4 and 7 are deleted and the result for 7 is
		/// returned. With idcount 0 no call is made and 2 is returned; an idcount above the array
		/// length throws. Exceptions are not caught, so deletions made before a failure stay in
		/// place.
		/// </summary>
		public int delete(int []idarray,int idcount)
		{
			int retvalue=2;
			for(int i=0;i<idcount;i++)
			{
			object[,] obj ={   
				{"@DepartmentID",idarray[i] },
				{"@BranchID",ZenbeVia.General.BRANCHID}
			};
			 
				retvalue= System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spDepartmentDelete",obj));
        	
			}
			return retvalue;
			 

        }

	}
}
