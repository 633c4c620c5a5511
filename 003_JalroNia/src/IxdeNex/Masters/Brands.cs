/*
 * Keeps one brand's details in public fields and sends them, or a branch filter, to stored
 * procedures through DB, with most calls passing General.BRANCHID as @BRANCH_ID. Save, Edit and
 * Delete turn the scalar each procedure returns into an Int32 and report any exception as 0, so
 * callers set the fields first and then read that number. The loaders fetch a brand list and
 * either bind its first table to a web GridView or DropDownList, or assign it to a Windows grid or
 * combo box. Most loaders swallow failures and leave the control as it was. The two GridviewBind
 * overloads and delete do not catch, so their errors reach the caller.
 */
using System;
using System.Data;
using ZenbeVia;

namespace IxdeNex.Masters
{
    public class Brands
    {

        public String BrandName;
        public String BrandShortName;
        public String Remarks;
        public Boolean isCommon;
        /// <summary>
        /// Read only by Edit and Delete; Save leaves it out of the insert parameters.
        /// </summary>
        public Int64 BrandID;

        public Brands()
        { }

        public Int32 Save()
        {

            // Any exception ends in the catch and returns 0, including a DBNull result that
            // Convert.ToInt32 cannot cast. A null result also converts to 0, so a 0 does not tell
            // a failure from a procedure that returned zero.
            try
            {
                // Each row pairs a parameter name with the value read at call time, so BrandName,
                // BrandShortName, Remarks and isCommon must be set before Save runs.
                Object[,] arr = new Object[,] {
                                                                { "@BRAND_NAME"     ,  BrandName},
                                                                { "@SHORT_NAME"     ,  BrandShortName},
                    
		                                                        { "@BRANCH_ID",       General.BRANCHID},
		                                                        { "@REMARKS",         Remarks},
		                                                        { "@ISCOMMON",        isCommon},
                                                                { "@USER_ID"        ,   General.USERID},

                                                                };

                return Convert.ToInt32(DB.ExecuteScalar_SP("_MAS_InsertBrand", arr));


            }
            catch (Exception)
            { return 0; }
        }

        public Int32 Edit()
        {

            try
            {
                // Same parameters as Save with @BRAND_ID added first, so BrandID must hold the row
                // being changed; the same 0-on-exception rule applies.
                Object[,] arr = new Object[,] {
                                                                { "@BRAND_ID",          BrandID},
         		                                                { "@BRAND_NAME",        BrandName},
                                                                { "@SHORT_NAME",        BrandShortName},
                    
		                                                        { "@BRANCH_ID",         General.BRANCHID},
		                                                        { "@REMARKS",           Remarks},
		                                                        { "@ISCOMMON",          isCommon},
                                                                { "@USER_ID"        ,   General.USERID},
                                                             };

                return Convert.ToInt32(DB.ExecuteScalar_SP("_MAS_UpdateBrand", arr));

            }
            catch (Exception)
            { return 0; }
        }

        public Int32 Delete()
        {

            try
            {
                // Only the ID and branch are sent; the name and other fields are ignored, and the
                // procedure's scalar, or 0 on exception, is returned.
                Object[,] arr = new Object[,] {

                                                                { "@BRAND_ID",          BrandID},
                                                                { "@BRANCH_ID",         General.BRANCHID},
                                                             };

                return Convert.ToInt32(DB.ExecuteScalar_SP("_MAS_DeleteBrand", arr));

            }
            catch (Exception)
            { return 0; }
        }

        /// <summary>
        /// Binds the first table returned for the current branch. If the procedure returns no
        /// tables or throws, the grid keeps its previous data and no error is raised.
        /// </summary>
        public void LoadBrands(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},                                                             
                                                             };

