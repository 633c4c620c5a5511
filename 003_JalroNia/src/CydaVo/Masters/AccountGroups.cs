/*
 * Holds one account group's fields and passes them as name and value pairs, with the branch from
 * General.BRANCHID, to DB.ExecuteScalar_SP or DB.ExecuteQuery_SP along with a procedure name.
 * Save, Edit and Delete all use ACC_InsertUpdateDeleteAccountGroups_Master and differ only in
 * which pairs they send; each converts the scalar result to an int and returns 0 if anything
 * throws. The other methods fetch group lists, a search, a display order list, the chart of
 * accounts or one group for the current branch. They then either bind the first returned table to
 * a web or desktop control or return the DataSet. Set the fields before calling Save or Edit, and
 * set AccountGroupID before Edit or Delete.
 */
using System;
using System.Data;
using ZenbeVia;

namespace CydaVo.Masters
{
    public class AccountGroups
    {
        public string    AccountGroupName;
        public string    ShortName;
        public string    Remarks;
        /// <summary>
        /// Sent only by Edit; Save always sends the literal ADD in its place.
        /// </summary>
        public string    ReasonforModification;
        public string ArabicName;
        /// <summary>
        /// Sent by Save and Edit, while AccountGroupID is sent by Edit and Delete but never by
        /// Save.
        /// </summary>
        public long      ParentGroupID;
        public long      AccountGroupID;
        /// <summary>
        /// Only Save includes this in its pairs; Edit leaves it out.
        /// </summary>
        public int DisplayOrder;

        public bool Editable;
        public bool Deletable;
        public bool Isprotected;
        public bool Common;

        /// <summary>
        /// The other string fields stay null, so ArabicName is the only text field certain to be
        /// non-null when Save or Edit builds its pairs.
        /// </summary>
        public AccountGroups()
        {
            ArabicName = "";
            DisplayOrder = 0;
        }




        public int Save()
        {
            try
            {
                // Each row pairs a parameter name with its value. General.BRANCHID and
                // General.USERID are read at the moment of the call.
                object[,] arr =
                        
                      {
                          {"@BranchID",General.BRANCHID},
                          {"@AccountGroupName",AccountGroupName},
                          {"@ShortName",ShortName},
                          {"@ParentGroupID",ParentGroupID}  ,
                          {"@Remarks",Remarks},
                          {"@Editable",Editable},
                          {"@Deletable",Deletable},
                          {"@Isprotected",Isprotected},
                         
                          {"@Common",Common},
                          {"@UserId",General.USERID},
                          {"@ReasonForModification","ADD"},
                          {"@DisplayOrder",DisplayOrder},
                          {"@ArabicName",ArabicName}
                          
                      };





                // Convert.ToInt32 turns a null result into 0, so a return of 0 can mean either
                // that no value came back or that the call threw.
                return Convert.ToInt32(DB.ExecuteScalar_SP("ACC_InsertUpdateDeleteAccountGroups_Master", arr));
            }
            catch (Exception ex)
            {
                // Every exception is swallowed here, including a failed conversion, so the caller
                // only ever sees 0.
                return 0;
            }
        }

        public int Edit()
        {
            try
            {
                // Unlike Save, this adds AccountGroupID and General.USERNAME, passes the caller's
                // ReasonforModification rather than ADD, and leaves out DisplayOrder.
                object[,] arr =
                    {
                          {"@AccountGroupID",AccountGroupID},
                          {"@BranchID",General.BRANCHID},
                          {"@AccountGroupName",AccountGroupName},
                          {"@ShortName",ShortName},
                          {"@ParentGroupID",ParentGroupID}  ,
                          {"@Remarks",Remarks},
                          {"@Editable",Editable},
                          {"@Deletable",Deletable},
                          {"@Isprotected",Isprotected},
                          
                          {"@Common",Common},
                          {"@UserId",General.USERID},
                          {"@UserName",General.USERNAME},
                          {"@ReasonForModification",ReasonforModification},
                          {"@ArabicName",ArabicName},
                    };

               
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("ACC_InsertUpdateDeleteAccountGroups_Master", arr));
                

            }
            catch (Exception er)
            {
                return 0;
            }

        }

        public int Delete()
        {
            try
            {
                // Only the group ID and branch are sent, under the same procedure name that Save
                // and Edit use.
                object[,] arr =
                    {
                          {"@AccountGroupID",AccountGroupID},
                          {"@BranchID",General.BRANCHID},
                    };
                return Convert.ToInt32(DB.ExecuteScalar_SP("ACC_InsertUpdateDeleteAccountGroups_Master", arr));
            }
            catch (Exception er)
            {
                return 0;
            }

        }

