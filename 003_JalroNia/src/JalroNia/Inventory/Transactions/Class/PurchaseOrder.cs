/*
 * Gathers purchase order header and line values in public fields and hands them to DB calls as
 * name/value pairs. SaveMaster sends the header fields, and SaveDetails sends one line tagged with
 * InvMasterID, which callers must set first. Three lookups return DataSets by LedgerCode, ItemCode
 * or OrderNo. Callers set the fields before each call. On any exception, the save methods return 0
 * and the lookups return an empty DataSet.
 */
using ZenbeVia;
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions.Class
{
    public class PurchaseOrder
    {
        public long TransactionMasterID;
        public long VNo, PartyLedID, RelLedID, CustomerLedgerID, PriceCategoryId, InvMasterID, LedgerCode;
        public string VPrefix, VType, CustomerName, Address1, Address2, Address3, Address4, Barcode, ItemCode;
        public string Remarks, PurchaseOrderNo, DespachDocumentNo, DestinationPlace, GatePassNo;

        public DateTime TransactionDate, DespatchDate;

        public double TotalDiscount, Freight, RoundAmount, DiscAmount, DiscPercentage, GrandTotal;
        public double Rate, Dicperc, DisAmount, NetAmount;

        /// <summary>
        /// SaveDetails reads SINo, UnitID, ItemID and Qty, and SearchOutPurchaseOrder reads
        /// OrderNo; because they are private, only members of this class can assign them.
        /// </summary>
        int SINo, UnitID;
        long ItemID, Qty, OrderNo;
        public int SaveMaster()
        {
            try
            {
                // Each row of the two-dimensional array is a parameter name followed by the
                // field's current value.
                object[,] parameters = new object[,]
                {
                    { "@intTransMasterId", TransactionMasterID },
                    { "@strVPrefix", VPrefix },
                    { "@strVType", VType },
                    { "@intVNo", VNo },
                    { "@intPartyLedId", PartyLedID },
                    { "@intRelativeLedId", RelLedID },
                    { "@strSupplierName", CustomerName },
                    { "@strAddr1", Address1 },
                    { "@strAddr2", Address2 },
                    { "@strAddr3", Address3 },
                    { "@strAddr4", Address4 },

                    { "@intSupplierLedId", CustomerLedgerID },
                    { "@dtmTransDate", TransactionDate },
                    { "@intPriceCategoryId", PriceCategoryId },

                    { "@dblDiscountPercentage", TotalDiscount },
                    { "@lFreight", Freight },
                    { "@dRoundAmt", RoundAmount },
                    { "@dDiscountAmount", DiscAmount },
                    { "@dDiscPerc", DiscPercentage },
                    { "@dGrandTotal", GrandTotal }
                };

                // Convert.ToInt32 turns a null result into 0, and a DBNull or non-numeric result
                // throws and is caught below, so 0 covers both no value and failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP("uspFAT_SavePurchaseOrderMaster", parameters));
            }
            catch (Exception Ex)
            {
                // The exception is dropped, and the caller gets only 0 with no message.
                return 0;
            }
        }
        public int SaveDetails()
        {
            try
            {
                object[,] parameters = new object[,]
                {
                    { "@numInvMasterID", InvMasterID },
                    { "@intSINo", SINo },
                    { "@strBarcode", Barcode },
                    { "@intItemID", ItemID },
                    { "@dblQty", Qty },
                    { "@intUnitID", UnitID },
                    { "@dRate", Rate },
                    { "@dDicperc", Dicperc },
                    { "@dDisAmount", DisAmount },
                    { "@dNetAmount", NetAmount }
                };
                // Same result rule as SaveMaster: a null result or any exception yields 0.
                return Convert.ToInt32(DB.ExecuteScalar_SP("uspFAT_SavePurOrdDetails", parameters));
            }
            catch (Exception Ex)
            {
                return 0;
            }
        }
        public DataSet LoadledgerDetailsByID()
        {

            DataSet ds = new DataSet();

            try
            {
                object[,] parameters = new object[,] { { "@LedgerCode", LedgerCode } };
                ds = DB.ExecuteQuery_SP("uspMAS_PopulateCustomerDetailsByID", parameters);
                // Both paths return the same ds, so a result with no tables still reaches the
                // caller, who must check Tables.Count.
                if (ds.Tables.Count > 0)
                {

                    return ds;
                }

            }
            catch (Exception Ex)
            {
                // On failure the caller gets the empty DataSet created above rather than null.
                return ds;
            }
            return ds;
        }
        public DataSet SearchOutItemCode()
        { DataSet ds = new DataSet();
            try

            {   object[,] parameters = new object[,] { { "@ItemCode", ItemCode } };
                ds = DB.ExecuteQuery_SP("uspINV_SearchItemMasterIDByItemCode", parameters);
                return ds;
                  
            }

            catch (Exception Ex)
            {
                // On any exception the empty DataSet created at the start is returned, so failure
                // looks like a result with no tables.
                return ds;
            }
        }
        public DataSet SearchOutPurchaseOrder()
        {
            DataSet ds = new DataSet();
            
            try

                {
                object[,] parameters = new object[,] { { "@OrderNo", OrderNo } };
                ds = DB.ExecuteQuery_SP("uspMAS_SearchPurOrderByID", parameters);
                return ds;
            }

            catch (Exception Ex)
            {
                return ds;
            }
        }
    }
}
