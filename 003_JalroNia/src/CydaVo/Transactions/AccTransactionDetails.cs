/*
 * Builds one ledger line of an accounting voucher, and saves or reads such lines through stored
 * procedures. Callers fill the public fields, then call Save, Save_SingleEntry or SaveMJV. Each
 * save first fills BranchID from ZenbeVia.General.BRANCHID when it is 0, sets CheckStatus from
 * voucherType, packs name/value pairs into an object array and converts the scalar result to long.
 * Save picks the procedure by voucherType, while the single-entry path always posts explicit debit
 * and credit figures. The two Load methods take a master ID and the current global branch and
 * return whatever DataSet the query yields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace CydaVo.Transactions
{
    /// <summary>
    /// Field bag for one detail row; the constructor defaults matter because every save sends these
    /// fields, including ones the caller never set.
    /// </summary>
    public class AccTransactionDetails
    {

        public long AccTransactionMasterID;
        public long LedgerID;
        public long RelatedLedgerID;
        /// <summary>
        /// Amount and Discount are sent only on the non-JV path of Save; Debit and Credit are sent
        /// only on the JV path and by Save_SingleEntry.
        /// </summary>
        public double Amount;
        public double Discount;
        public double Debit;
        public double Credit;
        public double Incentives;
        public long ProjectSiteID;
        public string Narration;
        public long CurrencyID;
        public double ExchangeRate;
        public double AdjAmount;
        public DateTime BankDate;
        public string ChequeNumber;
        public long ParticularsLedgerID;
        public bool isDr;
        public bool isDisplay;
        public string voucherType;
        public string CheckStatus;
        public DateTime CheckBouncedDate;
        public string BillwiseDetails;
        /// <summary>
        /// 0 means unset: each save replaces it with ZenbeVia.General.BRANCHID before building the
        /// parameters.
        /// </summary>
        public long BranchID;
        public int CostCentreID;
        public int ProjectID;
        public string BankName;
        public string NameOnCheque;
        public List<DetailTransModel> DetailTrans;

        /// <summary>
        /// Returns 0 without touching the database when LedgerID or RelatedLedgerID is 0, and also
        /// when anything throws, so a 0 result can mean either case.
        /// </summary>
        public long Save()
        {
            if (this.BranchID == 0)
            {
                this.BranchID = ZenbeVia.General.BRANCHID;
            }
            if (LedgerID == 0 || RelatedLedgerID == 0) return 0;
           
            try
            {
                // CheckStatus is always overwritten here, so a value set by the caller is lost:
                // "CPV" or "BPV" gives "Issued", and any other type, null included, gives "None".
                if (voucherType == "CPV" || voucherType == "BPV")
                {
                    CheckStatus = "Issued";
                }
                else
                {
                    CheckStatus = "None";
                }
                object[,] P;
                // Example: voucherType "BPV" sends Amount and Discount to
                // spAccInsUpdAccTransactionDetails; only exactly "JV" falls through to the
                // Debit/Credit procedure below.
                if (voucherType != "JV")
                {
                    P = new object[,] { {"@AccTransactionMasterID", AccTransactionMasterID},
                              {"@BranchID", BranchID},
                              {"@LedgerID", LedgerID},
                              {"@RelatedLedgerID", RelatedLedgerID},
                              {"@Amount", Amount},
                              {"@Discount", Discount},
                              {"@Incentives", Incentives},
                              {"@Narration", Narration},
                              {"@AdjAmount", AdjAmount},
                              {"@BankDate", BankDate},
                              {"@ChequeNumber", ChequeNumber},
                              {"@ParticularsLedgerID", ParticularsLedgerID},
                              {"@isDr", isDr},
                              {"@isDisplay", isDisplay},
                              {"@CheckStatus", CheckStatus},
                              {"@CheckBouncedDate", CheckBouncedDate},
                              {"@BillwiseDetails", BillwiseDetails},
                              {"@CostCentreID", CostCentreID},
                              {"@BankName", BankName},
                              {"@NameOnCheque", NameOnCheque},
                              {"@ProjectID", ProjectID} };
                    return  Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAccInsUpdAccTransactionDetails", P));
                }
                // JV lines carry Debit and Credit instead of Amount and Discount, and go to the
                // same procedure that Save_SingleEntry uses.
                P = new object[,] { {"@AccTransactionMasterID", AccTransactionMasterID},
                              {"@BranchID", BranchID},
                              {"@LedgerID", LedgerID},
                              {"@RelatedLedgerID", RelatedLedgerID},
                              {"@Debit", Debit},
                              {"@Credit", Credit},
                              {"@Incentives", Incentives},
                              {"@Narration", Narration},
                              {"@AdjAmount", AdjAmount},
                              {"@BankDate", BankDate},
                              {"@ChequeNumber", ChequeNumber},
                              {"@ParticularsLedgerID", ParticularsLedgerID},
                              {"@isDr", isDr},
                              {"@isDisplay", isDisplay},
                              {"@CheckStatus", CheckStatus},
                              {"@CheckBouncedDate", CheckBouncedDate},
                              {"@BillwiseDetails", BillwiseDetails},
                              {"@CostCentreID", CostCentreID},
                              {"@BankName", BankName},
                              {"@NameOnCheque", NameOnCheque},
                              {"@ProjectID", ProjectID} };
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAccInsUpdAccTransactionDetails_SingleEntry", P));
            }
            catch (Exception)
            {
                return 0;
            }
           
            
        }
        /// <summary>
        /// Posts the given ledgers and amounts instead of the matching fields, which stay as they
        /// are; it changes only isDr, ParticularsLedgerID, BranchID and CheckStatus, and does not
        /// check for zero ledger IDs.
        /// </summary>
        public long Save_SingleEntry(long _LedgerID, long _RelatedLedgerID, double _Debit, double _Credit)
        {
            if (this.BranchID == 0)
            {
                this.BranchID = ZenbeVia.General.BRANCHID;
            }
            // isDr is only ever set to true here; with _Debit at 0 it keeps its current value,
            // which the constructor sets to true.
            if (_Debit > 0) isDr = true; //if Debit have some amount. this checkbox true. 
            // The related ledger is stored as the particulars ledger, so any value the caller set
            // in that field is replaced.
            ParticularsLedgerID = _RelatedLedgerID; // if you update this method pleace check spAccInsUpdAccTransactionDetails
            try
            {
                if (voucherType == "CPV" || voucherType == "BPV")
                {
                    CheckStatus = "Issued";
                }
                else
                {
                    CheckStatus = "None";
                }
                object[,] P = { {"@AccTransactionMasterID", AccTransactionMasterID},
                              {"@BranchID", BranchID},
                              {"@LedgerID", _LedgerID},
                              {"@RelatedLedgerID", _RelatedLedgerID},
                              {"@Debit", _Debit},
                              {"@Credit", _Credit},
                              {"@Incentives", Incentives},
                              {"@Narration", Narration},
                              {"@AdjAmount", AdjAmount},
                              {"@BankDate", BankDate},
                              {"@ChequeNumber", ChequeNumber},
                              {"@ParticularsLedgerID", ParticularsLedgerID},
                              {"@isDr", isDr},
                              {"@isDisplay", isDisplay},
                              {"@CheckStatus", CheckStatus},
                              {"@CheckBouncedDate", CheckBouncedDate},
                              {"@BillwiseDetails", BillwiseDetails},
                              {"@CostCentreID", CostCentreID},
                              {"@BankName", BankName},
                              {"@NameOnCheque", NameOnCheque}};
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAccInsUpdAccTransactionDetails_SingleEntry", P));
            }
            catch (Exception)
            {
                return 0;
            }


        }
        /// <summary>
        /// Posts the object's own LedgerID, RelatedLedgerID, Debit and Credit through the
        /// single-entry path and returns its result unchanged.
        /// </summary>
        public long SaveMJV()
        {
            return Save_SingleEntry(LedgerID,RelatedLedgerID,Debit,Credit);
        }
        /// <summary>
        /// Exchanges the two referenced values in place; temp holds a's original value across the
        /// two assignments.
        /// </summary>
        void swap(ref long a, ref long b)
        {
            try
            {
                long temp = a;
                a = b;
                b = temp;
            }
            catch (Exception )
            {

             
            }
           
        }

        /// <summary>
        /// Queries by master ID and the global branch rather than this object's BranchID; the
        /// parameter shadows the field of the same name.
        /// </summary>
        public DataSet LoadAccTransactionDetailsByMasterID(long AccTransactionMasterID)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] P = { {"@AccTransactionMasterID",AccTransactionMasterID},
                              {"@BranchID",ZenbeVia.General.BRANCHID } };
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spAccLoadAccTransactionDetailsByMasterID", P);

                // Both branches return the same object, so callers get a DataSet whether or not
                // tables came back and must check Tables.Count themselves.
                if (Ds.Tables.Count > 0)
                {
                    return Ds;
                }

            }
            catch (Exception)
            {
                // If the query throws, Ds is still the empty DataSet created above, so callers see
                // zero tables instead of an exception.
                return Ds;
            }
            return Ds;

        }

        /// <summary>
        /// Same pattern as LoadAccTransactionDetailsByMasterID, but against the tax-on-expense
        /// procedure.
        /// </summary>
        public DataSet LoadTaxOnExpAccTransactionDetailsByMasterID(long AccTransactionMasterID)
        {
            DataSet Ds = new DataSet();
            try
            {
                object[,] P = { {"@AccTransactionMasterID",AccTransactionMasterID},
                              {"@BranchID",ZenbeVia.General.BRANCHID } };
                Ds = ZenbeVia.DB.ExecuteQuery_SP("spAccLoadTaxOnExpAccTransactionDetailsByMasterID", P);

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
        /// Sets defaults so that saves send empty strings rather than nulls for the cheque, bank
        /// and billwise text fields. Saves also send zero for the cost centre and project IDs;
        /// BranchID is then replaced at save time.
        /// </summary>
        public AccTransactionDetails()
        {

            CurrencyID = 1;
            BankDate = System.DateTime.Today;
            ChequeNumber = "";
            isDr = true;
            CheckStatus = "None";
            // The string is parsed with the current culture's date format.
            CheckBouncedDate = Convert.ToDateTime("01/01/2000");
            BillwiseDetails = "";
            BranchID = 0;
            CostCentreID = 0;
            ProjectID = 0;
            BankName = "";
            NameOnCheque = "";
            DetailTrans = new List<DetailTransModel>();
        }
    }
}
