/*
 * Maps one accounting transaction header onto stored-procedure calls. Public fields carry the
 * header values, and each method packs those fields or its own arguments, plus session values from
 * ZenbeVia.General, into a name/value array for ZenbeVia.DB. Save trims the transaction date to
 * midnight, refuses dates on or before the closing date, then writes the header. The billwise
 * methods save, roll back or read bill-by-bill adjustment rows keyed by detail or inventory IDs.
 * Every method except UnlockAccTransactionMaster catches all exceptions and returns 0 or an empty
 * DataSet, so callers cannot tell a failure from a zero result.
 */
using System;
using System.Data;

namespace CydaVo.Transactions
{
    public class AccTransactionMaster
    {
        /// <summary>
        /// Save, Delete and LoadAccTransactionMasterByVouchNo read these fields, so set the ones
        /// they use before calling. Save does not send every field: DepartmentID, CostCentreID,
        /// BillwiseMasterID, BillwiseTotalAdjAmt, BillwiseAdjAmt, CheckStatus, CheckBouncedDate and
        /// MannualInvoiceNumber are among those missing from its parameter list.
        /// </summary>
        public long AccTransactionMasterID;
        public long DepartmentID;
        public long CostCentreID;
        public long BillwiseMasterID;
        public long EmployeeID;
        public long InvTransactionID;
        public DateTime TransactionDate;
        public DateTime BankDate;
        public string VoucherPrefix;
        public long VoucherNumber;
        public string ReferenceNumber;
        public DateTime ReferenceDate;
        public DateTime DueDate;
        public string Particulars;
        public double TotalDebit;
        public double BillwiseTotalAdjAmt;
        public double BillwiseAdjAmt;
        public double TotalCredit;
        public double TotDiscount;
        public double EmpIncentive;
        public string CommonNarration;
        public string Remarks;
        public string VoucherType;
        public string FormType;
        public long DebitNoteTransID;
        public long CreditNoteTransID;
        public long CurrencyID;
        public long AccTransDetailID;
        public long AdjustedTransDetailID;
        public double CurrencyRate;
        public bool IsPosted;
        public string OnlineTrans;
        public bool isEdit;
        public string CheckStatus;
        public DateTime CheckBouncedDate;
        public string DrCr;
        public bool IsSalesView;
        public long BranchID;
        public long CounterID;
        public long RefBranchID;
        public string MannualInvoiceNumber;
       
        /// <summary>
        /// The dates Save sends default to today at midnight. TransactionDate stays at
        /// DateTime.MinValue until set. Strings other than FormType, OnlineTrans and
        /// MannualInvoiceNumber start as null. A zero branch or counter makes Save use the session
        /// value.
        /// </summary>
        public AccTransactionMaster()
        {
            BankDate = DateTime.Today;
            ReferenceDate = DateTime.Today;
            DueDate = DateTime.Today;
            FormType = "";
            OnlineTrans = "";
            CheckBouncedDate = DateTime.Today;
            IsSalesView = false;
            BranchID = 0;
            CounterID = 0;
            RefBranchID = 0;
            MannualInvoiceNumber = "";
        }

