/*
 * Holds one designation record in public fields and moves it to and from stored procedures through
 * DB, sending General.BRANCHID with every call. Save, Edit and Delete each build a two-column
 * array of parameter-name and value pairs, run it through DB.ExecuteScalar_SP and turn the scalar
 * into an int, giving 0 if anything throws. The Load methods query the branch's rows and bind the
 * first returned table to a web or ZenbeVia control, or hand back the DataSet itself. Callers set
 * the fields before calling Save, Edit or Delete, and nothing here checks them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Windows.Forms;
using System.Web;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
namespace ValraTo.Masters
{
    public class Designations
    {
        public string DesignationName;
        public string ShortName;
        public string Remarks;
        public string SearchValue;

        public int CreatedUserID;
        public int ModifiedUserID;
        /// <summary>
        /// Key sent by Edit and Delete; Save does not send it, so it must be set, for example from
        /// a loaded row, before those two calls.
        /// </summary>
        public long DesignationID;

        public DateTime CreatedDate;
        public DateTime ModifiedDate;

        /// <summary>
        /// Sent only by Save; Edit leaves both flags out of its parameters, so editing cannot
        /// change them.
        /// </summary>
        public bool IsDeletable;
        public bool IsEditable;
        public Designations() { }
        public int Save()
        {
            try
            {
                // Each row pairs a parameter name from a resource table with its value; branch and
                // user come from the shared General state, not from this object.
                object[,] param = {{Resource1.bmdXZkf3g, General.BRANCHID},
                {Resource2.bZ53Rd9Hq, DesignationName},
                {Resource2.h7nLp4zVv, ShortName},
                {Resource1.bRWMv5jtq, Remarks},
                {Resource1.QM9hnfQRq, General.USERID},
                {Resource2.hm5SVciQN, IsDeletable},
                {Resource1.dKzQVtEb6, IsEditable}};

                // Convert.ToInt32 turns a null scalar into 0, and a DBNull or non-numeric scalar
                // throws and is caught below, so a caller cannot tell those cases apart from a
                // failed call.
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource2.h9nJn7AHg, param));
            }
            catch (Exception)
            {
                // Any failure, from the call to the conversion, collapses to 0 and the exception
                // itself is dropped.
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // DesignationID leads as the key, and the user id goes under a different parameter
                // name from the one Save uses.
                object[,] param = {
                { Resource2.iBhaCb2Uh,DesignationID},
                {Resource1.bmdXZkf3g, General.BRANCHID},
                {Resource2.bZ53Rd9Hq, DesignationName},
                {Resource2.h7nLp4zVv, ShortName},
                {Resource1.bRWMv5jtq, Remarks},
                {Resource2.cRm7TqUy4, General.USERID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource2.jvzoIMScK, param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                // Only the key and the branch are sent; the other fields play no part in deletion.
                object[,] param = {{Resource2.iBhaCb2Uh,DesignationID},
                {Resource1.bmdXZkf3g, General.BRANCHID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.cLyIxEREF, param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes the first idcount ids with one call each. With idcount 0 nothing runs; with
        /// idcount larger than idarray.Length the loop deletes the earlier ids and then throws
        /// IndexOutOfRangeException, which nothing here catches. For example idarray {4, 7} with
        /// idcount 3 deletes 4 and 7 and then throws.
        /// </summary>
        public void delete(int[] idarray, int idcount)
        {
            for (int cnt = 0; cnt < idcount; cnt++)
            {
                object[,] param = {{Resource2.iBhaCb2Uh, idarray[cnt]},
                {Resource2.hT8MR3dYD, General.BRANCHID}};
                DB.ExecuteNonQuery_SP(Resource1.cLyIxEREF, param);
            }
        }

        /// <summary>
        /// A web DropDownList shows nothing new until DataBind runs after the source and field
        /// names are set; the ZenbeVia overload below only assigns them.
        /// </summary>
        public void LoadDesignationToDropdown(ref System.Web.UI.WebControls.DropDownList cbDesignation)
        {
            DataSet ds = new DataSet();
            object[,] param1 = { { Resource1.bmdXZkf3g, General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP(Resource1.g8RNYZtVe, param1);
                // When no table comes back the list keeps whatever items it already had, and any
                // exception is swallowed.
                if (ds.Tables.Count > 0)
                {
                    cbDesignation.DataSource = ds.Tables[0];
                    cbDesignation.DataTextField = Resource1.JcLxJPXJY;
                    cbDesignation.DataValueField = Resource2.kDs4WnP1x;
                    cbDesignation.DataBind();
                }
            }
            catch (Exception) { }
        }

        public void LoadDesignationToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbDesignation)
        {
            DataSet ds = new DataSet();
            object[,] param1 = { { Resource1.aHt6ZqLe3, General.BRANCHID } };
            try
            {
                ds = DB.ExecuteQuery_SP(Resource1.g8RNYZtVe, param1);
                if (ds.Tables.Count > 0)
                {
                    cbDesignation.DataSource = ds.Tables[0];
                    cbDesignation.DisplayMember = Resource1.JcLxJPXJY;
                    cbDesignation.ValueMember = Resource2.kDs4WnP1x;
                }
            }
            catch (Exception) { }
        }

        public void LoadDesignationGrid(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { Resource1.bmdXZkf3g, General.BRANCHID } };
            // The query runs outside the try, so a failing call reaches the caller; only errors
            // while binding are swallowed.
            ds = DB.ExecuteQuery_SP(Resource1.gMCG3Yrge, param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();
                }
            }
            catch (Exception) { }
        }

        public void LoadDesignationGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { Resource1.bmdXZkf3g, General.BRANCHID } };
            ds = DB.ExecuteQuery_SP(Resource1.gMCG3Yrge, param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the DataSet exactly as DB gives it, with no try, so both exceptions and an empty
        /// result reach the caller.
        /// </summary>
        public DataSet LoadDesignationGrid()
        {
            DataSet ds = new DataSet();
            object[,] param = { { Resource1.bmdXZkf3g, General.BRANCHID } };
            ds = DB.ExecuteQuery_SP(Resource1.gMCG3Yrge, param);
            return ds;

        }

        public void LoadDesignationById(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();

            object[,] param = { { Resource2.iBhaCb2Uh,dgv},
            { Resource2.hT8MR3dYD, General.BRANCHID } };
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception) { }
        }
    }
}
