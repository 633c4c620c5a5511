/*
 * Holds one scheme's fields and moves them to and from the database through stored procedures
 * called via ZenbeVia.DB, with every call passing ZenbeVia.General.BRANCHID under the company key.
 * A caller fills the public fields, then calls Save to insert or Edit (with SchemeID set) to
 * update, and both convert DateFrom and DateTo to dates while building their parameter arrays.
 * delete removes a batch of scheme ids with one call per id. The loaders fetch scheme lists into a
 * DataSet and bind its first table to a grid, combo box or web drop-down, and all but GridviewBind
 * catch every exception.
 */
using System;
 namespace IxdeNex.Masters
 {
     public class Schems
    {
         public string SchemeCode;
         public string SchemeName;
         public string SchemeType;
         public string SchemeStatus;
         /// <summary>
         /// Save and Edit parse these strings with Convert.ToDateTime using the current culture;
         /// the constructor leaves them null, and a null string converts to DateTime.MinValue
         /// instead of throwing.
         /// </summary>
         public string DateFrom;
         public string DateTo;
         /// <summary>
         /// Sent to the procedures under the parameter name pi_ItemBatchNo.
         /// </summary>
         public int ItemBachNo;
         public Int64 ItemProductID;
         public Int64 FreeItemProductID;
         /// <summary>
         /// Only Edit reads SchemeID; Save does not send it and returns the new id instead.
         /// </summary>
         public Int64 SchemeID;
         public double SchemeRate;
         public double QtyLimit;
        public double FreeQty;
        public double DiscPerc;

         /// <summary>
         /// Every field except the two date strings gets a non-null starting value, so an object
         /// that was never filled in can still be passed to Save or Edit.
         /// </summary>
         public Schems()
        {
            SchemeCode = "";
            SchemeName = "";
            SchemeType = "";
            SchemeStatus = "";
            ItemBachNo = 0;
            ItemProductID = 0;
            FreeItemProductID = 0;
            SchemeID = 0;
            SchemeRate = 0;
            QtyLimit = 0;
            FreeQty = 0;
            DiscPerc = 0;
                      
        }

         /// <summary>
         /// Returns the scalar from Be_Icscheme_Insert, converted to Int64, as the new scheme's id.
         /// A null scalar and any exception in the block, including a date string that does not
         /// parse, both give 0, so a result of 0 cannot tell them apart.
         /// </summary>
         public Int64 Save()
         {
             try
             {
                 // Each row pairs a procedure parameter name with its value. The company key comes
                 // from DataAccessLayer.sCompanyID instead of a literal, and the date conversions
                 // run while this array is built, so a bad date fails before any database call.
                 object[,] pvar_Values = {
                                        {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID},
                                        {"pi_Coded",SchemeCode},
                                        {"pi_Name",SchemeName},
                                        {"pi_PeriodFrom",Convert.ToDateTime(DateFrom)},
                                        {"pi_PeriodTo",Convert.ToDateTime(DateTo)},
                                        {"pi_SchemeTypeName",SchemeType},
                                        {"pi_ItemProductID",ItemProductID},
                                        {"pi_QtyLimit",QtyLimit},
                                        {"pi_Rate",SchemeRate},
                                        {"pi_FreeQty" , FreeQty },
                                         {"pi_FreeItemProductID" ,FreeItemProductID },
                                         {"pi_Status" , SchemeStatus },
                                         {"pi_ItemBatchNo" , ItemBachNo },
                                         {"pi_DiscPerc" , DiscPerc }
                                 };
                 Int64 insertedid =Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("[Be_Icscheme_Insert]", pvar_Values));
                 return insertedid;
             }
             catch (Exception ex)
             {
                 return 0;
             }
         }

         /// <summary>
         /// Sends the same values as Save plus pip_SchemeId to Be_Icscheme_Update and returns its
         /// scalar as Int32, or 0 on any exception.
         /// </summary>
         public Int32 Edit()
         {
             try
             {
                 object[,] pvar_Values = {
                                            {"pip_SchemeId",SchemeID},
                                        {"pi_Coded",SchemeCode},
                                        {"pi_Name",SchemeName},
                                        {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID},
                                        {"pi_PeriodFrom",Convert.ToDateTime(DateFrom)},
                                        {"pi_PeriodTo",Convert.ToDateTime(DateTo)},
                                        {"pi_SchemeTypeName",SchemeType},
                                        {"pi_ItemProductID",ItemProductID},
                                        {"pi_QtyLimit",QtyLimit},
                                        {"pi_Rate",SchemeRate},
                                        {"pi_FreeQty", FreeQty },
                                         {"pi_FreeItemProductID" ,FreeItemProductID },
                                         {"pi_Status" , SchemeStatus },
                                         {"pi_ItemBatchNo" , ItemBachNo },
                                         {"pi_DiscPerc" , DiscPerc }
                                 };
                 Int32 Status = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[Be_Icscheme_Update]", pvar_Values));
                 return Status;
             }
             catch (Exception ex)
             {
                 return 0;
             }
         }

         /// <summary>
         /// Calls Be_Icscheme_Delete once for each of the first idcount entries of idarray; an
         /// idcount of zero or less does nothing. An idcount larger than the array throws
         /// IndexOutOfRangeException after the earlier ids have already been sent, and with no try
         /// block any database failure also stops the loop and reaches the caller.
         /// </summary>
         public void delete(int[] idarray, int idcount)
         {
             for (int i = 0; i < idcount; i++)
             {
                 object[,] pvar_Values = {
                                        {"pip_SchemeId",idarray[i]},
                    {DataAccessLayer.sCompanyID,ZenbeVia.General.BRANCHID}
                                 };
                 ZenbeVia.DB.ExecuteNonQuery_SP("[Be_Icscheme_Delete]", pvar_Values);
             }
         }


         /// <summary>
         /// Unlike the other loaders this call has no try block, so
         /// a failure or an empty result set throws to the page.
         /// </summary>
         public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_load", param);
             dgv.DataSource = ds.Tables[0];
             // DataBind is what makes the web grid build its rows from the new DataSource.
             dgv.DataBind();
         }

         public void LoadScheme(ref ZenbeVia.Windows.Forms.DataGridView dgv)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_load", param);
                 // Binding only when a table came back means the grid keeps its previous data if
                 // the call returns no result set or throws.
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
         public System.Data.DataSet LoadScheme()
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_load", param);


             }
             catch (Exception ex)
             {

             }
             return ds;
         }

    

        /// <summary>
        /// Display text comes from the SchemeName column and values from SchemeId, so the result
        /// set of be_icscheme_load must carry both columns.
        /// </summary>
        public void LoadSchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_load", param);
                 if (ds.Tables.Count > 0)
                 {
                     cbScheme.DataSource = ds.Tables[0];
                     cbScheme.DisplayMember = "SchemeName";
                     cbScheme.ValueMember = "SchemeId";
                 }
             }
             catch (Exception ex)
             {

             }
         }

        /// <summary>
        /// Binds the same way as LoadSchemeToDropdown, but takes its list from be_icscheme_qtyload.
        /// </summary>
        public void LoadQuantitySchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_qtyload", param);
                if (ds.Tables.Count > 0)
                {
                    cbScheme.DataSource = ds.Tables[0];
                    cbScheme.DisplayMember = "SchemeName";
                    cbScheme.ValueMember = "SchemeId";
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Binds the same way as LoadSchemeToDropdown, but takes its list from
        /// be_icscheme_priceload.
        /// </summary>
        public void LoadPriceSchemeToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbScheme)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_priceload", param);
                if (ds.Tables.Count > 0)
                {
                    cbScheme.DataSource = ds.Tables[0];
                    cbScheme.DisplayMember = "SchemeName";
                    cbScheme.ValueMember = "SchemeId";
                }
            }
            catch (Exception ex)
            {

            }
        }



         /// <summary>
         /// The web form of LoadSchemeToDropdown uses DataTextField and DataValueField, and it
         /// calls DataBind because a DropDownList builds its items only then.
         /// </summary>
         public void LoadSchemeToDropdown(ref System.Web.UI.WebControls.DropDownList cbScheme)
         {
             System.Data.DataSet ds = new System.Data.DataSet();
             Object[,] param ={{"pi_Companyid", ZenbeVia.General.BRANCHID}};
             try
             {
                 ds = ZenbeVia.DB.ExecuteQuery_SP("erppro.be_icscheme_load", param);
                 if (ds.Tables.Count > 0)
                 {
                     cbScheme.DataSource = ds.Tables[0];
                     cbScheme.DataTextField = "SchemeName";
                     cbScheme.DataValueField = "SchemeId";
                     cbScheme.DataBind();
                 }
             }
             catch (Exception ex)
             {

             }
         }
     }
}
