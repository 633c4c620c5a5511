/*
 * Maps one company branch record onto public fields and moves it to and from the database through
 * stored procedures, each call building an Object[,] of name/value pairs for DB.ExecuteScalar_SP
 * or DB.ExecuteQuery_SP. Callers fill the fields and call Save to insert or Edit to update, while
 * Delete needs only BranchID; the loaders return DataSets or bind a grid instead of filling the
 * fields. Several methods read the session values ZenbeVia.General.USERID, COMPANYID and BRANCHID
 * rather than the instance fields, so the session must be set up first. Most methods catch
 * exceptions and turn them into 0, false or an empty DataSet, so a failure looks the same as a
 * zero or empty result.
 */
using System;
using System.Data;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General.Classes
{
    public class Branch
    {
        public long CompanyID;
        public long BranchID;
        public string BranchCode;
        public string BranchName;
        public string Address1;
        public string Address2;
        public string City;
        public string District;
        public string State;
        public string Country;
        public string PINCode;
        public string Phone;
        public string Mobile;
        public string Fax;
        public string Email;
        public string TIN;
        public string RegistrationNumber;
        public string BranchManager;
        public string Remarks;
        public string UserName;
        /// <summary>
        /// Held as plain text on the object; only Save sends it, and only after passing it through
        /// ZenbeVia.General.Encrypt.
        /// </summary>
        public string Password;
        public bool UseMainBranchInventory;
        /// <summary>
        /// The financial-year range is sent only by Save; Edit leaves these two out, as it does
        /// UserName and Password.
        /// </summary>
        public DateTime FinancialYearFrom;
        public DateTime FinancialYearTo;

        public Branch()
        {
            UseMainBranchInventory = false;
        }

        /// <summary>
        /// Sends every field except BranchID, plus the session user ID, to SPU_CompanyBranchMaster
        /// and returns the procedure's scalar as an int. Any exception, including a DBNull result
        /// that Convert.ToInt32 cannot cast, gives 0, so that 0 cannot be told apart from a
        /// procedure result of 0.
        /// </summary>
        public int Save()
        {
            try
            {
                Object[,] Params = {
                                    {"pCompanyID",CompanyID},
                                    {"pFinancialYearFrom",FinancialYearFrom},
                                    {"pFinancialYearTo",FinancialYearTo},
                                    {"pBranchCode",BranchCode},
                                    {"pBranchName",BranchName},
                                    {"pAddress1",Address1},
                                    {"pAddress2",Address2},
                                    {"pCity",City},
                                    {"pDistrict",District},
                                    {"pState",State},
                                    {"pCountry",Country},
                                    {"pPINCode",PINCode},
                                    {"pPhone",Phone},
                                    {"pMobile",Mobile},
                                    {"pFax",Fax},
                                    {"pEmail",Email},
                                    {"pTIN",TIN},
                                    {"pRegistrationNumber",RegistrationNumber},
                                    {"pBranchManager",BranchManager},
                                    {"pRemarks",Remarks},
                                    {"pUserID",ZenbeVia.General.USERID},
                                    {"pUserName",UserName},
                                    {"pPassword",ZenbeVia.General.Encrypt(Password)},
                                    {"pUseMainBranchInventory", UseMainBranchInventory}
                                   };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SPU_CompanyBranchMaster", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Updates the row picked by BranchID through SPU_CompanyBranchMasterEdit with the same
        /// address and contact fields as Save, but without financial year, user name or password;
        /// the int result and the 0-on-exception rule match Save.
        /// </summary>
        public int Edit()
        {
            try
            {
                Object[,] Params = {
                                    {"pBranchID",BranchID},
                                    {"pCompanyID",CompanyID},
                                    {"pBranchCode",BranchCode},
                                    {"pBranchName",BranchName},
                                    {"pAddress1",Address1},
                                    {"pAddress2",Address2},
                                    {"pCity",City},
                                    {"pDistrict",District},
                                    {"pState",State},
                                    {"pCountry",Country},
                                    {"pPINCode",PINCode},
                                    {"pPhone",Phone},
                                    {"pMobile",Mobile},
                                    {"pFax",Fax},
                                    {"pEmail",Email},
                                    {"pTIN",TIN},
                                    {"pRegistrationNumber",RegistrationNumber},
                                    {"pBranchManager",BranchManager},
                                    {"pRemarks",Remarks},
                                    {"pUserID",ZenbeVia.General.USERID},
                                    {"pUseMainBranchInventory", UseMainBranchInventory}
                                   };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SPU_CompanyBranchMasterEdit", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Needs only BranchID to be set; returns the procedure's scalar as an int, or 0 on any
        /// exception.
        /// </summary>
        public int Delete()
        {
            try
            {
                Object[,] Params = {
                                    {"@pBranchID",BranchID}
                                   };
                return Convert.ToInt32(DB.ExecuteScalar_SP("SPD_CompanyBranchMaster", Params));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lists the branches of the session company, ZenbeVia.General.COMPANYID rather than the
        /// CompanyID field, by binding the first result table to the grid; when no tables come back
        /// the grid keeps its old data source.
        /// </summary>
        public void LoadBranch(ref DataGridView dgv)
        {
            DataSet Ds = new DataSet();
            Object[,] Params = {
                                    {"@pCompanyID",ZenbeVia.General.COMPANYID}
                               };
            // The query runs before the try block, so an exception it throws reaches the caller;
            // only the binding step is guarded.
            Ds = DB.ExecuteQuery_SP("SPS_CompanyBranchMaster", Params);
            try
            {
                if (Ds.Tables.Count > 0)
                {
                    dgv.DataSource = Ds.Tables[0];
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Takes no parameters and catches nothing, so it returns whatever DataSet the report
        /// procedure yields and lets errors reach the caller.
        /// </summary>
        public DataSet LoadBranchForReports()
        {
            DataSet Ds = new DataSet();
            Ds = DB.ExecuteQuery_SP("SPS_CompanyBranchMasterForReports");

            return Ds;
        }

        /// <summary>
        /// The BranchID parameter shadows the field of the same name, so the field is neither read
        /// nor changed. Every path returns Ds: the procedure's DataSet when it ran, or the empty
        /// DataSet created first when the query threw, so callers should check Tables.Count before
        /// reading rows.
        /// </summary>
        public DataSet LoadBranchByID(long BranchID)
        {
            DataSet Ds = new DataSet();
            Object[,] Params = {
                                    {"pBranchID",BranchID}
                               };
            try
            {
                Ds = DB.ExecuteQuery_SP("SPS_CompanyBranchMasterByBranchID", Params);
                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }
            }
            catch (Exception)
            {
                return Ds;
            }
            return Ds;
        }

        /// <summary>
        /// Parses the scalar through its string form, so a result of 12 becomes "12" and then 12. A
        /// null result makes ToString throw and a non-numeric one makes Parse throw, and both give
        /// 0; the CompanyID argument shadows the field.
        /// </summary>
        public Int64 GetNextBranchCode(Int64 CompanyID)
        {
            try
            {
                Object[,] Params = {
                                    {"@pCompanyID",CompanyID}
                                   };
                return Int64.Parse(DB.ExecuteScalar_SP("SPS_CompanyBranchMasterNewCode", Params).ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Works on the session branch ZenbeVia.General.BRANCHID, not the BranchID field, and
        /// returns true only when the scalar converts to a number above 0; a result of 0 or below,
        /// or any exception, gives false.
        /// </summary>
        public bool UpdateSettingsDoneStatus()
        {
            try
            {
                Object[,] Params = {
                                    {"pBranchID", ZenbeVia.General.BRANCHID}
                                   };
                if (Convert.ToInt32(DB.ExecuteScalar_SP("SPU_CompanyBranchMasterSettingsDone", Params)) > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the procedure's DataSet, or the empty DataSet created first if the query throws.
        /// </summary>
        public DataSet SelectAllBranch()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = DB.ExecuteQuery_SP("SPS_CompanyBranchForBranchClose");
            }
            catch (Exception)
            {

            }
            return ds;
        }

        /// <summary>
        /// Checks the session branch against TransDate: at least one row in the first result table
        /// gives true, none gives false.
        /// </summary>
        public bool CheckLoginFinancialYearStatus (DateTime TransDate)
        {
            DataSet dsRes = new DataSet();
            try
            {
                // TransDate.Date drops the time of day, so 14:30 on a given day is sent as
                // midnight of that day.
                Object[,] pParam = 
                                {
                                    { "pBranchID", ZenbeVia.General.BRANCHID},
                                    { "pTransDate", TransDate.Date }
                                };
                dsRes = DB.ExecuteQuery_SP("SPS_CompanyBranchMaster_CheckLoginFinancialYearStatus", pParam);
                // A result with no tables makes Tables[0] throw, which the catch also turns into
                // false.
                if (dsRes.Tables[0].Rows.Count == 0) return false;

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