        public long Save()
        {
            try
            {
                // The session value is written back into the field, so the object keeps the
                // filled-in branch and counter after the call.
                if (BranchID == 0)
                    this.BranchID = ZenbeVia.General.BRANCHID;

                if (CounterID == 0)
                    this.CounterID = ZenbeVia.General.COUNTERID;


                // These four steps remove the hour, minute, second and millisecond parts before
                // the closing-date check, e.g. 14:35:20.500 becomes 00:00:00.000 on the same day.
                TransactionDate = TransactionDate.AddHours(TransactionDate.Hour * -1);
                TransactionDate = TransactionDate.AddMinutes(TransactionDate.Minute * -1);
                TransactionDate = TransactionDate.AddSeconds(TransactionDate.Second * -1);
                TransactionDate = TransactionDate.AddMilliseconds(TransactionDate.Millisecond * -1);

                // Only the date part of the closing date is compared. A transaction dated on that
                // day or earlier is refused and nothing is written. The return is 0, the same
                // value a failed save gives.
                if ((new IxdeNex.Transaction.InvAccTransactions()).GetClosedDate("dtClosedDate").Date >= TransactionDate)
                {
                    return 0;
                }


                // IsPosted is always overwritten from the settings, so any value the caller set is
                // ignored.
                this.IsPosted = ZenbeVia.Settings.MainSettings.AutoPostingTransaction;

                // Each row pairs a parameter name with its value. Discount is sent as a constant
                // 0. Financial year, user and counter shift come from ZenbeVia.General, not from
                // the object.
                object[,] ArrPara = { {"intAccTransactionMasterID", this.AccTransactionMasterID}, {"intBranchID", this.BranchID},
                                    {"intFinalcialyearID", ZenbeVia.General.FINANCIALYEARID}, {"intEmployeeID", this.EmployeeID}, {"intCounterID", this.CounterID},
                                    {"intInvTransactionID", this.InvTransactionID}, {"dtTransactionDate", this.TransactionDate}, {"dtBankDate", this.BankDate},
                                     {"strVoucherPrefix", this.VoucherPrefix}, {"intVoucherNumber", this.VoucherNumber}, {"strReferenceNumber", this.ReferenceNumber},
                                    {"dtReferenceDate", this.ReferenceDate}, {"dtDueDate", this.DueDate}, {"strParticulars", this.Particulars}, {"decTotalDebit", this.TotalDebit},
                                    {"decTotalCredit", this.TotalCredit}, {"decTotDiscount", 0},
                                    {"decEmpIncentive", this.EmpIncentive},  {"strCommonNarration", this.CommonNarration}, 
                                    {"intUserID", ZenbeVia.General.USERID},
                                    {"strRemarks", this.Remarks}, {"strVoucherType", this.VoucherType},
                                    {"strFormType", this.FormType}, {"intDebitNoteTransID", this.DebitNoteTransID}, {"intCreditNoteTransID", this.CreditNoteTransID}, {"intCurrencyID", this.CurrencyID},
                                    {"decCurrencyRate", this.CurrencyRate},  {"chrDrCr", this.DrCr}, {"intContShiftID",ZenbeVia.General.COUNTERSHIFTID},
                                    {"blnIsSalesView", this.IsSalesView},
                                    {"blnIsPosted", this.IsPosted}, {"intRefBranchID", this.RefBranchID}, { "strOnlineTrans", this.OnlineTrans }
                                 };
                // The procedure's scalar is converted to long. A DBNull or non-numeric result
                // throws, is caught below, and gives 0.
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_Save, ArrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int Delete()
        {
            try
            {
                object[,] ArrPara;

                int rVal = 0;

                // The delete is keyed by AccTransactionMasterID and the session branch, not by
                // this object's BranchID. The scalar comes back as an int.
                ArrPara = new object[,] { { "intAccTransactionMasterID", this.AccTransactionMasterID }, { "intBranchID", ZenbeVia.General.BRANCHID }, { "intUserID", ZenbeVia.General.USERID } };
                rVal = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_Delete, ArrPara));
                return rVal;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// This method has no try/catch, so database errors reach the caller. The procedure's
        /// result is converted and then thrown away.
        /// </summary>
        public void UnlockAccTransactionMaster(long AccTransMasterID)
        {
            object[,] ArrPara = { { "intBranchID", ZenbeVia.General.BRANCHID } ,{ "intAccTransMasterID", AccTransMasterID }
            };
            Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_Unlock, ArrPara));
        }

