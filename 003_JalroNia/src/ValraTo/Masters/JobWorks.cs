/*
 * Wraps the job-work master table. Save and delete send the public fields to stored procedures
 * under the global branch and user. Two LoadJobWorks overloads fetch all jobs for that branch,
 * either into a grid with a fixed column layout or as a bare DataTable.
 */
using System;
using System.Data;
using ZenbeVia;
namespace ValraTo.Masters
{
    public class JobWorks
    {
        public int JobID = 0;
        public string JobCode = "";
        public string JobName = "";
        public double UnitRate = 0;
        public string Remarks = "";
        public int Save()
        {
            try
            {
                object[,] Parms = { { "JobID", JobID }, { "JobCode", JobCode }, { "JobName", JobName }, { "Remarks", Remarks }, { "UnitRate", UnitRate }, { "BranchID", General.BRANCHID }, { "UserID", General.USERID } };

                // Returns the procedure's scalar as an int; any exception yields 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("spJobWorks_Save", Parms));
            }
            catch (Exception ex)
            {
                return 0;
            }

        }
        public void LoadJobWorks(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID } };
            // The query runs outside the try block, so its errors reach the caller; only the grid
            // setup below is guarded.
            tbl = DB.ExecuteQuery_SP("spJobWorks_SelectAll", Parms);
            try
            {
                if (tbl.Tables.Count > 0)
                {
                    dgv.DataSource = tbl.Tables[0];
                    // These lines expect JobID, JobCode, JobName and UnitRate columns. If one of
                    // them throws, the DataSource stays bound but the remaining layout steps are
                    // skipped.
                    dgv.Columns["JobID"].Visible=false;
                    dgv.Columns["JobCode"].Width=60;
                    dgv.Columns["JobName"].Width=100;
                    dgv.Columns["UnitRate"].Width=100;
                }
            }
            catch (Exception ex)
            {
                ;
            }
        }
        public DataTable LoadJobWorks()
        {
            DataSet tbl = new DataSet();
            object[,] Parms = { { "BranchID", General.BRANCHID} };
            tbl = DB.ExecuteQuery_SP("spJobWorks_SelectAll", Parms);
            // There is no try block, so a result with no tables makes Tables[0] throw to the
            // caller.
            return tbl.Tables[0];
        }
        public int delete()
        {
            try
            {
                object[,] Parms = { { "JobID", JobID },  { "BranchID", General.BRANCHID } };

                return Convert.ToInt32(DB.ExecuteScalar_SP("spJobWorks_Delete", Parms));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
