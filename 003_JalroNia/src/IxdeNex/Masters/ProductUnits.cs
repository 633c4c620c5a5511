/*
 * Holds one unit row for a product batch (unit ID, multiplier, barcode, selling price, remarks)
 * and passes it, or a batch ID, to named routines through ExecuteScalar_SP and ExecuteQuery_SP.
 * Every call adds General.BRANCHID, so results depend on the branch set at call time. Callers fill
 * the public fields before Save. DeleteUnit and LoadProductUnits read only ProductBatchID from the
 * instance. Every method catches all exceptions and falls back: Save returns 0, the DataSet
 * methods return an empty DataSet, and the void methods return without reporting anything.
 */
using System;


using System.Data;

using ZenbeVia;

namespace IxdeNex.Masters
{
    public class ProductUnits
    {
        /// <summary>
        /// Strings and price start as empty and 0, so Save sends no null for BarCode or UnitRemarks
        /// unless a caller assigns one; the IDs and MultiFactor stay 0 until set.
        /// </summary>
        public ProductUnits()
		{
            this.BarCode = "";
            this.SPrice = 0;
            this.UnitRemarks = "";
		}

        public long ProductUnitID;
        public long ProductBatchID;
        public int UnitID;
        public double MultiFactor;
        public string BarCode;
        public double SPrice;
        public string UnitRemarks;

        public int Save()
        {
            try
            {
                // The first column of each row is the parameter name and the second its value,
                // taken from the public fields at the moment Save runs.
                object[,] Parameters = new object[,]{ 
                    {"PRODUCTUNITID",ProductUnitID },
                    {"BRANCHID",General.BRANCHID },
                    {"PRODUCTBATCHID",ProductBatchID },
                    {"UNITID",UnitID},
                    {"MULTIFACTOR",MultiFactor},
                    {"BARCODE",BarCode},
                    {"SPRICE",SPrice},
                    {"UNITREMARKS",UnitRemarks} };

                // The scalar result is converted to int and returned; any exception, including a
                // failed conversion, is caught below and turns into 0, so callers cannot tell a
                // failure from a real 0.
                return Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[ERP_SAVEPRODUCTUNITS]", Parameters));
            }
            catch (Exception err)
            {
                return 0;
            }
            

        }

        public void DeleteUnit()
        {
            try
            {
                // Only the branch and ProductBatchID are sent, not ProductUnitID, so the request
                // is keyed by batch rather than by the single unit row.
                object[,] Parameters = new object[,]{ 
                    {"BRANCHID",General.BRANCHID },
                    {"PRODUCTBATCHID",ProductBatchID} };

                // The converted result is discarded; this line only issues the call, and errors
                // are swallowed by the empty catch.
                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("[ERP_DELETEPRODUCTUNITS]", Parameters));
            }
            catch (Exception err)
            {
            }


        }

        /// <summary>
        /// Up to ten unit IDs can be checked in one call; unused slots default to 0. For example,
        /// (42, 3, 5) sends UNIT1=3 and UNIT2=5, with UNIT3 through UNIT10 all 0.
        /// </summary>
        public DataSet IsOtherUnitExistsInPrevTransaction(long ProductBatchID,int Unit1,int Unit2=0,int Unit3=0,int Unit4=0,int Unit5=0,int Unit6=0,int Unit7=0,int Unit8=0,int Unit9=0,int Unit10=0)
        {
            DataSet d1 = new DataSet();

            try
            {
                object[,] Parameters = new object[,]{                     
                {"BRANCHID",General.BRANCHID },
                {"PRODUCTBATCHID",ProductBatchID },
                {"UNIT1",Unit1},
                {"UNIT2",Unit2},
                {"UNIT3",Unit3},
                {"UNIT4",Unit4},
                {"UNIT5",Unit5},
                {"UNIT6",Unit6},
                {"UNIT7",Unit7},
                {"UNIT8",Unit8},
                {"UNIT9",Unit9},
                {"UNIT10",Unit10}
                };

                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_ISOTHERUNITEXISTSINPREVTRANSACTION", Parameters);                
            }
            catch (Exception err)
            {
            }

            return d1;
        }