        /// <summary>
        /// Reads VoucherNumber, VoucherPrefix, VoucherType, FormType and MannualInvoiceNumber from
        /// the object, so set them first. The optional flag is passed through as
        /// blnSearchWithMannualInvoiceNumber.
        /// </summary>
        public DataSet LoadAccTransactionMasterByVouchNo(bool SearchWithMannualInvoiceNumber = false)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] ArrPara = { { "intBranchID", ZenbeVia.General.BRANCHID} ,{ "intVoucherNumber", VoucherNumber },
                   {"strVoucherPrefix", VoucherPrefix}, {"strVoucherType", VoucherType}, { "intFinalcialyearID", ZenbeVia.General.FINANCIALYEARID },
                   {"strFormType", FormType},{"blnSearchWithMannualInvoiceNumber", SearchWithMannualInvoiceNumber },{"strMannualInvoiceNumber", MannualInvoiceNumber}
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP(SPNames.AccTransactionMaster_SelectByVoucherNumber, ArrPara);
                // Every path returns ds. After an exception it is the empty DataSet created above,
                // with no tables, so callers should check Tables.Count before indexing.
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Sends the two detail IDs, Amount1 and the session branch; no instance fields are used.
        /// The scalar comes back as long, or 0 on any exception.
        /// </summary>
        public long SaveBillwiseDetails(long TransDetailID, long AdjustedTransDetailID, double Amount1)
        {
            try
            {

                object[,] ArrPara = {    {"intAccTransactionDetailID", TransDetailID}, 
                                         {"intBranchID", ZenbeVia.General.BRANCHID},{"decAmount", Amount1}, 
                                         {"intAdjustedAccTransactionDetailID", AdjustedTransDetailID}};

                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_SaveBillwiseByAccTransDetailID, ArrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes its keys from the arguments; the RefBranchID field is not read. The scalar comes
        /// back as long, or 0 if the call throws.
        /// </summary>
        public long GetIBTOAcctransMasterID(long RefBranchID, long InvTransactionMasterID)
        {
            try
            {

                object[,] ArrPara = {    {"intRefBranchID", RefBranchID}, 
                                         {"intInvTransactionMasterID", InvTransactionMasterID}};

                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_GetIBTOAcctransMasterIDByInvTransactionMasterID, ArrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Sends the detail ID and the session branch to the billwise rollback-delete procedure.
        /// The scalar comes back as long, or 0 if the call throws.
        /// </summary>
        public long RollBackOldBillwiseMasterForAdjustment(long AccTransactionDetailID)
        {
            try
            {

                object[,] ArrPara = {    {"intAccTransactionDetailID", AccTransactionDetailID}, 
                                         {"intBranchID", ZenbeVia.General.BRANCHID}};

                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP(SPNames.AccTransactionMaster_BillWise_DeleteForRollback, ArrPara));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Queries by session branch, inventory master ID and LedgerID, with the procedure named by
        /// a string literal. On failure it returns a DataSet with no tables.
        /// </summary>
        public DataSet LoadBillwiseTransactionForInventory(long InvTransactionMasterID, long LedgerID)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] ArrPara = { { "intBranchID", ZenbeVia.General.BRANCHID} ,{ "intInvTransactionMasterID", InvTransactionMasterID }, { "intLedgerID", LedgerID }
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP("BriterelERP_8.0.0_AccTransactionMaster_Select_BillwiseByMasterIDorDetailID", ArrPara);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }

        /// <summary>
        /// Like the method above but without the ledger filter. It uses the SPNames procedure and
        /// returns a DataSet with no tables on failure.
        /// </summary>
        public DataSet SelectAccTransactionDetailsForBillwise(long InvTransactionMasterID)
        {
            DataSet ds = new DataSet();

            try
            {
                object[,] ArrPara = { { "intBranchID", ZenbeVia.General.BRANCHID} ,{ "intInvTransactionMasterID", InvTransactionMasterID }
                };
                ds = ZenbeVia.DB.ExecuteQuery_SP(SPNames.AccTransactionMaster_Select_BillwiseByMasterIDorDetailID, ArrPara);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }

            }
            catch (Exception)
            {
                return ds;
            }
            return ds;
        }
    }
}
