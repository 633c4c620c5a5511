/*
 * Reads and writes account ledger data. Each method builds an object[,] of parameter-name/value
 * pairs, which always includes a branch, and hands it with a fixed IFS_ or ACC_ name to
 * DB.ExecuteScalar_SP or DB.ExecuteQuery_SP. Save, Edit and Delete send the public fields as one
 * ledger record. The Load and Select methods either return the DataSet or bind its first table to
 * a web GridView or DropDownList, or to a DataGridView or ComboBox. The Is, Check and Get methods
 * turn a scalar or first cell into a bool, a number or a Dr/Cr string. The only state kept between
 * calls, apart from the fields, is the DtLedgerCodes cache used by GetLedgerIdByLedgerCode. Most
 * methods catch every exception and fall back to 0, false, true, an empty DataSet or an untouched
 * control, so failures reach callers only through those values.
 */
using System;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;
using System.Web.UI.WebControls;

namespace CydaVo.Masters
{
    /// <summary>
    /// An instance holds one ledger in public fields for Save, Edit and Delete. Every other method
    /// works only from its arguments and General, apart from DtLedgerCodes. One instance can
    /// therefore serve many unrelated lookups.
    /// </summary>
    public class AccountLedgers
    {
        #region "CONSTRUCTOR"
        /// <summary>
        /// DtLedgerCodes starts as an empty table, not null, so GetLedgerIdByLedgerCode can test
        /// its row count straight away. The string fields other than ArabicName stay null and go
        /// into the parameter arrays as null unless the caller fills them.
        /// </summary>
        public AccountLedgers()
        {
            #region "OBJECT VERIABLE"
            ArabicName = "";
            IsCostCentreApplicable = false;
            DtLedgerCodes = new System.Data.DataTable();
            #endregion
        }
        #endregion

        #region "OBJECT VARIABLES"
        /// <summary>
        /// Field Type String
        /// </summary>
        public string LedgerName;
        /// <summary>
        /// Field Type String
        /// </summary>
        public string LedgerCode;
        /// <summary>
        /// Field Type String
        /// </summary>
        public string AliasName;
        /// <summary>
        /// Field Type String
        /// </summary>
        public string remarks;
        /// <summary>
        /// Field Type String
        /// </summary>
        public string ArabicName;
        /// <summary>
        /// Field Type Long
        /// </summary>
        public long AccGroupID;
        /// <summary>
        /// Field Type Long
        /// </summary>
        public long AccTransactionID;
        /// <summary>
        /// Field Type Long
        /// </summary>
        public long LedgerID;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool Editable;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool Deletable;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool IsBillwiseApplicable;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool IsIncomeLedger;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool IsActive;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool Isprotected;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool IsCommon;
        /// <summary>
        /// Field Type bool
        /// </summary>
        public bool IsCostCentreApplicable;

        /// <summary>
        /// Cached copy of the ACC_LoadAccountLedgersToDropDown result for the branch, filled by
        /// LoadLedgerCode. Having no rows is what marks it as not loaded, so a branch whose result
        /// has no rows is queried again on every lookup.
        /// </summary>
        System.Data.DataTable DtLedgerCodes;
        #endregion

