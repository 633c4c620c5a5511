/*
 * Holds one party's right-eye and left-eye vision values as strings. Upsert writes them for the
 * current branch through a single procedure, and LoadVisionDetails reads them back by party. The
 * constructor sets both IDs to 0 and every text field to an empty string, so any value the caller
 * leaves unset is sent as empty text, not null. Upsert returns the procedure's scalar as an int,
 * or 0 if anything fails.
 */
using System;
using ZenbeVia;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.UI;



namespace IxdeNex.Masters
{
    public class Optics_Details
    {
        public int ID,PartyID;
        public String Ctype, RE_SPH , RE_CYL , RE_AXIS , RE_VN , LE_SPH , LE_CYL , LE_AXIS , LE_VN , REMARKS;

        public Optics_Details()
        {
            ID = 0;
            PartyID = 0;
            Ctype = "";
            RE_SPH = "";
            RE_CYL = "";
            RE_AXIS = "";
            RE_VN = "";
            LE_SPH = "";
            LE_CYL = "";
            LE_AXIS = "";
            LE_VN = "";
            REMARKS = "";
        }

        public int Upsert()
        {
            try
            {
                Object[,] oparam =
               {
                       {"ID",ID},
                       {"BranchID",General.BRANCHID},
                       {"PartyID",PartyID},
                       {"Ctype",Ctype},
                       {"RE_SPH",RE_SPH},
                       {"RE_CYL",RE_CYL},
                       {"RE_AXIS",RE_AXIS},
                       {"RE_VN",RE_VN},
                       {"LE_SPH",LE_SPH},
                       {"LE_CYL",LE_CYL},
                       {"LE_AXIS",LE_AXIS},
                       {"LE_VN",LE_VN},
                       {"REMARKS",REMARKS},
                   };
                // Prefixing an empty string turns a null scalar into "". Convert.ToInt32 rejects
                // "" with a FormatException, and the catch then returns 0, the same value returned
                // for any other failure.
                return Convert.ToInt32("" + DB.ExecuteScalar_SP("spPHYSICIANVISIONUPSERT", oparam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        public DataSet LoadVisionDetails(Int32 PartyID)
        {
            DataSet ds = new DataSet();
            try
            {

                Object[,] oparam =
                  {
                       {"PartyID",PartyID},
                       {"BranchID",General.BRANCHID},
                   };
                // If this call throws, the DataSet returned below is whichever one ds held at that
                // moment, normally the empty one created above.
                ds = DB.ExecuteQuery_SP("spSelectPhysicianVision", oparam);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception ex)
            {

            }
            return ds;
        }
    }
}
