/*
 * Saves, updates, deletes and lists product sections through be_icproductsection stored
 * procedures, with each call passing ZenbeVia.General.BRANCHID as the company. Callers set the
 * public fields first. Save, Edit and Delete return the procedure's scalar as Int32, or 0 when any
 * exception occurs. The two loaders bind the first result table to a grid or combo box and leave
 * the control unchanged when the call fails.
 */
using System;
 namespace IxdeNex.Masters
 {
     public class Section
    {
         public string SectionName;
         public string Remarks;
         public string ShortName;
         public Int64 SectionID;
         
         /// <summary>
         /// Sets nothing, so the strings start null and SectionID starts at 0 until the caller
         /// fills them.
         /// </summary>
         public Section()
        {
                      
        }

         /// <summary>
         /// Sends the section fields along with ZenbeVia.General.USERID but not SectionID, and
         /// passes the scalar from be_icproductsection_insert straight through as the result.
         /// </summary>
         public Int32 Save()
         {
             try
             {
                 object[,] pvar_Values = {
                                        {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID},
                                        {"pi_Name",SectionName},
                                        {DataAccessLayer.sShortName,ShortName},
                                        {DataAccessLayer.sRemarks,Remarks},
                                        { DataAccessLayer.sUserID, ZenbeVia.General.USERID }
                                      };
                 Int32 Srchflag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("be_icproductsection_insert", pvar_Values));
                 return Srchflag;
             }
             catch (Exception)
             {
                 return 0;
             }
         }

         public Int32 Edit()
         {
             try
             {
                 // The parameter names here are literals such as pip_CompanyId, while Save and
                 // Delete take some of their names from DataAccessLayer constants, so each call's
                 // names must match its own procedure.
                 object[,] pvar_Values = {
                                        {"pip_SectionId",SectionID},
                                        {"pip_CompanyId",ZenbeVia.General.BRANCHID},
                                        {"pi_SectionName",SectionName},
                                        {"pi_ShortName",ShortName},
                                        {"pi_Remarks",Remarks},
                                        { "pi_UserID", ZenbeVia.General.USERID }
                                      };
                 Int32 Srchflag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("be_icproductsection_update", pvar_Values));
                 return Srchflag;
             }
             catch (Exception ex)
             {
                 return 0;
             }
         }


         /// <summary>
         /// Removes the section with the current SectionID. The bare catch turns any failure into
         /// 0, which is also what a null scalar converts to.
         /// </summary>
         public Int32 Delete()
         {            
             try
             {
                 object[,] pvar_Values = {
                                         { "pip_SectionId", SectionID },
                                         { DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID }
                                    };
                 Int32 Srchflag = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("be_icproductsection_delete", pvar_Values));
                 return Srchflag;
             }
             catch
             {
                 return 0;
             }
         }

         public void LoadSection(ref ZenbeVia.Windows.Forms.DataGridView dgv)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param = { {DataAccessLayer.sCompanyID, ZenbeVia.General.BRANCHID } };
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("be_icproductsection_load", param);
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
         /// This calls the erppro-qualified procedure name with the literal parameter pi_Companyid,
         /// while LoadSection uses the unqualified name and the DataAccessLayer.sCompanyID key.
         /// </summary>
         public void LoadSectionToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbSection)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icproductsection_load", param);
                 if (ds.Tables.Count > 0)
                 {
                     cbSection.DataSource = ds.Tables[0];
                     // The display and value columns are named by the DataAccessLayer.sName and
                     // sSectionID constants, so the result set must contain columns with those
                     // names.
                     cbSection.DisplayMember = DataAccessLayer.sName;
                     cbSection.ValueMember = DataAccessLayer.sSectionID;
                 }
             }
             catch (Exception ex)
             {

             }
         }

     }
}
