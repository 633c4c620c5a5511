/*
 * Keeps one employee's benefit or deduction assignment in public fields and sends it to stored
 * procedures through DB, always with General.BRANCHID. Save, Edit and Delete build parameter-name
 * and value pairs, run DB.ExecuteScalar_SP and convert the scalar to an int, returning 0 on any
 * exception. The grid loaders fetch the branch's assignment rows and bind the first table. The
 * combo loaders fetch a separate list through another procedure, filtered by a fixed type, a
 * caller's type or not at all. Web controls get an explicit DataBind, while ZenbeVia controls are
 * only given their DataSource and member names.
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
    public class EmpBenefitsDeducts
    {
        public long EmployeeID;
        public long BenefitDeductionID;
        /// <summary>
        /// Key of the assignment row, sent by Edit and Delete; Save never sends it.
        /// </summary>
        public long EmpBenefitDeductID;
        public bool AffectOnLeave;
        /// <summary>
        /// Passed as a double with no range or sign check here.
        /// </summary>
        public double Amount;

        public EmpBenefitsDeducts() { }

        public int Save()
        {
            try
            {
                object[,] param = {{Resource1.bmdXZkf3g, General.BRANCHID},
                {Resource1.fC5wbhG6Y, EmployeeID},
                {Resource2.dKRGzfJ5g, BenefitDeductionID},
                {Resource2.cJW5DD8QF, AffectOnLeave},
                {Resource1.fawDHa9g1, Amount},
                {Resource1.QM9hnfQRq, General.USERID}};
                // The scalar becomes an int; a null scalar gives 0, and a failed conversion is
                // caught and also gives 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.dt5ROjLUb, param));
            }
            catch (Exception)
            {
                // Every exception is dropped, so 0 is the only failure signal a caller sees.
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // BenefitDeductionID goes under a different parameter name here than in Save, and
                // so does the user id.
                object[,] param = { { Resource2.bOFC6e7YB, EmpBenefitDeductID},
                { Resource1.bmdXZkf3g, General.BRANCHID},
                {Resource1.fC5wbhG6Y, EmployeeID},
                {Resource2.gYp3VxK8d, BenefitDeductionID},
                {Resource2.cJW5DD8QF, AffectOnLeave},
                {Resource1.fawDHa9g1, Amount},
                {Resource2.cRm7TqUy4, General.USERID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.eK4RSZvEB, param));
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
                // Deletion needs only the row key and the branch.
                object[,] param = { { Resource2.bOFC6e7YB, EmpBenefitDeductID},
                { Resource1.bmdXZkf3g, General.BRANCHID} };
                return Convert.ToInt32(DB.ExecuteScalar_SP(Resource1.cywP6280C, param));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Runs the delete procedure once for each of the first idcount ids. With idcount 0 nothing
        /// runs; if idcount exceeds idarray.Length the earlier deletes have already run when
        /// IndexOutOfRangeException is thrown, and it is not caught. The id goes under a different
        /// parameter name from the one Delete uses.
        /// </summary>
        public void deleteMultipleRow(int[] idarray, int idcount)
        {
            for (int cnt = 0; cnt < idcount; cnt++)
            {
                object[,] param = { {Resource1.eWz5NbR2j, idarray[cnt]},
                {Resource1.bmdXZkf3g, General.BRANCHID} };
                DB.ExecuteNonQuery_SP(Resource1.cywP6280C, param);

            }
        }

        public void LoadEmployeeBenefitsDeducts(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { Resource1.bmdXZkf3g, General.BRANCHID } };
            // The query sits outside the try, so only errors while binding are swallowed and a
            // failing call reaches the caller.
            ds = DB.ExecuteQuery_SP(Resource1.elQnP4QNa, param);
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

        /// <summary>
        /// Filters with a fixed type value taken from Resource2; the next overload takes the value
        /// from the caller instead.
        /// </summary>
        public void LoadEmpBenefitsandDeductsCombo(ref System.Web.UI.WebControls.DropDownList ddl)
        {
            DataSet ds = new DataSet();
            object[,] param = {{ Resource1.bmdXZkf3g, General.BRANCHID},
                                {Resource2.cPxYUNY2X, Resource2.biuNvmkAV}};
            ds = DB.ExecuteQuery_SP(Resource1.ga0HqCg3I, param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    ddl.DataSource = ds.Tables[0];
                    ddl.DataTextField = Resource2.fAdzZ8CEY;
                    ddl.DataValueField = Resource1.SaCclxSLA;
                    ddl.DataBind();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// type is sent unchanged, with no check, so the procedure alone decides which rows match.
        /// </summary>
        public void LoadEmpBenefitsandDeductsCombo(ref System.Web.UI.WebControls.DropDownList ddl, string type)
        {
            DataSet ds = new DataSet();
            object[,] param = {{ Resource1.bmdXZkf3g, General.BRANCHID},
                                {Resource2.cPxYUNY2X,type}};
            ds = DB.ExecuteQuery_SP(Resource1.ga0HqCg3I, param);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    ddl.DataSource = ds.Tables[0];
                    ddl.DataTextField = Resource2.fAdzZ8CEY;
                    ddl.DataValueField = Resource1.SaCclxSLA;
                    ddl.DataBind();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sends no type filter at all, unlike both DropDownList overloads, and binds by assigning
        /// DataSource without calling DataBind.
        /// </summary>
        public void LoadEmpBenefitsandDeductsCombo(ref ZenbeVia.Windows.Forms.ComboBox cb)
        {
            DataSet ds = new DataSet();
            object[,] param1 = { { Resource1.bmdXZkf3g, General.BRANCHID }
                                };
            ds = DB.ExecuteQuery_SP(Resource1.ga0HqCg3I, param1);
            try
            {
                if (ds.Tables.Count > 0)
                {
                    cb.DataSource = ds.Tables[0];
                    cb.DisplayMember = Resource2.fAdzZ8CEY;
                    cb.ValueMember = Resource1.SaCclxSLA;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same query as the web grid overload, but the assignment of DataSource alone binds the
        /// ZenbeVia grid.
        /// </summary>
        public void LoadEmployeeBenefitsDeducts(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            object[,] param = { { Resource1.bmdXZkf3g, General.BRANCHID} };
            ds = DB.ExecuteQuery_SP(Resource1.elQnP4QNa, param);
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
        /// Hands back DB's DataSet directly, with no try, so both errors and empty results reach
        /// the caller.
        /// </summary>
        public DataSet LoadEmployeeBenefitsDeducts()
        {
            DataSet ds = new DataSet();
            object[,] param = {{ Resource1.bmdXZkf3g, General.BRANCHID} };
            ds = DB.ExecuteQuery_SP(Resource1.elQnP4QNa, param);
            return ds;
        }
    }
}