        /// <summary>
        /// On any error the dropdown is left as it was. On success the first table is bound,
        /// showing AccountGroupName and using AccountGroupID as the value.
        /// </summary>
        public void LoadAccGroupsToDropdown(ref System.Web.UI.WebControls.DropDownList cbParentAccountGroup)
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                    };
            try
            {
                Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_Master", arr);
                {
                    if (Results.Tables.Count > 0)
                    {
                        cbParentAccountGroup.DataSource = Results.Tables[0];
                        cbParentAccountGroup.DataTextField = "AccountGroupName";
                        cbParentAccountGroup.DataValueField = "AccountGroupID";
                        cbParentAccountGroup.DataBind();
                    }


                }
            }
            catch (Exception er)
            {


            }
        }


        public void LoadAccGroupsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbParentAccountGroup)
        {
            // A branch of 0 is sent as 1, so General.BRANCHID 0 gives @BranchID 1, while 5 stays
            // 5; the web overload sends the raw value.
            long BranchId = 1;
            BranchId = General.BRANCHID;
            if (General.BRANCHID == 0)
                BranchId = 1;
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                         {"@BranchID",BranchId},
                    };
            try
            {
                Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_Master", arr);
                {
                    if (Results.Tables.Count > 0)
                    {
                        cbParentAccountGroup.DataSource = Results.Tables[0];
                        cbParentAccountGroup.DisplayMember = "AccountGroupName";
                        // Only DataSource and the two member names are set here; there is no
                        // DataBind call as in the web overload.
                        cbParentAccountGroup.ValueMember = "AccountGroupID";
                    }


                }
            }
            catch (Exception er)
            {


            }
        }



        /// <summary>
        /// There is no try block, so errors from the query reach the caller, unlike the two
        /// dropdown loaders.
        /// </summary>
        public void LoadAccGroups(ref System.Web.UI.WebControls.GridView dgv)
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                    };

            Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_Master", arr);
            {
                if (Results.Tables.Count > 0)
                {
                    dgv.DataSource = Results.Tables[0];
                    dgv.DataBind();
                }
            }

        }

        /// <summary>
        /// Same query as the web grid overload; it sets only DataSource, and exceptions propagate.
        /// </summary>
        public void LoadAccGroups(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                    };

            Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_Master", arr);
            {
                if (Results.Tables.Count > 0)
                {
                    dgv.DataSource = Results.Tables[0];
                }
            }

        }

        /// <summary>
        /// Returns the DataSet as received, without checking whether it holds any tables.
        /// </summary>
        public DataSet LoadAccGroups()
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                    };

            Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_Master", arr);

            return Results;
        }

        public DataSet SelectAccgroupforDisplayOrder()
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                    };

            Results = DB.ExecuteQuery_SP("ACC_SelectAccgroupforDisplayOrder", arr);

            return Results;
        }


        public DataSet LoadChartOfAccounts(bool ShowBalances = false)
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                          {"@ShowBalances",ShowBalances},
                    };

            Results = DB.ExecuteQuery_SP("ACC_GetChartOfAccounts", arr);

            return Results;
        }



        /// <summary>
        /// Binds like the unfiltered grid loader, but sends SearchValue to
        /// ACC_SearchAccountGroups_Master instead; exceptions are not caught.
        /// </summary>
        public void LoadAccGroups(ref System.Web.UI.WebControls.GridView dgv, string SearchValue)
        {
            DataSet Results = new DataSet();
            object[,] arr =
                    {
                          {"@BranchID",General.BRANCHID},
                          {"@SearchValue",SearchValue},
                    };

            Results = DB.ExecuteQuery_SP("ACC_SearchAccountGroups_Master", arr);
            {
                if (Results.Tables.Count > 0)
                {
                    dgv.DataSource = Results.Tables[0];
                    dgv.DataBind();
                }
            }

        }

        public DataSet LoadAccGroupsByID(long AccountGroupID)
        {
            DataSet Results = new DataSet();
            try
            {
                object[,] arr =
                   {
                          {"@AccountGroupID",AccountGroupID},
                          {"@BranchID",General.BRANCHID},
                    };

                Results = DB.ExecuteQuery_SP("ACC_SelectAccountGroups_MasterByID", arr);
                {
                    if (Results.Tables.Count > 0)
                    {
                        return Results;
                    }


                }
            }
            catch (Exception er)
            {


            }
            // Both paths return the same variable, which is the empty DataSet made at the start
            // when the query throws, so callers should check Tables.Count.
            return Results;
        }


        public long LoadAccGroupsByIDByCode(string AccGroupCode)
        {
            long retVal = 0;
            DataSet Results = new DataSet();
            try
            {
                object[,] arr =
                   {
                          {"@BranchID",General.BRANCHID},
                           {"@AccGroupCode",AccGroupCode},
                    };

                string g = "";
                // Prefixing an empty string turns the scalar into a string first. A result of 42
                // becomes "42" and yields 42, while a null result becomes "", which
                // Convert.ToInt64 rejects with a FormatException that is caught below.
                retVal = Convert.ToInt64(g+  DB.ExecuteScalar_SP("ACC_GETTAXGROUPIDBYCODE", arr));
                if (Results.Tables.Count > 0)
                    {
                        return retVal;
                    }


            }
            catch (Exception er)
            {


            }
            // Reached after a caught exception or a fall-through, so the value is either 0 or the
            // parsed ID.
            return retVal;
        }

    }
}
