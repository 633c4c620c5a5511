/*
 * Keeps product section fields, including a SectionCode and an isCommon flag, and stores them
 * through procedures in the ic schema. Fields are set first; Save, Edit or Delete then sends them
 * with the branch id from ZenbeVia.General.BRANCHID and returns the procedure's scalar as Int32,
 * or 0 for any exception. Listing goes through ic.sp_productsections_load, whose first table is
 * bound to a grid or combo box, or whose DataSet is returned as is.
 */
using System;

namespace IxdeNex.Masters
{
    public class Sections
    {
        public string SectionName;
        public string SectionCode;
        public string Remarks;
        public string ShortName;
       
        /// <summary>
        /// Save and Edit pass isCommon as a bool under _pi_IsCommon; Delete does not send it.
        /// </summary>
        public bool isCommon;
        public Int64 SectionID;

        public Sections()
        {
           
        }

        /// <summary>
        /// Inserts through ic.sp_insert_productsection together with the user id. SectionID is not
        /// sent, and the result is whatever scalar the procedure returns, converted to Int32.
        /// </summary>
        public Int32 Save()
        {


            try
            {
                object[,] pvar_Values = {
                                           {DataAccessLayer.sName,SectionName},
                                           {DataAccessLayer.sCode,SectionCode},
                                           {DataAccessLayer.sShortName,ShortName},
                                           {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID},
                                           {DataAccessLayer.sRemarks,Remarks},
                                           {"_pi_IsCommon", isCommon},
                                           { DataAccessLayer.sUserID, ZenbeVia.General.USERID },
                                 };

                Int32 Srchflag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ic.sp_insert_productsection", pvar_Values));
                return Srchflag;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public Int32 Edit()
        {
            try
            {
                // Literal _pi_ names are mixed with DataAccessLayer constants for code, remarks,
                // company and user. Every field of the object goes to ic.sp_update_productsection,
                // keyed by _pip_SectionID.
                Object[,] pvar_Values = {
                                        {"_pip_SectionID",SectionID},
                                        {"_pi_Name",SectionName},
                                        {"_pi_ShortName",ShortName},
                                        {"_pi_IsCommon", isCommon},
                                        {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID},
                                        {DataAccessLayer.sCode, SectionCode},
                                           {DataAccessLayer.sRemarks,Remarks},
                                           { DataAccessLayer.sUserID, ZenbeVia.General.USERID }
                                      };
                Int32 Srchflag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ic.sp_update_productsection", pvar_Values));
                return Srchflag;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        /// <summary>
        /// flag keeps its starting value of 0 when the call or the conversion throws, and a null
        /// scalar also gives 0 through Convert.ToInt32.
        /// </summary>
        public Int32 Delete()
        {
            Int32 flag = 0;
            try
            {
                Object[,] pvar_Values = {
                                         { "_pip_SectionID", SectionID },
                                         { DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID }
                                    };
                flag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ic.sp_delete_productsection", pvar_Values));
            }
            catch
            {
                flag = 0;
            }
            return flag;
        }

        public void LoadSections(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Object[,] param = { {DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ic.sp_productsections_load", param);
                // If no table comes back, or the call throws, the grid keeps whatever it showed
                // before.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// On failure this returns the empty DataSet created above, so callers must check
        /// Tables.Count before reading Tables[0].
        /// </summary>
        public System.Data.DataSet LoadSections()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] param ={{DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID}};
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ic.sp_productsections_load", param);
              
            }
            catch(Exception ex)
            {
                
            }
            return ds;
        }

        /// <summary>
        /// Binds the display and value columns named by DataAccessLayer.sName and sSectionID. If
        /// the call fails or returns no table, the combo box keeps its current items.
        /// </summary>
        public void LoadSectionsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbGroupCategorys)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Object[,] param ={{DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID}};
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("ic.sp_productsections_load", param);
                if (ds.Tables.Count > 0)
                {
                    cbGroupCategorys.DataSource = ds.Tables[0];
                    cbGroupCategorys.DisplayMember = DataAccessLayer.sName;
                    cbGroupCategorys.ValueMember = DataAccessLayer.sSectionID;
                }
            }
            catch (Exception ex)
            {

            }
        }

    }    
}
