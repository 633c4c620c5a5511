/*
 * Pulls data for General.BRANCHID from objSync and hands the first table of each result to a
 * stored procedure as a table parameter through DB.ExecuteNonQuery_SP. The user-rights and
 * grid-design downloads always fetch with 0 as the second argument. DownloadCounter first compares
 * the tblCounter MaxID held in dsServerMaxIDs with the one in dsMaxIDs. It fetches only when the
 * local value is behind, passing the local MaxID as the second argument. Both datasets must
 * already be filled, each with a tblCounter row, before DownloadCounter runs. Every method returns
 * true once its steps complete.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    public partial class SyncFramework
    {
        private bool DownloadUserRights()
        {
            SetProgressMessage("Downloading User Rights");
            DataSet _results = new DataSet();
            _results = objSync.Get_UserRights(General.BRANCHID, 0);
            // Each row of the two-dimensional array pairs a procedure parameter name with its
            // value. Here the value is the whole first returned table.
            object[,] arrParam = { { "@dtUserRights", _results.Tables[0] } };
            string str = DB.ExecuteNonQuery_SP("spDownloadUserRights", arrParam).ToString();
            return true;
        }
        private bool DownloadGridDesignDetails()
        {
            SetProgressMessage("Downloading Grid Design");
            DataSet _results = new DataSet();
            _results = objSync.Get_GridDesignDetails(General.BRANCHID, 0);
            object[,] arrParam = { { "@dtGridDesignDetails", _results.Tables[0] } };
            string str = DB.ExecuteNonQuery_SP("spDownloadGridDesignDetails", arrParam).ToString();
            return true;
        }
        private bool DownloadGridDesignMaster()
        {
            SetProgressMessage("Downloading Grid Design");
            DataSet _results = new DataSet();
            _results = objSync.Get_GridDesignMaster(General.BRANCHID, 0);
            object[,] arrParam = { { "@dtGridDesignMaster", _results.Tables[0] } };
            string str = DB.ExecuteNonQuery_SP("spDownloadGridDesignMaster", arrParam).ToString();
            return true;
        }
        private bool DownloadCounter()
        {
            SetProgressMessage("Downloading Counter details");
            DataSet _results = new DataSet();
            long serverMaxID, localMaxID;
            DataView dvTemp;
            dvTemp = dsServerMaxIDs.Tables[0].DefaultView;
            // Setting RowFilter on DefaultView changes the view shared by every user of this
            // table, and the filter stays in place after this method returns. If no tblCounter row
            // exists, Rows[0] throws.
            dvTemp.RowFilter = "[TableName] = 'tblCounter'";
            // Prefixing "0" lets an empty or DBNull MaxID parse as 0, while a value such as "57"
            // becomes "057", which is still 57.
            serverMaxID = Convert.ToInt64("0" + dvTemp.ToTable().Rows[0]["MaxID"].ToString());
            dvTemp = dsMaxIDs.Tables[0].DefaultView;
            dvTemp.RowFilter = "[TableName] = 'tblCounter'";
            localMaxID = Convert.ToInt64("0" + dvTemp.ToTable().Rows[0]["MaxID"].ToString());
            // When the two values are equal, or the local value is ahead, nothing is fetched.
            if (localMaxID < serverMaxID)
            {
                _results = objSync.Get_Counter(General.BRANCHID, localMaxID);
                object[,] arrParam = { { "@dtCounter", _results.Tables[0] } };
                string str = DB.ExecuteNonQuery_SP("spDownloadCounter", arrParam).ToString();
            }
            return true;
        }
    }

}
