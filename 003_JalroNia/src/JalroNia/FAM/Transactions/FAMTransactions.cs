/*
 * Stores and reads asset depreciation vouchers through stored procedures, with a header record in
 * FAMDepreciationTransactionMaster and one record per asset in FAMDepreciationTransactionDetails.
 * Each Save packs the public fields, plus the branch and user from ZenbeVia.General, into a
 * name/value array for ZenbeVia.DB.ExecuteScalar_SP. It returns the scalar as an id. Each detail
 * row carries a master id in DepreciationTransMasterID and is sent by its own call. Delete and
 * LoadDepreciationTransactions take their keys as arguments rather than from the object's fields.
 */
using DevExpress.XtraPrinting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;


namespace JalroNia.FAM.Transactions
{
    /// <summary>
    /// Holds the header of one depreciation voucher, with its period, ledgers, totals and linked
    /// accounting transaction id.
    /// </summary>
    public class FAMDepreciationTransactionMaster
    {
        //Parameters
        public long DepreciationTransMasterID, OldDepreciationTransMasterID;
        public string VoucherPrefix, VoucherType, VoucherForm, VoucherNumber;
        public DateTime TransactionDate;
        public int EmployeeID;
        public int DepreciationMonth, DepreciationYear;
        public int NoofAssets;
        public double TotalDepreciationAmount;
        public string Remarks;
        public int DepreciationAssetLedgerID, DepreciationExpenseLedgerID;
        public Int64 AccTransactionMasterID;

        //Constructor
        public FAMDepreciationTransactionMaster()
        {
            // A zero id is passed straight to the save procedure. TransactionDate is not set here,
            // so it keeps DateTime's default until a caller assigns it.
            DepreciationTransMasterID = 0;
            OldDepreciationTransMasterID = 0;
            VoucherPrefix = "";
            VoucherType = "DTM";
            VoucherForm = "";
            VoucherNumber = "0";
            EmployeeID = 0;
            // Month and year both start at 1, so callers set the real period before saving.
            DepreciationMonth = 1;
            DepreciationYear = 1;
            NoofAssets = 1;
            TotalDepreciationAmount = 0D;
            Remarks = "";
            DepreciationAssetLedgerID = 0;
            DepreciationExpenseLedgerID = 0;
            AccTransactionMasterID = 0;
        }

        public Int64 Save()
        {
            Int64 FAMDepreciationTmID = 0;
            // Parameter names in this array must match the stored procedure's parameter names; the
            // order of the pairs is only how they are listed.
            object[,] parameters ={
                                  {"DepreciationTransMasterID",DepreciationTransMasterID},{"BranchID",ZenbeVia.General.BRANCHID},{"VoucherPrefix",VoucherPrefix},{"VoucherNumber",VoucherNumber},
                                  {"TransactionDate",TransactionDate},
                                  {"DepreciationMonth",DepreciationMonth},{"DepreciationYear",DepreciationYear},
                                  {"DepreciationAssetLedgerID",DepreciationAssetLedgerID},{"DepreciationExpenseLedgerID",DepreciationExpenseLedgerID},
                                  {"NoOfAssets",NoofAssets},{"TotalDepreciationAmount",TotalDepreciationAmount},
                                  {"Remarks",Remarks},{"EmployeeID",EmployeeID},{"UserID",ZenbeVia.General.USERID},
                                 {"AccTransactionMasterID",AccTransactionMasterID}
                              };
            try
            {
                // Convert.ToInt64 turns a null scalar into 0 and throws on DBNull; that exception
                // is caught below and yields 0.
                FAMDepreciationTmID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spFAMSaveDepreciationTransactionMaster", parameters));
                if (FAMDepreciationTmID > 0)
                {
                    // A positive scalar is taken as the saved master id.
                    return FAMDepreciationTmID;
                }
            }
            catch (Exception ex)
            {
                FAMDepreciationTmID = 0;
            }
            // Reached when the scalar is not positive or the call threw. The result is 0 after an
            // exception, otherwise the scalar as returned, for example -1 stays -1.
            return FAMDepreciationTmID;
        }

        /// <summary>
        /// Both ids come from the arguments, which hide the fields of the same names, so the
        /// instance's own values are not used.
        /// </summary>
        public bool Delete(Int64 DepreciationTransMasterID, Int64 AccTransactionMasterID)
        {
            Int64 Result = 0;
            object[,] parameters ={
                                {"BranchID",ZenbeVia.General.BRANCHID},{"DepreciationTransMasterID",DepreciationTransMasterID},{"AccTransactionMasterID",AccTransactionMasterID},
                                {"UserID",ZenbeVia.General.USERID}
                              };
            try
            {
                Result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spFAMDeleteDepreciationTransactionMaster", parameters));
                if (Result > 0)
                {
                    // Only a positive scalar counts as success. Zero, a negative value or any
                    // exception returns false.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Result = 0;
            }
            return false;
        }

        /// <summary>
        /// Looks up by id or by voucher prefix and number within the current branch. There is no
        /// try block, so database errors reach the caller.
        /// </summary>
        public DataSet LoadDepreciationTransactions(Int64 DepreciationTransMasterID, string VoucherNumber, string VoucherPrefix)
        {
            DataSet Result = new DataSet();
            object[,] Parameters = { { "BranchID", ZenbeVia.General.BRANCHID }, { "DepreciationTransMasterID", DepreciationTransMasterID },
                                      {"VoucherNumber",VoucherNumber},{"VoucherPrefix",VoucherPrefix}
                                   };
            Result = ZenbeVia.DB.ExecuteQuery_SP("spFAMLoadDepreciationTransaction", Parameters);
            return Result;
        }
    }

    /// <summary>
    /// Holds one asset's depreciation line under a master voucher. AssetID keeps int's default of 0
    /// unless set.
    /// </summary>
    public class FAMDepreciationTransactionDetails
    {
        //Parameters
        public long DepreciationTransMasterID;
        public int AssetID;
        public string AssetRemarks;
        public double AssetDepreciationAmount;


        //Constructor
        public FAMDepreciationTransactionDetails()
        {
            DepreciationTransMasterID = 0;
            AssetRemarks = "";
            AssetDepreciationAmount = 0D;
        }

        //Methods
        public Int64 Save()
        {
            Int64 FAMDepreciationID = 0;
            object[,] Parameters = { { "DepreciationTransMasterID", DepreciationTransMasterID },{"BranchID",ZenbeVia.General.BRANCHID},
                                     {"AssetID",AssetID},{"AssetDepreciationAmount",AssetDepreciationAmount},{"AssetRemarks",AssetRemarks}
                                   };
            try
            {
                // Uses the same conversion as the master Save: a null scalar gives 0, and DBNull
                // or a failed call is caught and gives 0.
                FAMDepreciationID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spFAMSaveDepreciationTransactionDetails", Parameters));
                if (FAMDepreciationID > 0)
                {
                    return FAMDepreciationID;
                }
            }
            catch (Exception ex)
            {
                FAMDepreciationID = 0;
            }
            // A non-positive scalar is returned unchanged; callers treat only values above 0 as a
            // saved row.
            return FAMDepreciationID;
        }
    }


}
