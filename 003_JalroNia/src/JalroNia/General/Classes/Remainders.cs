/*
 * Holds one reminder record in public fields and moves it to and from the database through stored
 * procedures, called with DB.ExecuteScalar_SP or DB.ExecuteQuery_SP. Every parameter name and
 * procedure name is produced at run time by BlowFish.Decrypt_CBC from the literals shown, all with
 * the same key. Save and Delete read the fields, so callers set RemainderID and the other fields
 * first. The load methods send only the current branch from ZenbeVia.General.BRANCHID, plus a
 * purchaser id in one case. No method lets an exception escape: writes report 0 and reads return
 * an empty DataSet.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.General.Classes
{
    public class Remainders
    {
        public int RemainderID;
        public string RemainderName;
        public string Descriptions;
        public DateTime RemaindingDate;
        public int Numberofdays;

        /// <summary>
        /// Passes all five fields plus the current branch to the procedure and converts its scalar
        /// to Int32. A null scalar also converts to 0, so a 0 result cannot tell a failed call from
        /// a procedure that returned nothing.
        /// </summary>
        public Int32 Save()
        {
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("+gd3BO6OHzU=", "ho13nHzwj3Q="), RemainderID}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486DLwjrWg=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("TvMTIeejCLc=", "ho13nHzwj3Q="), RemainderName}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("yze45XdEGuU=", "ho13nHzwj3Q="), Descriptions}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("iJYWvxCWDis=", "ho13nHzwj3Q="), RemaindingDate},
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("/SHSWDDml6o=", "ho13nHzwj3Q="), Numberofdays}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("3zzheIiZKMF12KpmqcFBrQ==", "ho13nHzwj3Q="), parameters));
            }
            catch (Exception exp)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// Only RemainderID is sent, so that field alone picks the row. As in Save, 0 stands for an
        /// exception or for an empty scalar.
        /// </summary>
        public Int32 Delete()
        {
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("FwRbSLxE2Iw=", "ho13nHzwj3Q="), RemainderID}};
                return Convert.ToInt32(DB.ExecuteScalar_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("OWxUUVjdd2/G1zyUNA7aTQ==", "ho13nHzwj3Q="), parameters));
            }
            catch (Exception exp)
            {
                return 0;
            }

        }
        public DataSet LoadRemaindersForPopUp()
        {
            // Starts as a DataSet with no tables, and that is what the caller gets back when the
            // query throws.
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486GWBoJyE=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}};
                ds = DB.ExecuteQuery_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("OWxUUVjdd28q0gZFv1pb0Q==", "ho13nHzwj3Q="), parameters);
            }
            catch (Exception exp)
            { }
            return ds;
        }

        /// <summary>
        /// The grid is rebound only when the result has at least one table; otherwise its existing
        /// DataSource stays. Any exception is swallowed, so the caller gets no signal that loading
        /// failed.
        /// </summary>
        public void LoadRemaindersForGrid(ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("IfrDR5dSR00=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}};
                ds = DB.ExecuteQuery_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("B9m0fer0t1w0Thbfgd0k6g==", "ho13nHzwj3Q="), parameters);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                }
            }
            catch (Exception exp)
            { }
        }
        public DataSet LoadMinimumAndMaximumStockRemainder(Int32 PurchaserId)
        {
            DataSet ds = new DataSet();
            try
            {
                // The branch and the caller's PurchaserId are the only inputs sent to this
                // procedure.
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("vRGs6avKk5s=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID},
                                        {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486GWBoJyE=", "ho13nHzwj3Q="), PurchaserId}};
                ds = DB.ExecuteQuery_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("dvmSSOZMR7qmKQtHhox7BM4kyzTu3kKf", "ho13nHzwj3Q="), parameters);
            }
            catch (Exception exp)
            { }
            return ds;
        }
    }
}
