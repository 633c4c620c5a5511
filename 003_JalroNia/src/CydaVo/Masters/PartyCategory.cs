/*
 * Holds one party category for the current branch and reads or writes it through DB calls. The
 * public fields carry the category's ID, name, remarks and edit/delete flags. Save, Edit and
 * Delete read those fields at call time, add General.BRANCHID and General.USERID, and return 0 on
 * any exception. The load methods send only the branch ID, or the branch ID plus a category ID.
 * They either return the DataSet or bind its first table to a web GridView or DropDownList, or to
 * a ZenbeVia.Windows.Forms grid or combo box.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Web.UI.WebControls;
using ZenbeVia.Windows.Forms;


namespace CydaVo.Masters

{
    public class PartyCategory
    {
        #region Define Variables
        #region Property Variablesd
        public string PartyCategoryName;
        public string remarks;
        public long PartyCategoryID;
        #endregion
        #region Flags
        /// <summary>
        /// Save and Edit both pass these flags unchanged to SaveAccountGroup, and nothing in this
        /// class sets them, so the caller chooses the mode before calling.
        /// </summary>
        public bool isEdit;
        public bool isDelete;
        #endregion
        #endregion

        #region Constructor
        public PartyCategory()
        {
            GC.Collect();
        }
        #endregion

        #region Save Function
        public int Save()
        {
            try
            {
                // Save sends no PartyCategoryID, unlike Edit. Parameter names here carry no '@'
                // prefix, unlike those in the load methods.
                object[,] param = new object[,] { { "BranchID", General.BRANCHID },
                                          { "PartyCatName", PartyCategoryName },
                                          { "Remarks", remarks },
                                          { "UserId", General.USERID },
                                          { "isEdit", isEdit },
                                          { "isDelete", isDelete } };
                // Convert.ToInt32 turns a null scalar into 0 but throws on DBNull or non-numeric
                // text. That throw, like any other, ends in the catch, so 0 means either failure
                // or a real zero result.
                return Convert.ToInt32(DB.ExecuteScalar_SP("SaveAccountGroup", param));
            }
            catch (Exception)
            {
                return 0;
            }

        }
        #endregion

        #region Edit Function
        public int Edit()
        {
            try
            {
                // Edit sends the same procedure name and values as Save, with PartyCategoryID
                // added at the front, so the field must hold the target row's ID first.
                object[,] param = new object[,] { { "PartyCategoryID", PartyCategoryID },
                                          { "BranchID", General.BRANCHID },
                                          { "PartyCatName", PartyCategoryName },
                                          { "Remarks", remarks },
                                          { "UserId", General.USERID },
                                          { "isEdit", isEdit },
                                          { "isDelete", isDelete } };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SaveAccountGroup", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Delete Function
        public int Delete()
        {
            try
            {
                // Only the ID and the branch are sent, so name, remarks and flags have no effect
                // on a delete.
                object[,] param = new object[,] { { "PartyCategoryID", PartyCategoryID },
                                          { "BranchID", General.BRANCHID }};
                return Convert.ToInt32(DB.ExecuteScalar_SP("DeleteAccountGroup", param));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Load Function
        public void LoadPartyCategory(ref GridView dgv)
        {
            // There is no try block, so an exception from DB.ExecuteQuery_SP reaches the caller,
            // unlike in Save, Edit and Delete.
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadAll", param);
            // If no table comes back, the grid keeps whatever it was bound to before.
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
                // A web GridView renders rows only after DataBind. The ZenbeVia.Windows.Forms
                // overload below only sets DataSource.
                dgv.DataBind();
            }
        }

        public void LoadPartyCategory(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadAll", param);
            if (ds.Tables.Count > 0)
            {
                dgv.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// The DataSet is returned even when it has no tables, so callers must check Tables.Count
        /// themselves.
        /// </summary>
        public DataSet LoadPartyCategory()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadAll", param);
            return ds;
        }

        public DataSet LoadPartyCategoryByID(long PartyCategoryID)
        {
            // If DB.ExecuteQuery_SP throws, this empty DataSet is what the catch returns, so
            // callers get an empty result rather than an exception. The argument shadows the
            // PartyCategoryID field, so the field's value is ignored.
            DataSet ds = new DataSet();
            try
            {
                object[,] param = new object[,]{
                                    {"@PartyCategoryID",PartyCategoryID},
                                    {"@BranchID",General.BRANCHID}};
                ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadByID", param);
                // Both outcomes of this test return the same ds, so the check does not change the
                // result.
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        public void LoadPartyCategoryToDropdown(ref System.Web.UI.WebControls.DropDownList cbParentAccountGroup)
        {

            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            // Any exception, including a column-name mismatch during DataBind, is swallowed below
            // and the dropdown keeps its earlier contents.
            try
            {
                ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadAll", param);
                if (ds.Tables.Count > 0)
                {
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    // Column names must match those returned by BriterelPartyCategoryLoadAll or
                    // binding throws, and that exception is swallowed, leaving the list empty.
                    cbParentAccountGroup.DataTextField = "PartyCatName";
                    cbParentAccountGroup.DataValueField = "PartyCategoryID";
                    cbParentAccountGroup.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }

        public void LoadPartyCategoryToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {

            DataSet ds = new DataSet();
            object[,] param = new object[,]{{"@BranchID",General.BRANCHID}};
            try
            {
                ds = DB.ExecuteQuery_SP("BriterelPartyCategoryLoadAll", param);
                if (ds.Tables.Count > 0)
                {
                    // This uses the same table and column names as the web overload, but makes no
                    // DataBind call.
                    cbParentAccountGroup.DataSource = ds.Tables[0];
                    cbParentAccountGroup.DisplayMember = "PartyCatName";
                    cbParentAccountGroup.ValueMember = "PartyCategoryID";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