            try
            {
                ds = DB.ExecuteQuery_SP("_MAS_GetBrands", arr);


                if (ds.Tables.Count > 0)
                {

                    dgv.DataSource = ds.Tables[0];
                    // A web GridView renders the assigned source only after DataBind, so this call
                    // must follow setting DataSource.
                    dgv.DataBind();

                }

            }
            catch (Exception) { }


        }



        /// <summary>
        /// Same query and failure handling as LoadBrands, but for a ZenbeVia grid: only DataSource
        /// is set, and no DataBind call follows.
        /// </summary>
        public void LoadBrandsWind(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},                                                             
                                                             };

            try
            {
                ds = DB.ExecuteQuery_SP("_MAS_GetBrands", arr);


                if (ds.Tables.Count > 0)
                {

                    dgv.DataSource = ds.Tables[0];
                    


                }

            }
            catch (Exception) { }


        }


        /// <summary>
        /// Returns the raw result instead of binding it. If the call throws, the empty DataSet
        /// created first is returned, so callers should check Tables.Count before reading
        /// Tables[0].
        /// </summary>
        public DataSet LoadBrandsWind()
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},                                                             
                                                             };

            try
            {
                ds = DB.ExecuteQuery_SP("_MAS_GetBrands", arr);

            }
            catch (Exception) { }

            return ds;
        }

        /// <summary>
        /// Despite its name, this fills a web GridView and calls _MAS_NEW_GetBrands rather than
        /// _MAS_GetBrands; failure handling matches LoadBrands.
        /// </summary>
        public void LoadBrandsWind(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},                                                             
                                                             };

            try
            {
                ds = DB.ExecuteQuery_SP("_MAS_NEW_GetBrands", arr);


                if (ds.Tables.Count > 0)
                {

                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();

                }

            }
            catch (Exception) { }


        } 



        public void LoadBrands(ref System.Web.UI.WebControls.GridView dgv,string SearchValue)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},  
                                                                 { "@FILTERCONDITION",SearchValue},                                                            
                                                             };

            try
            {
                ds = DB.ExecuteQuery_SP("_MAS_FILTERBRANDS", arr);


                if (ds.Tables.Count > 0)
                {

                    dgv.DataSource = ds.Tables[0];
                    dgv.DataBind();

                }

            }
            catch (Exception) { }


        }



        public void LoadBrandByIdForWidows(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",dgv},                                                             
                                                             };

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
        /// Fills a web drop-down from _MAS_NEW_DROPDOWN. The result must contain BRAND_NAME and
        /// BRAND_ID columns, which become each item's text and value.
        /// </summary>
        public void LoadBrandsToDropdown(ref System.Web.UI.WebControls.DropDownList cbBrands)
        {
            DataSet ds = new DataSet();

            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",General.BRANCHID},                                                             
                                                             };

            try
            {

                ds = DB.ExecuteQuery_SP("_MAS_NEW_DROPDOWN", arr);


                if (ds.Tables.Count > 0)
                {

                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DataTextField = "BRAND_NAME";
                    cbBrands.DataValueField = "BRAND_ID";
                    cbBrands.DataBind();

                }

            }
            catch (Exception) { }


        }



        /// <summary>
        /// Windows counterpart of the drop-down loader, mapping the same two columns through
        /// DisplayMember and ValueMember.
        /// </summary>
        public void LoadBrandsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbBrands)
        {
            DataSet ds = new DataSet();

            Int64 branchid = 1;

            branchid = General.BRANCHID;

            // Branch 0 is replaced by 1, so a General.BRANCHID of 0 queries branch 1 while 5
            // queries 5. The initial 1 is overwritten on the previous line, so only this check
            // supplies the fallback.
            if (General.BRANCHID == 0) branchid = 1;


            Object[,] arr = new Object[,]     {         
                                                                { "@BRANCH_ID",branchid},                                                             
                                                             };

            try
            {

                ds = DB.ExecuteQuery_SP("_MAS_NEW_DROPDOWN", arr);


                if (ds.Tables.Count > 0)
                {

                    cbBrands.DataSource = ds.Tables[0];
                    cbBrands.DisplayMember = "BRAND_NAME";
                    cbBrands.ValueMember = "BRAND_ID";
                    

                }

            }
            catch (Exception) { }


        }

        /// <summary>
        /// Binds _SER_Load_Brand for the current branch without a try block. A thrown error reaches
        /// the caller, and Tables[0] throws if no table comes back.
        /// </summary>
        public void GridviewBind(ref System.Web.UI.WebControls.GridView dgv)
        {
            Object[,] arr = new Object[,] { {"@BRANCH_ID", General.BRANCHID} };

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = DB.ExecuteQuery_SP("_SER_Load_Brand", arr);

            dgv.DataSource = ds.Tables[0];
            dgv.DataBind();
        }

        public int delete(int[] idarray, int idcount)
        {
            int i;
            int res = 2;

            for (i = 0; i < idcount; i++)
            {
                Object[,] arr = new Object[,] { { "@BRAND_ID", idarray[i] } };


                res = Convert.ToInt32(DB.ExecuteScalar_SP("_MAS_DeleteBrand", arr));
                            
            }

            return res;
        }




        /// <summary>
        /// Windows Forms variant that runs _SER_Load_Brand through DB.ExecuteQuery with no
        /// parameters, so no branch filter is sent. It assigns the first table without catching
        /// errors.
        /// </summary>
        public void  GridviewBind(ref System.Windows.Forms.DataGridView dgv)
        {           

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = DB.ExecuteQuery("_SER_Load_Brand");
            dgv.DataSource = ds.Tables[0];

          
        }

    }
}
