/*
 * Stores tax name records (name, short name, remarks, slab type) for the current branch, with
 * single-row save and update and a delete that takes several IDs in one call. Save and Edit read
 * the public fields along with General.BRANCHID and General.USERID. LoadTax and LoadTaxToDropdown
 * get the branch's list from spLoadTaxname. GridviewBind instead reads dbo.M_TBLTAX with a fixed
 * query that sends no branch.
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
    public class Taxnames
    {
       public string TaxName;
       public string ShortName;
       public string Remarks;
       public string SlabType;
       public int isCommon;
	   /// <summary>
	   /// Only Edit reads this. Save does not send an ID.
	   /// </summary>
	   public long  TaxID;
      
        /// <summary>
        /// Returns spInsertTaxname's scalar converted to int, or 0 if anything throws.
        /// </summary>
        public int Save()
        {
            int val;
            try
            {
                object[,] paramarray = { { "@TaxName", TaxName }, { "@ShortName", ShortName },  
		        {"@BranchID", General.BRANCHID},{"@Remarks", Remarks},{"@UserID", General.USERID},{"@SlabType",SlabType} 
	                                  };
                val = Convert.ToInt32(DB.ExecuteScalar_SP("spInsertTaxname", paramarray));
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
                object[,] paramarray = { { "@TaxID", TaxID}, { "@TaxName", TaxName }, { "@ShortName", ShortName }, 
		        {"@BranchID", General.BRANCHID},{"@Remarks", Remarks},{"@UserID", General.USERID},{"@SlabType",SlabType} 
	                                  };
                val = Convert.ToInt32(DB.ExecuteScalar_SP("spUpdateTaxname", paramarray));
            }
            catch (Exception Ex)
            {
                val = 0;
            }
            return val;
        }
        /// <summary>
        /// Calls spDeleteTaxname once for each of the first idcount entries. With idarray {4, 9,
        /// 12} and idcount 2, only 4 and 9 are sent. idcount must not exceed idarray.Length. There
        /// is no try block, so an exception stops the loop and reaches the caller, and the calls
        /// already made for earlier IDs are not undone here.
        /// </summary>
        public void delete(int[] idarray,int idcount)
        {
            for (int i = 0; i < idcount; i++)
            {
                object[,] paramarray = {
                { "@TaxID",idarray[i] }, 
		        {"@BranchID", General.BRANCHID} 
	         };
                DB.ExecuteNonQuery_SP("spDeleteTaxname", paramarray);
            }

        }
        /// <summary>
        /// If no table comes back or the call throws, the grid keeps its old DataSource.
        /// </summary>
        public void LoadTax(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID}
        };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxname",paramarray);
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
        /// The first table must have TaxName and TaxID columns for display and value.
        /// </summary>
        public  void LoadTaxToDropdown(ref ComboBox cbTaxs)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID} };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxname", paramarray);
                if (DS.Tables.Count > 0)
                {
                    cbTaxs.DataSource = DS.Tables[0];
                    cbTaxs.DisplayMember = "TaxName";
                    cbTaxs.ValueMember = "TaxID";
                }
            }
            catch (Exception Ex)
            {

            }

        }

        /// <summary>
        /// This method has no try block and no Tables.Count check, so a thrown error or a result
        /// with no table reaches the caller. DataBind is what fills the web GridView.
        /// </summary>
        public void GridviewBind(ref GridView dgv)
        {
            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery("SELECT * FROM dbo.M_TBLTAX ");
            dgv.DataSource = DS.Tables[0];
            dgv.DataBind();
        }



    }


}
