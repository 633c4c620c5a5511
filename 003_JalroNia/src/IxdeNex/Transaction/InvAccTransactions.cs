/*
 * Carries one account line of an inventory transaction, a ledger with debit and credit amounts,
 * and passes it to stored procedures together with General.BRANCHID. Save sends every field.
 * Delete, LoadInvAccTransaction and UpdateInvTransactionID key only on InvTransactionMasterID, so
 * they act on the master ID rather than on a single InvTransAccountsID. Save, Delete and
 * UpdateInvTransactionID return 0 on any exception and the load returns an empty DataSet, but
 * GetClosedDate rethrows errors to its caller.
 */
namespace IxdeNex.Transaction
{
    using System;
    using ZenbeVia;
    using System.Data;

    public class InvAccTransactions
    {

        #region Properties
        /// <summary>
        /// Sent only by Save; no other method here reads it.
        /// </summary>
        public Int64 InvTransAccountsID;
        public Int64 InvTransactionMasterID;
        public Int32 LedgerID;
        /// <summary>
        /// Debit and Credit are separate amounts, and Save sends both as they stand; nothing here
        /// checks that only one of them is set.
        /// </summary>
        public Double Debit;
        public Double Credit;
        public System.String Remarks;
        #endregion

        public InvAccTransactions()
        {
            Main.Engine Obj_Engine = new Main.Engine();

        }

        public Int32 Save()
        {
            try
            {

                Object[,]
                 prams ={
                       {"@InvTransAccountsID",InvTransAccountsID},
                       {"@BranchID", General.BRANCHID},
                       {"@InvTransactionMasterID", InvTransactionMasterID},
                       {"@LedgerID", LedgerID},
                      
                       {"@Debit", Debit},
                       {"@Credit", Credit},
                       {"@Remarks",Remarks}
                 };

                // The procedure's scalar is converted to an int: a null scalar gives 0, and an
                // exception anywhere in the call also gives 0 through the catch.
                return Convert.ToInt32(DB.ExecuteScalar_SP(SP.InvTransAccountsSP,prams));

            }
            catch (Exception ex)
            {
                

                return 0;
            }
        }

        public Int32 Delete()
        {
            try
            {
                // Only branch and master ID are passed, so InvTransAccountsID plays no part in
                // what is deleted.
                Object[,]
                 prams = {
                           {"@BranchID", General.BRANCHID},
                           {"@InvTransactionMasterID",InvTransactionMasterID}
                          
                            
                         };

                return Convert.ToInt32(DB.ExecuteScalar_SP(SP.InvAccountsTransactionsDELETE, prams));
            }
            catch (Exception ex)
            {
                
                return 0;
            }
        }

        public DataSet LoadInvAccTransaction()
        {
            DataSet ds = new DataSet();

            try
            {
                Object[,]
                        prams = {{"@BranchID", General.BRANCHID},
                                {"@InvTransactionMasterID", InvTransactionMasterID}
                       };


                // If this call throws, ds keeps the empty DataSet created above and the catch
                // drops the error.
                ds = DB.ExecuteQuery_SP(SP.InvTransAccountsSPBYInvtranmaster, prams);

                // This branch and the return after the catch hand back the same object, so the
                // table count check does not change the result; callers still need to test
                // Tables.Count.
                if (ds.Tables.Count > 0)
                {
                    
                    return ds;

                }
            }
            catch (Exception ex)
            {
                
            }

            return ds;
        }


        public Int32 UpdateInvTransactionID()
        {
            try
            {

                // Sends the same two keys as Delete to a different procedure and returns its
                // scalar as an int, or 0 on any exception.
                Object[,]
                 prams = {
                            { "@BranchID", General.BRANCHID},
                            { "@InvTransactionMasterID", InvTransactionMasterID}
                         };

                return Convert.ToInt32(DB.ExecuteScalar_SP(SP.InvAccountsTransactionsUpdateInvTransactionID, prams));
            }
            catch (Exception ex)
            {
                
                return 0;
            }
        }

        /// <summary>
        /// Returns 1 Jan 1753 when the query yields no row; a failed query throws. Otherwise it returns the first
        /// column of the first row.
        /// </summary>
        public DateTime GetClosedDate(string Category = "")
        {
            // Parsed from text using the current culture, so this starting value depends on that
            // culture accepting the month-name format.
            DateTime closedDate = Convert.ToDateTime("Jan 1 1753");
            try
            {
                Object[,]
                     prams ={
                       { "@BranchID", General.BRANCHID},
                       { "@Category", Category}
                     };


                DataSet ds = new DataSet();
                // The DataSet created just before is discarded and replaced by this result.
                ds = DB.ExecuteQuery_SP(SP.InvAccTransactionsGetClosedDate, prams);

                // A failed query gives a result with no tables (ExecuteQuery_SP drops the error),
                // so Tables[0] throws to the caller.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first column of the first row is read; the cell is turned into text
                    // and parsed again with the current culture, so any value whose text form
                    // cannot be parsed throws to the caller.
                    closedDate = Convert.ToDateTime(ds.Tables[0].Rows[0][0].ToString());
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; the catch adds no handling of its own.
                throw;
            }

            return closedDate;
        }

    }
}