        #region "CLASSMEATHODS"
        /// <summary>
        /// This Metod is ued to save the current AccLedgers
        /// </summary>
        /// <returns>Returns Long Type.This represents the saved LedgerID</returns>
        public long Save()
        {
            // Save writes nothing and returns 0 only when all of these hold: the branch is above
            // 1, MaintainSynchronization is on, IsSyncServerDB is false, and SyncMethod is exactly
            // "R" or "Replication". For example, branch 2 with "Replication" returns 0. Branch 1,
            // or SyncMethod "replication" in lower case, goes on to the insert, because ==
            // compares case-sensitively.
            if (General.BRANCHID > 1)
            {
                if (Settings.MainSettings.MaintainSynchronization && !General.IsSyncServerDB)
                {
                    if (Settings.MainSettings.SyncMethod == "R" || Settings.MainSettings.SyncMethod == "Replication")
                    { return 0; }
                }
            }
            #region "SAVEACCLEDGERS"
            try
            {
                // Sends every public field except LedgerID, plus the branch and General.USERID.
                // Two names, @AccTransactionID and @IsCostCentreApplicable, do not follow the @p
                // prefix the rest use, so copy them exactly as written rather than by the pattern.
                object[,] values = {   {"@pBranchID",General.BRANCHID},
			              {"@pLedgerName",LedgerName},
                                        {"@pAccGroupID",AccGroupID},
						  {"@pLedgerCode",LedgerCode},
						  {"@pAliasName",AliasName},
						  {"@pEditable",Editable},	
						  {"@pIsBillwiseApplicable",IsBillwiseApplicable},
						  {"@pDeletable",Deletable},
						  {"@pRemarks",remarks},
						  {"@pIsIncomeLedger",IsIncomeLedger},	
						  {"@pIsActive",IsActive},
						  {"@pUserID",General.USERID},
						  {"@pIsProtected",Isprotected},	
						  {"@pIsCommon",IsCommon},
                        {"@AccTransactionID",AccTransactionID},	
						  {"@IsCostCentreApplicable",IsCostCentreApplicable},		
						  {"@pArabicName",ArabicName}	,
					   };
                // The scalar is turned into text and parsed as a long, which becomes the returned
                // LedgerID. A null scalar makes ToString throw, and text such as "abc" makes
                // long.Parse throw; both end in the catch.
                return long.Parse(DB.ExecuteScalar_SP("IFS_InsertAccountLedgers", values).ToString());
            }
            catch (Exception)
            {
                // The same 0 also comes from the sync guard above, so a caller cannot tell a
                // blocked save from a failed one by the result.
                return 0;
            }
            #endregion
        }
        /// <summary>
        /// This Metod is ued to update the current AccLedgers
        /// </summary>
        /// <returns>Returns Long Type.This represents the updated LedgerID </returns>
        public long Edit()
        {
            #region "UPDATEACCLEDGERS"
            try
            {
                // Same field set as Save, with @pLedgerID first, so LedgerID must already hold the
                // record being changed. The result is parsed the same way, and any exception again
                // gives 0.
                object[,] values = {   
                                        {"@pLedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID},
			                              {"@pLedgerName",LedgerName},
                                        {"@pAccGroupID",AccGroupID},
						  {"@pLedgerCode",LedgerCode},
						  {"@pAliasName",AliasName},
						  {"@pEditable",Editable},	
						  {"@pIsBillwiseApplicable",IsBillwiseApplicable},
						  {"@pDeletable",Deletable},
						  {"@pRemarks",remarks},
						  {"@pIsIncomeLedger",IsIncomeLedger},	
						  {"@pIsActive",IsActive},
						  {"@pUserID",General.USERID},
						  {"@pIsProtected",Isprotected},	
						  {"@pIsCommon",IsCommon},
                        {"@AccTransactionID",AccTransactionID},
						  {"@IsCostCentreApplicable",IsCostCentreApplicable},
						  {"@pArabicName",ArabicName}		
					}; return long.Parse(DB.ExecuteScalar_SP("IFS_UpdateAccountLedgers", values).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
            #endregion
        }
        /// <summary>
        /// This method is used to update the master log udid for like balance sheet etc
        /// </summary>
        /// <param name="LedgerID">Ledger id</param>
        /// <param name="AccTransactionID">Trans id</param>
        public long UpdateAccLedgersTrasMasterID(long LedgerID, long AccTransactionID)
        {
            #region "UPDATETRNASID"
            try
            {
                // The parameters hide the fields of the same names, so this.LedgerID and
                // this.AccTransactionID are neither read nor changed. The transaction ID goes out
                // as @IntAccTransactionID, not the @AccTransactionID name used by Save and Edit.
                object[,] values = {   
                                        {"@pLedgerID",LedgerID},
                                        {"@IntAccTransactionID",AccTransactionID},
                                        {"@pBranchID",General.BRANCHID}
					           };
                return long.Parse(DB.ExecuteScalar_SP("IFS_UpdateAccLedgerTransIdforMasterTrans", values).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
            #endregion
        }
        /// <summary>
        /// this method is used to delete the current accountledger
        /// </summary>
        /// <returns>Retruns int type.this represents function execution  status</returns>
        public int Delete()
        {
            #region "DELETEACCLEDGERS"
            try
            {
                // The row is identified only by LedgerID and branch. Convert.ToInt32 turns a null
                // scalar into 0, and any exception also returns 0. A 0 result therefore means
                // either nothing came back or the call failed.
                object[,] values = {
                     			{"@pLedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID}      
					};
                return Convert.ToInt32(DB.ExecuteScalar_SP("IFS_DeleteAccountLedgers", values));
            }
            catch (Exception)
            {
                return 0;
            }
            #endregion
        }
        /// <summary>
        ///  this method is used to load the AccountLedgers in GridView
        /// </summary>
        /// <param name="dgv">Reference to GridView</param>
        public void LoadAccLedgers(ref GridView dgv)
        {
            #region "LOADALL"
            // There is no try here, so an exception from the call reaches the caller. When no
            // tables come back the grid keeps its old data. Otherwise the first table is bound and
            // DataBind is called, which a web GridView needs before it renders rows.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				     };
            DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgers", values);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
                dgv.DataBind();
            }
            #endregion
        }
        /// <summary>
        /// this method is used to show the AccountLedgers in DataGridview
        /// </summary>
        /// <param name="dgv">Reference to the DataGridview</param>
        public void LoadAccLedgers(ref DataGridView dgv)
        {
            #region "LOADINGRID"
            // Uses ACC_LoadAccountLedgersGrid instead of the IFS_ name used by the web overload.
            // It only sets DataSource and makes no DataBind call.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				     };
            DS = DB.ExecuteQuery_SP("ACC_LoadAccountLedgersGrid", values);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
            }
            #endregion
        }
        /// <summary>
        /// this method is used to load the current AccountLedgers
        /// </summary>
        /// <returns>Returns DataSet.This Collect the dataFrom the database</returns>
        public DataSet LoadAccLedgers()
        {
            #region "LOADALLDATASET"
            // Returns the DataSet as it comes, with no table check and no try, so callers must
            // check Tables.Count and handle exceptions themselves.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				     };
            DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgers", values);
            return DS;
            #endregion
        }
        public DataSet SelectLedgerDetailsByCode(string LedgerCode)
        {
            #region "LOADALLDATASET"
            // Any exception is swallowed and the fresh empty DataSet is returned. An empty Tables
            // collection can mean no result or a failure.
            DataSet DS = new DataSet();
            try
            {
                object[,] values = {  
                                   {"@pBranchID",General.BRANCHID},
                                   {"@pLedgerCode",LedgerCode}
				     };
                DS = DB.ExecuteQuery_SP("IFS_GetLedgerDetailsByLedgerCode", values);
            }
            catch (Exception)
            {
            }
            return DS;
            #endregion
        }
        /// <summary>
        ///  this method is usedto select the Account Ledgers based on Search Pattern in Gridview
        /// </summary>
        /// <param name="dgv">Reference to Gridview</param>
        /// <param name="SearchValue">String Search Pattern</param>
        public void LoadAccLedgers(ref GridView dgv, string SearchValue)
        {
            #region "LOADBYSEARCH"
            // Same name as the unfiltered web load, with @pLedgerName added to carry the search
            // text. Like that overload it has no try, so exceptions reach the caller.
            DataSet DS = new DataSet();
            object[,] values = { 
                                   {"@pBranchID",General.BRANCHID},
                                  {"@pLedgerName",SearchValue} 
				     };
            DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgers", values);
            if (DS.Tables.Count > 0)
            {
                dgv.DataSource = DS.Tables[0];
                dgv.DataBind();
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the current AccLedgers
        /// </summary>
        /// <param name="LedgerID">current Ledger</param>
        /// <returns>Returns DataSet.This Collect the dataFrom the database</returns>
        public DataSet LoadAccLedgersByID(long LedgerID)
        {
            #region "LOADALLBYID"
            // Every path returns DS, so the table check and the catch do not change the result.
            // After a failure the result is the empty DataSet created here.
            DataSet DS = new DataSet();
            try
            {
                object[,] values = {  
                                   {"@pLedgerID",LedgerID},
                                   {"@pBranchID",General.BRANCHID}                        
				     };
                DS = DB.ExecuteQuery_SP("IFS_GetAllAccountLedgersByIDAndBranchID", values);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
            }
            catch (Exception)
            {
                return DS;
            }
            return DS;
            #endregion
        }
        public DataSet SelectLedgerDetails()
        {
            #region "LOADALLBYID"
            // Same shape as LoadAccLedgersByID but sends only the branch. An empty DataSet comes
            // back on any exception.
            DataSet DS = new DataSet();
            try
            {
                object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				     };
                DS = DB.ExecuteQuery_SP("IFS_GetLedgerNameDetails", values);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
            }
            catch (Exception)
            {
                return DS;
            }
            return DS;
            #endregion
        }
        public DataSet SelectPartyBankNames(long LedgerID)
        {
            #region "LOADALLBYID"
            // Same pattern again, sending the branch and the ledger. A caller must check
            // Tables.Count before reading the first table.
            DataSet DS = new DataSet();
            try
            {
                object[,] values = {  
                                   {"@pBranchID",General.BRANCHID},
                                 {"@pLedgerID",LedgerID} 
				     };
                DS = DB.ExecuteQuery_SP("ACC_GetAccountGroupIfBnkNames", values);
                if (DS.Tables.Count > 0)
                {
                    return DS;
                }
            }
            catch (Exception)
            {
                return DS;
            }
            return DS;
            #endregion
        }
        /// <summary>
        /// this method is used to  load the AccountLedgers to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        /// <param name="AccType">Account Type</param>
        public void LoadAccLedgersToDropdown(ref DropDownList cbtAccountLedgers, string AccType, long ledgerID)
        {
            #region "LOADTODROPDOWN"
            DataSet DS = new DataSet();
            // The first table must have LedgerName and LedgerID columns, which become the item
            // text and value. DataBind then fills the list. Any exception during the call or the
            // binding is ignored.
            object[,] values = {
                                   {"@pBranchID",General.BRANCHID},
					                    {"@pAccType",AccType},
                                                 {"@pLedgerID",ledgerID}                    
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the AccountLedgers to Dropdown Control
        /// </summary>
        /// <param name="AccType">Account Type</param>
        /// <param name="ledgerID">Ledger Id</param>
        public DataSet LoadAccLedgersToDropdown(string AccType, long ledgerID)
        {
            #region "LOADTODROPDOWN"
            // Uses the name ACC_LedgerToDropdown, which differs from the one the control-filling
            // overloads use. It returns the DataSet, which is still empty if the call threw.
            DataSet DS = new DataSet();
            object[,] values = {
                                   {"@pBranchID",General.BRANCHID},
					   {"@pAccType",AccType},
                       {"@pLedgerID",ledgerID}                    
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("ACC_LedgerToDropdown", values);
                return DS;
            }
            catch (Exception)
            {
                return DS;
            }
            #endregion
        }
        /// <summary>
        /// this methods used to Dispaly AccountLedgers to Dropdown
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown control</param>
        public void LoadAccLedgerCodeToDropdown(ref DropDownList cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNCODE"
            DataSet DS = new DataSet();
            // Sends only the branch to the same name the other dropdown loaders call with
            // @pAccType and @pLedgerID as well. It shows LedgerCode as the item text instead of
            // LedgerName.
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerCode";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this methods used to Dispaly AccountLedgers to Grid with Search Pattern
        /// </summary>
        /// <param name="dgv">Reference to DataGridView</param>
        /// <param name="SearchWord">Search Pattern</param>
        /// <param name="AccType">Account Type</param>
        /// <param name="ledgerID">Ledger id</param>
        public void LoadAccLedgersToSearchGrid(ref DataGridView dgv, string SearchWord, string AccType, long ledgerID)
        {
            DataSet DS = new DataSet();
            // The search word, account type and ledger go to ACC_LoadAccountLedgersToDropDown.
            // LoadLedgerCode calls that same name with the branch alone.
            object[,] values = {  
                                {"@pBranchID",General.BRANCHID},
					             {"@pSearchWord",SearchWord},
					             {"@pAccType",AccType},
                                                 {"@pLedgerID",ledgerID}                     
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("ACC_LoadAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    dgv.DataSource = DS.Tables[0];
                    // These column settings run after DataSource is already set and expect columns
                    // named LedgerID, LedgerCode and LedgerName. An exception here is caught,
                    // leaving the grid bound with only the settings made before it.
                    dgv.Columns["LedgerID"].Visible = false;
                    dgv.Columns["LedgerCode"].Width = 80;
                    dgv.Columns["LedgerName"].Width = 160;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// this method is used to  load the AccountLedgers to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        /// <param name="AccType">Account Type</param>
        public void LoadAccLedgersToDropdown(ref ComboBox cbtAccountLedgers, string AccType, long ledgerID)
        {
            // A branch of 0 is sent as 1: General.BRANCHID 0 sends 1, and 4 sends 4. The starting
            // value of 1 is always overwritten on the next line. This is the only loader in the
            // class that remaps the branch.
            long BranchID = 1;
            BranchID = General.BRANCHID;
            if (General.BRANCHID == 0)
                BranchID = 1;
            DataSet DS = new DataSet();
            object[,] values = {
                                   {"@pBranchID",BranchID},
					                    {"@pAccType",AccType},
                                                 {"@pLedgerID",ledgerID}                     
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// this method is used to  load the AccountLedgerCode to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        /// <param name="AccType">Account Type</param>
        public void LoadAccLedgerCodesToDropdown(ref ComboBox cbtAccountLedgers, string AccType, long ledgerID)
        {
            // Same name and parameters as the ComboBox name loader, but it shows LedgerCode. It
            // also passes General.BRANCHID unchanged, including 0.
            DataSet DS = new DataSet();
            object[,] values = {
                                   {"@pBranchID",General.BRANCHID},
					   {"@pAccType",AccType},
                       {"@pLedgerID",ledgerID}                
				};
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerCode";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// this method is used to  load the CustomerAccountLedgers based on Account Group named 'Customers' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        public void LoadCustomerAccLedgersToDropdown(ref DropDownList cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNCUSTOMERS"
            // The customer list sends only the branch. It binds LedgerName as text and LedgerID as
            // value, and ignores any exception.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadCustomerAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this methods is used to  load the CustomerAccountLedgers based on Account Group named 'Customers' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown contol</param>
        public void LoadCustomerAccLedgersToDropdown(ref ComboBox cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNCUSTOMERS"
            // The ComboBox counterpart sets DisplayMember and ValueMember instead of DataTextField
            // and DataValueField, and has no DataBind call.
            DataSet DS = new DataSet();
            object[,] values = { 
                                   {"@pBranchID",General.BRANCHID}                        
				     };
            try
            {
                // Calls the customer procedure with only the branch, like the DropDownList
                // overload.
                DS = DB.ExecuteQuery_SP("IFS_LoadCustomerAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the SupplierAccountLedgers based on Account Group named 'Suppliers' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        public void LoadSupplierAccLedgersToDropdown(ref DropDownList cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNSUPPLIERS"
            // Mirrors the customer DropDownList loader; the only difference is the name passed.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                         
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadSupplierAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the SupplierAccountLedgers based on Account Group named 'Suppliers' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown contol</param>
        public void LoadSupplierAccLedgersToDropdown(ref ComboBox cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNSUPPLIERS"
            // ComboBox counterpart of the supplier loader, bound through DisplayMember and
            // ValueMember without DataBind.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadSupplierAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the RefralAgentAccountLedgers based on Account Group named 'Referal Agents' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown object</param>
        public void LoadReferalAgentsAccLedgersToDropdown(ref DropDownList cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNREFERALAGENTS"
            // Mirrors the customer and supplier DropDownList loaders with its own name; failures
            // are ignored in the same way.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                       
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadReferalAgentsAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  load the RefralAgentAccountLedgers based on Account Group named 'Referal Agents' to Dropdown Control
        /// </summary>
        /// <param name="cbtAccountLedgers">Reference to Dropdown contol</param>
        public void LoadReferalAgentsAccLedgersToDropdown(ref ComboBox cbtAccountLedgers)
        {
            #region "LOADTODROPDOWNREFERALAGENTS"
            // ComboBox counterpart of the referral agent loader, bound through DisplayMember and
            // ValueMember.
            DataSet DS = new DataSet();
            object[,] values = {  
                                   {"@pBranchID",General.BRANCHID}                        
				    };
            try
            {
                DS = DB.ExecuteQuery_SP("IFS_LoadReferalAgentsAccountLedgersToDropDown", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
            #endregion
        }
        /// <summary>
        ///this method is used to  Generate The Next Ledger Code
        /// </summary>
        /// <returns>retruns long type</returns>
        public long GetNextLedgerCode()
        {
            #region "NEXTLEDGERCODE"
            try
            {
                // The scalar is parsed as a long and returned. 0 is also what any failure returns,
                // including a null scalar or text that is not a number.
                object[,] values = {
                                   {"@pBranchID",General.BRANCHID}                     
				    };
                return long.Parse(DB.ExecuteScalar_SP("IFS_GetNextLedgerCode", values).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  Check Ledger Code is Available or not
        /// </summary>
        /// <param name="LedgerCode">Ledger Code string</param>
        /// <returns>retruns bool type</returns>
        public bool IsLedgerCodeExist(string LedgerCode)
        {
            #region "LEDGERCODEUNIQUE"
            try
            {
                object[,] values = {
                                   	{"@pBranchID",General.BRANCHID},
                                       {"@pLedgerCode",LedgerCode}          
				    };
                // A count above zero means the code is taken, so "1" gives true and "0" gives
                // false. If the call throws or the text is not an integer, the catch returns true.
                // A check that cannot run therefore reads as "code exists".
                if (int.Parse(DB.ExecuteScalar_SP("IFS_CheckLedgerCodeExistOrNot", values).ToString()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }
            #endregion
        }
        /// <summary>
        /// this method is used to  Check Ledger Name is Available or not
        /// </summary>
        /// <param name="ledgerName">ledgerName string</param>
        /// <returns>retruns bool type, return type </returns>
        public bool IsLedgerNameExist(string ledgerName)
        {
            #region "LEDGERNAMEUNIQUE"
            try
            {
                object[,] values = {
                                   	{"@pBranchID",General.BRANCHID},
                                       {"@pLedgerName",ledgerName}       
				    };
                // Same rule as IsLedgerCodeExist, using the ACC_ name and @pLedgerName. A count
                // above zero, or any failure, returns true.
                if (int.Parse(DB.ExecuteScalar_SP("ACC_CheckLedgerNameExistOrNot", values).ToString()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return true;
            }
            #endregion
        }

        /// <summary>
        /// this method is used to  Check Ledger is Billwise Applicable or not
        /// </summary>
        /// <param name="LedgerID">LedgerID string</param>
        /// <returns>retruns bool type, return type </returns>
        public bool IsLedgerBillwiseApplicable(string LedgerID)
        {
            #region "LEDGERNAMEUNIQUE"
            try
            {
                object[,] values = {
                                   	{"@pBranchID",General.BRANCHID},
                                       {"@pLedgerID",LedgerID}       
				    };
                // LedgerID arrives as a string and is sent as given. The scalar is read through
                // Convert.ToBoolean, which accepts "True" or "False" in any letter case. A value
                // such as "1" throws FormatException and, like any other failure, returns true.
                return Convert.ToBoolean(DB.ExecuteScalar_SP("IFS_CheckLedgerIsBillwiseApplicable", values).ToString());
            }
            catch (Exception)
            {
                return true;
            }
            #endregion
        }
        /// <summary>
        /// To check if an account group is nature of income
        /// </summary>
        /// <param name="accGrpID">AccountGroupId</param>
        public int SelectisCrForCombo(long accGrpID)
        {
            try
            {
                object[,] values = {
                                        {"@pAccGroupID",accGrpID},
                                        {"@pBranchID",General.BRANCHID}   };
                // The scalar is parsed as an int. A failure returns 0, the same value a real 0
                // result gives.
                return int.Parse(DB.ExecuteScalar_SP("ACC_CheckisCrForCombo", values).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }
        public void LoadDutiesAndTaxes(ref DropDownList cbtAccountLedgers, string Type)
        {
            DataSet DS = new DataSet();
            try
            {
                // The type goes out as @Type, without the @p prefix. The first table is bound with
                // LedgerName as text and LedgerID as value, and any exception is ignored.
                object[,] values = {
                                       {"@Type",Type},
                                       {"@pBranchID",General.BRANCHID} };
                DS = DB.ExecuteQuery_SP("ACC_LoadDutiesAndTaxOnAccheads", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DataTextField = "LedgerName";
                    cbtAccountLedgers.DataValueField = "LedgerID";
                    cbtAccountLedgers.DataBind();
                }
            }
            catch (Exception)
            {
            }
        }
        public void LoadDutiesAndTaxes(ref ComboBox cbtAccountLedgers, string Type)
        {
            DataSet DS = new DataSet();
            try
            {
                // ComboBox version of the same query, bound through DisplayMember and ValueMember
                // without DataBind.
                object[,] values = {
                                       {"@Type",Type},
                                       {"@pBranchID",General.BRANCHID} };
                DS = DB.ExecuteQuery_SP("ACC_LoadDutiesAndTaxOnAccheads", values);
                if (DS.Tables.Count > 0)
                {
                    cbtAccountLedgers.DataSource = DS.Tables[0];
                    cbtAccountLedgers.DisplayMember = "LedgerName";
                    cbtAccountLedgers.ValueMember = "LedgerID";
                }
            }
            catch (Exception)
            {
            }
        }
        public void LoadLedgerCode()
        {
            DataSet DS = new DataSet();
            object[,] values = {
                                   {"@pBranchID",General.BRANCHID}                        
			     };
            // There is no try and no table check, so zero tables makes Tables[0] throw to the
            // caller. The assignment replaces the cache, so calling this directly refreshes
            // DtLedgerCodes.
            DS = DB.ExecuteQuery_SP("ACC_LoadAccountLedgersToDropDown", values);
            DtLedgerCodes = DS.Tables[0];
        }
        public long GetLedgerIdByLedgerCode(string LedgerCode)
        {
            long LedgerID = 0;
            DataView DV = new DataView();
            try
            {
                // Loads only while the cache has no rows. Once filled it is reused for the life of
                // this instance, so ledgers added after the load are not found until
                // LoadLedgerCode runs again.
                if (DtLedgerCodes.Rows.Count == 0)
                    LoadLedgerCode();
                DV = DtLedgerCodes.DefaultView;
                // Single quotes are doubled for the filter syntax, so O'K becomes 'O''K', and null
                // is matched as empty text. ISNULL(IsActive,'True') counts rows with no IsActive
                // value as active. The filter is set on the table's DefaultView, so it stays on
                // that view after the call.
                DV.RowFilter = "LedgerCode='" + (LedgerCode ?? "").Replace("'", "''") + "' and ISNUll(IsActive,'True')='True'";
                DataTable dt = DV.ToTable();
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is used. Its LedgerID is read as text and passed
                    // through General.Val before conversion. Any exception, including one from
                    // LoadLedgerCode, leaves the result at 0.
                    LedgerID = Convert.ToInt64(General.Val(dt.Rows[0]["LedgerID"].ToString()));
                }
            }
            catch (Exception)
            {
            }
            return LedgerID;
        }
        public double GetLedgerBalance(long LedgerID)
        {
            double strBalance = 0;
            try
            {
                object[,] values = {
                                    	{"@pLedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID} };
                DataSet DS = DB.ExecuteQuery_SP("IFS_GetAccountLedgerBalanceAsOnDateFn", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        public double GetPrevoiusDayLedgerBalance(long LedgerID, DateTime TDate)
        {
            double strBalance = 0;
            try
            {
                object[,] values = {
                                    {"@pLedgerID",LedgerID},
                                    {"@pBranchID",General.BRANCHID},
                                    {"@TDate",TDate} };
                // Same first-cell read and 0 fallback as GetLedgerBalance, with TDate sent as
                // given.
                DataSet DS = DB.ExecuteQuery_SP("ACC_GetAccountLedgerBalancePrevDay", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        /// <summary>
        /// A call with only a ledger and a date binds to the two-parameter GetLedgerBalance further
        /// down, because C# prefers the candidate that needs no default value. This version runs
        /// only when CheqStatus is passed explicitly, e.g. GetLedgerBalance(id, d, "A").
        /// </summary>
        public double GetLedgerBalance(long LedgerID, DateTime AsOnDate, string CheqStatus = "A")
        {
            double strBalance = 0;
            try
            {
                object[,] values = {
                                    	{"@pLedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID},
                                          {"@pAsOnDate",AsOnDate},
                                          {"@ChequeStatus",CheqStatus}};
                DataSet DS = DB.ExecuteQuery_SP("ACC_GetAvailableBalanceForaLedger", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        public double GetPartiesDueBalanceUsingCreditDays(long LedgerID)
        {
            double strBalance = 0;
            try
            {
                object[,] values = {
                                       {"@pBranchID",General.BRANCHID},
                                    	{"@pLedgerID",LedgerID}};
                // Same first-cell read as the other balance methods. No row, a DBNull cell or any
                // exception gives 0.
                DataSet DS = DB.ExecuteQuery_SP("IFS_PartiesDueAmountLedgerAsOnCreditDays", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        public double GetLedgerBalanceWithoutAVoucherNumber(long LedgerID, string VoucherType, long VoucherNumber, string VoucherPrefix)
        {
            double strBalance = 0;
            try
            {
                // Besides the voucher type, number and prefix, it sends General.FINANCIALYEARID,
                // so the result follows the current financial year setting. Most names here drop
                // the @p prefix, for example @LedgerID.
                object[,] values = {
                                    {"@LedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID},
                                    	{"@VoucherType",VoucherType},
                                        {"@VoucherNumber",VoucherNumber},
                                      {"@FinancialYearID",General.FINANCIALYEARID},      {"@VoucherPrefix",VoucherPrefix} };
                DataSet DS = DB.ExecuteQuery_SP("ACC_GetBalanceWithoutAVoucherNumber", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        public bool IsCashInHandLedger(long LedgerID)
        {
            bool chk = false;

            try
            {
                object[,] values = {
			                             {"@pBranchID",General.BRANCHID},
							             {"@pLedgerID",LedgerID}	};
                // Convert.ToInt32 turns a null scalar into 0, which reads as false. A DBNull or
                // non-numeric scalar throws, and that also leaves false.
                int chkCount = Convert.ToInt32(DB.ExecuteScalar_SP("ACC_CheckLedgerIsUnderCashInHand", values));
                if (chkCount > 0) chk = true;
            }
            catch (Exception)
            {
            }
            return chk;
        }
        public double GetLedgerBalance(long LedgerID, DateTime AsOnDate)
        {
            double strBalance = 0;
            try
            {
                // This is the overload a two-argument call reaches. It sends @AsOnDate, not the
                // @pAsOnDate of the CheqStatus overload, and adds @pProjectID.
                object[,] values = {
                                    	{"@pLedgerID",LedgerID},
                                        {"@pBranchID",General.BRANCHID},
                                        {"@AsOnDate",AsOnDate},
                                        {"@pProjectID",""}
                                  };
                DataSet DS = DB.ExecuteQuery_SP("IFS_GetAccountLedgerBalanceForVoucher", values);
                strBalance = Convert.ToDouble(DS.Tables[0].Rows[0][0]);
            }
            catch (Exception)
            {
            }
            return strBalance;

        }
        public string GetLedgerBalanceString(long LedgerID)
        {
            string strBalanceText = "";
            try
            {
                // The sign picks the side: -250.5 gives "Cr: 250.5 ", and 250.5 or 0 gives "Dr:
                // 250.5 " or "Dr: 0 ", always with a trailing space. GetLedgerBalance already
                // returns 0 on failure, so a failed lookup shows "Dr: 0 " rather than an empty
                // result. The number is formatted with the current culture.
                double strBalance = GetLedgerBalance(LedgerID);
                if (strBalance < 0)
                {
                    strBalanceText = "Cr: " + System.Math.Abs(strBalance).ToString() + " ";
                }
                else
                {
                    strBalanceText = "Dr: " + System.Math.Abs(strBalance).ToString() + " ";
                }
            }
            catch (Exception)
            {
            }
            return strBalanceText;

        }
        public int GetPartyPriceCategoryID(long LedgerID)
        {
            int PriceCatID = 0;
            try
            {
                object[,] values = {
			                             {"@pBranchID",General.BRANCHID},
							             {"@pLedgerID",LedgerID}	
                    };
                // A null scalar converts to 0, and any exception also leaves 0, so 0 covers both
                // "no category" and failure.
                PriceCatID = Convert.ToInt32(DB.ExecuteScalar_SP("ACC_GetLedgerPriceListNameCombo", values));
            }
            catch (Exception)
            {
            }
            return PriceCatID;
        }
        public bool CheckIsLedgerUnderCashOrBank(long LedgerID)
        {
            bool chk = false;

            try
            {
                object[,] values = {
			                             {"@pBranchID",General.BRANCHID},
							             {"@pLedgerID",LedgerID}	};
                // A count above zero means true. A null scalar converts to 0 and reads as false,
                // and exceptions also leave false.
                int chkCount = Convert.ToInt32(DB.ExecuteScalar_SP("ACC_GetBankCashLedgerByLedgerIDComboBox", values));
                if (chkCount > 0) chk = true;
            }
            catch (Exception)
            {
            }
            return chk;
        }
        public bool CheckIsLedgerUnderBank(long LedgerID)
        {
            // Delegates directly, so CheckIsLedgerUnderBank and IsBankLedger always return the
            // same result.
            return IsBankLedger(LedgerID);
        }
        public bool IsBankLedger(long LedgerID)
        {
            bool chk = false;
            try
            {
                object[,] values = {
			                             {"@pBranchID",General.BRANCHID},
							             {"@pLedgerID",LedgerID}	};
                // Same count rule as the other checks: above zero is true, and a null scalar, a
                // failed conversion or any exception gives false.
                int chkCount = Convert.ToInt32(DB.ExecuteScalar_SP("ACC_CheckIsLedgerisBankThrough", values));
                if (chkCount > 0) chk = true;
            }
            catch (Exception)
            {
            }
            return chk;
        }
        public bool CheckIsCostCentreApplicable(long LedgerID)
        {
            bool chk = false;
            try
            {
                DataSet ds = new DataSet();
                object[,] values = {
                                 {"@pBranchID",General.BRANCHID},
                                 {"@pLedgerID",LedgerID}};
                ds = DB.ExecuteQuery_SP("ACC_CheckIsCostCentreApplicable", values);
                // Reads the IsCostCentreApplicable column of the first row as text. A DBNull cell
                // turns into text that Convert.ToBoolean rejects, so it gives false, like a
                // missing row, a missing column or any other exception.
                chk = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCostCentreApplicable"].ToString());
            }
            catch (Exception)
            {
                chk = false;
            }
            return chk;

        }
        #endregion
    }
}