        public DataSet SelectProductUnitPriceDetailsForTransactions(long ProductBatchID)
        {
            DataSet d1 = new DataSet();

            try
            {
                // The current Settings.MainSettings.decimalPoints value is sent as
                // MAXDECIMALPOINTS, so the result can change when that setting changes.
                object[,] Parameters = new object[,]{ 
                {"PRODUCTBATCHID",ProductBatchID },                
                { "BRANCHID",General.BRANCHID},
                { "MAXDECIMALPOINTS",Settings.MainSettings.decimalPoints}  };

                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_SELECTPRODUCTUNITSPRICEDETAIL", Parameters);                
            }
            catch (Exception err)
            {
            }

            return d1;
        }

        public DataSet GetProductUnits(long ProductBatchID)
        {
            DataSet d1 = new DataSet();

            try
            {
                object[,] Parameters = new object[,]{ 
                {"BRANCHID",General.BRANCHID },
                {"PRODUCTBATCHID",ProductBatchID }           
                };

                d1 = ZenbeVia.DB.ExecuteQuery_SP("ERP_GETPRODUCTUNITS", Parameters);
            }
            catch (Exception err)
            {
            }

            return d1;
        }

        public void LoadProductUnitsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProductUnits, long ProductBatchID)
        {
            DataSet d1 = new DataSet();

            try
            {

                // GetProductUnits already catches its own errors and returns an empty DataSet,
                // which has no tables, so the check below simply skips binding.
                d1 = GetProductUnits(ProductBatchID);

                if (d1.Tables.Count > 0)
                {
                    // The box shows UNITNAME and yields PRODUCTUNITID as its selected value, so
                    // the value is a unit row ID, not a UnitID.
                    cbProductUnits.DataSource = d1.Tables[0];
                    cbProductUnits.DisplayMember = "UNITNAME";
                    cbProductUnits.ValueMember = "PRODUCTUNITID";
                }
            }
            catch (Exception err)
            {
            }
        }


        public DataSet LoadProductUnits()
        {
            DataSet dsProductUnits = new DataSet();
            //
            // Load Product Units by Batch Number
            //
            try
            {
                // The batch ID comes from this instance's field, unlike GetProductUnits, which
                // takes it as an argument, although both call the same routine.
                object[,] Parameters = new object[,] { 
                    { "PRODUCTBATCHID", this.ProductBatchID},
                    { "BRANCHID", General.BRANCHID}
                };
                dsProductUnits = ZenbeVia.DB.ExecuteQuery_SP("ERP_GETPRODUCTUNITS", Parameters);

                // Both paths return the same DataSet, so callers must check Tables.Count
                // themselves.
                if (dsProductUnits.Tables.Count > 0)
                {
                    return dsProductUnits;
                }
            }
            catch (Exception err)
            {
            }
            return dsProductUnits;
        }

        public DataSet LoadProductUnitsForKOT(long _ProductBatchID)
        {
            DataSet dsProductUnits = new DataSet();
            //
            // Load Product Units by Batch Number
            //
            try
            {
                object[,] Parameters = new object[,] { 
                    { "PRODUCTBATCHID", _ProductBatchID},
                    { "BRANCHID", General.BRANCHID}
                };
                // This method calls a different routine from LoadProductUnits, with the same two
                // parameters.
                dsProductUnits = ZenbeVia.DB.ExecuteQuery_SP("POS_GETPRODUCTUNITS", Parameters);

                if (dsProductUnits.Tables.Count > 0)
                {
                    return dsProductUnits;
                }
            }
            catch (Exception err)
            {
            }
            return dsProductUnits;
        }
    }
}
