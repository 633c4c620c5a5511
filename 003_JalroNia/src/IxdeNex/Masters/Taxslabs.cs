/*
 * Loads tax slab lists for the current branch from spLoadTaxslab into web DropDownLists,
 * ComboBoxes or a grid, and gets a single slab by ID through spSelectSlabByID. The dropdown
 * loaders send a Type filter along with General.BRANCHID, while LoadTaxSlab sends only the branch.
 * The class holds no state of its own, so its methods can be called in any order.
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
    public class Taxslabs
    {

        public void LoadTaxSlabToDropdown(ref DropDownList ddlTaxslab,string Type)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID},{"@Type",Type} };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxslab", paramarray);
                if (DS.Tables.Count > 0)
                {
                    ddlTaxslab.DataSource = DS.Tables[0];
                    ddlTaxslab.DataTextField = "SlabName";
                    ddlTaxslab.DataValueField = "TaxSlabID";
                    ddlTaxslab.DataBind();
                }
            }
            catch (Exception Ex)
            {

            }

        }
        public void LoadTaxSlab(ref DataGridView dgv)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID}
        };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxslab",paramarray);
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
        /// The ComboBox counterpart of the DropDownList loader. It sets DisplayMember and
        /// ValueMember, and there is no DataBind call.
        /// </summary>
        public void LoadTaxSlabToDropdown(ref ComboBox cbTaxslab,string Type)
        {
            DataSet DS = new DataSet();
            object[,] paramarray = { {"@BranchID" ,General.BRANCHID},{"@Type",Type} };
            try
            {
                DS = DB.ExecuteQuery_SP("spLoadTaxslab", paramarray);
                if (DS.Tables.Count > 0)
                {
                    cbTaxslab.DataSource = DS.Tables[0];
                    cbTaxslab.DisplayMember = "SlabName";
                    cbTaxslab.ValueMember = "TaxSlabID";
                }
            }
            catch (Exception Ex)
            {

            }

        }

        /// <summary>
        /// Every path returns DS. That is the procedure's DataSet when the call succeeds, or the
        /// empty DataSet created first if it throws, so check Tables.Count before use.
        /// </summary>
        public DataSet LoadTaxSlabByID(long TaxSlabID)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] paramarray = { { "@TaxSlabID", TaxSlabID }, { "@BranchID", General.BRANCHID } };
                DS = DB.ExecuteQuery_SP("spSelectSlabByID", paramarray);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
            }
            catch (Exception Ex)
            {
                return DS;
            }
            return DS;
        }
       

        
    }
}
