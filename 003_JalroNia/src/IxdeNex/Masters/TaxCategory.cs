/*
 * Creates, updates, deletes and lists tax category records for the current branch through the
 * stored procedures spInsertTaxCategory, spUpdateTaxCategory, spDeleteTaxCategory and
 * spLoadTaxCategory. Callers set the public fields first and then call Save, Edit or Delete, which
 * read those fields at call time along with General.BRANCHID (and General.USERID for Save and
 * Edit). The load methods ignore the fields and put the branch's list into a grid, a returned
 * DataSet, a ComboBox or a web DropDownList.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Web.UI.WebControls;

namespace IxdeNex.Masters
{
    public class TaxCategory
    {

        public String TaxCategoryName;
        /// <summary>
        /// Used by Edit and Delete to pick the row; Save does not send it.
        /// </summary>
        public long  TaxCategoryID;

        public double SVatPerc;
        public double PVatPerc;
        public double SCSTPerc;
        public double PCSTPerc;


        /// <summary>
        /// The scalar result goes through Convert.ToInt32, so a result of 5 gives 5. Any exception
        /// gives 0, including one from a value that cannot be converted, so 0 means both failure
        /// and a zero result.
        /// </summary>
        public int Save()
        {
            int val;
            try
            {
                object[,] paramarray = { { "@TaxCategoryName", TaxCategoryName }, { "@SVatPerc", SVatPerc },
                {"@BranchID", General.BRANCHID},{"@PVatPerc", PVatPerc},{"@UserID", General.USERID},{"@SCSTPerc" , SCSTPerc},{"@PCSTPerc",PCSTPerc}
	                                  };
                val = Convert.ToInt32(DB.ExecuteScalar_SP("spInsertTaxCategory", paramarray));
            }
            catch (Exception Ex)
            {
                val = 0;
            }
            return val;
        }
        public int Edit()
        {
            int val;
            try
            {
                object[,] paramarray = { { "@TaxCategoryID", TaxCategoryID}, { "@TaxCategoryName", TaxCategoryName }, { "@SVatPerc", SVatPerc },
		        {"@BranchID", General.BRANCHID},{"@PVatPerc", PVatPerc},{"@UserID", General.USERID},{"@SCSTPerc" , SCSTPerc},{"@PCSTPerc",PCSTPerc}
	                                  };
                val = Convert.ToInt32(DB.ExecuteScalar_SP("spUpdateTaxCategory", paramarray));
            }
            catch (Exception Ex)
            {
                val = 0;
            }
            return val;
        }
        /// <summary>
        /// Sends only the ID and the branch, so the other fields need not be set first.
        /// </summary>
        public int Delete()
        {
            int val;
            try
            {
                object[,] paramarray = { { "@TaxCategoryID", TaxCategoryID }, 
		        {"@BranchID", General.BRANCHID} 
	                                  };
                val = Convert.ToInt32(DB.ExecuteScalar_SP("spDeleteTaxCategory", paramarray));
            }
            catch (Exception Ex)
            {
                val = 0;
            }
            return val;
        }

        /// <summary>
        /// If the procedure returns no table or throws, the grid keeps its current DataSource.
        /// </summary>
        public void LoadGrid(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID}
        };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxCategory",paramarray);
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                }
            }
            catch (Exception Ex)
            {

            }
        }
        /// <summary>
        /// If the call throws, the new DataSet with no tables is returned, so check Tables.Count
        /// before reading Tables[0].
        /// </summary>
        public DataSet LoadGrid()
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID}
        };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxCategory", paramarray);

            }
            catch (Exception Ex)
            {

            }
            return DS;
        }
        public void LoadTaxCategoryToDropdown(ref ComboBox cbTaxCategory)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID} };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxCategory", paramarray);
                if (DS.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = DS.Tables[0];
                    cbTaxCategory.DisplayMember = "TaxCategoryName";
                    cbTaxCategory.ValueMember = "TaxCategoryID";
                }
            }
            catch (Exception Ex)
            {

            }

        }

       /// <summary>
       /// Unlike the ComboBox overload, a web DropDownList is only filled when DataBind runs.
       /// </summary>
       public void LoadTaxCategoryToDropdown(ref DropDownList cbTaxCategory)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID} };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxCategory", paramarray);
                if (DS.Tables.Count > 0)
                {
                    cbTaxCategory.DataSource = DS.Tables[0];
                    cbTaxCategory.DataTextField = "TaxCategoryName";
                    cbTaxCategory.DataValueField = "TaxCategoryID";
                    cbTaxCategory.DataBind();
                }
            }
            catch (Exception Ex)
            {

            }

        }

    }
}
