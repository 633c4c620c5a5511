/*
 * Holds one bill-of-materials record in public fields and moves it to and from the database
 * through stored procedures, adding General.BRANCHID to each call's parameters. SaveMaster and
 * SaveDetails read the current field values, so a caller fills the fields first. SaveMaster's
 * returned number is not stored back into BomMasterID, which SaveDetails, LoadBillofDetails and
 * Delete use as their key. Write and delete calls return 0 when any exception occurs, and the load
 * and select calls then return an empty DataSet, so failures show only through those values.
 */
namespace IxdeNex.Transaction
{
    using System;
    using ZenbeVia;
    using System.Data;

    public class BillofMaterials
    {
        #region Properties

        /// <summary>
        /// Key sent by SaveMaster, SaveDetails, LoadBillofDetails and Delete; no method here
        /// assigns it, so callers must set it before those calls.
        /// </summary>
        public int BomMasterID;
        public String BomName;
        /// <summary>
        /// Filters LoadBillofMaster and LoadBillofDetailsByProductID and is sent by both saves; the
        /// two Select methods take their product as a parameter instead.
        /// </summary>
        public long ProductID;
        public int UnitID;
        public Double Qty;
        public System.String Remarks;
		public System.String Barcode;
		#endregion
		/// <summary>
		/// These fields are sent only by SaveDetails, and SaveMaster ignores them; BomName and
		/// Remarks are in turn sent only by SaveMaster.
		/// </summary>
		public int ProductBatchID;
        public String MaterialStatus;
        public double PURate;
        public double Total;


        public BillofMaterials()
        {
            Main.Engine Obj_Engine = new Main.Engine();
			// Barcode is the only string field given a starting value here; BomName, Remarks and
			// MaterialStatus stay null until a caller sets them.
			Barcode = "";

		}
		public int SaveMaster()
        {
            try
            {
                // Each row pairs a stored-procedure parameter name with its value; UserID and
                // BranchID come from General rather than from this object.
                Object[,]
                 prams = {
                           {"@BomMasterID", BomMasterID},
                           {"@BomName", BomName},
                           {"@BranchID", General.BRANCHID},
                           {"@ProductID",ProductID},
                           {"@UnitID",UnitID},
                           {"@Qty",Qty},
                           {"@Remarks",Remarks},
                           { "@UserID",General.USERID}
                         };


                // Convert.ToInt32 turns a null scalar into 0, and a result it cannot convert
                // throws and is caught below, so 0 covers both no result and failure.
                return Convert.ToInt32(DB.ExecuteScalar_SP(ZenbeVia.SP.InvBillOfMaterialsMasterINSERT, prams));
            }
            catch (Exception ex)
            {
                
                return 0;
            }
        }


        public int SaveDetails()
        {
            try
            {
                // Uses the fields of SaveMaster minus name, remarks and user, plus batch, rate,
                // total, barcode and status; @Barcode in the value column is a C# verbatim
                // identifier for the Barcode field, and Qty and UnitID are shared, so both saves
                // send whichever values were last assigned.
                Object[,]
                 prams = {
                           {"@BomMasterID", BomMasterID},
                           {"@BranchID", General.BRANCHID},
                           {"@ProductID",ProductID},
                           {"@ProductBatchID",ProductBatchID},
                           {"@Qty",Qty},
                           {"@UnitID",UnitID},
                           {"@PURate",PURate},
                           {"@Total",Total},
                            {"@Barcode",@Barcode},
                {"@MaterialStatus",MaterialStatus}
                         };


                // Returns the procedure's scalar as an int, or 0 on any exception, as SaveMaster
                // does.
                return Convert.ToInt32(DB.ExecuteScalar_SP(ZenbeVia.SP.InvBillOfMaterialsDetailsINSERT, prams));
            }
            catch (Exception ex)
            {

                return 0;
            }
        }


        public DataSet LoadBillofMaster()
        {
            // Created before the try so that a failed query still returns a non-null DataSet with
            // no tables, which callers should check before indexing Tables[0].
            DataSet ds = new DataSet();
            Object[,]
                   prams = {
                           {"@BranchID", General.BRANCHID},
                              {"@ProductID",ProductID}
                           
                        };

            try
            {


                ds = DB.ExecuteQuery_SP(ZenbeVia.SP.InvBillOfMaterialsMasterSELECT, prams);


                return ds;
            }
            catch (Exception ex)
            {
                

                return ds;
            }
        }

        /// <summary>
        /// Looks up rows by BomMasterID, whereas LoadBillofDetailsByProductID below selects by
        /// ProductID.
        /// </summary>
        public DataSet LoadBillofDetails()
        {
            DataSet ds = new DataSet();
            Object[,]
                   prams = {
                           {"@BranchID", General.BRANCHID},
                              {"@BomMasterID",BomMasterID}

                        };

            try
            {


                ds = DB.ExecuteQuery_SP(ZenbeVia.SP.InvBillOfMaterialsDetailsSELECT, prams);


                return ds;
            }
            catch (Exception ex)
            {


                return ds;
            }
        }

        public DataSet LoadBillofDetailsByProductID()
        {
            DataSet ds = new DataSet();
            Object[,]
                   prams = {
                           {"@BranchID", General.BRANCHID},
                              {"@ProductID",ProductID}

                        };

            try
            {


                ds = DB.ExecuteQuery_SP(ZenbeVia.SP.InvBillOfMaterialsDetailsSELECTByProductID, prams);


                return ds;
            }
            catch (Exception ex)
            {


                return ds;
            }
        }

        public int Delete()
        {
            try
            {

                // Keyed only by BomMasterID and branch; no other field is sent.
                Object[,]
                 prams = {

                           {"@BomMasterID",BomMasterID},
                           {"@BranchID", General.BRANCHID}


                         };


                return Convert.ToInt32(DB.ExecuteScalar_SP(ZenbeVia.SP.InvBillOfMaterialsDELETE, prams));
            }
            catch (Exception ex)
            {

                
                return 0;
            }

        }

        /// <summary>
        /// Takes the product from the PID argument and ignores the ProductID field; on failure it
        /// returns the empty DataSet created first.
        /// </summary>
        public DataSet SelectFinishedProductQuantity(long PID)
        {
            DataSet ds = new DataSet(); 
            Object[,]
                   prams = {
                           {"@BranchID", General.BRANCHID},
                              {"@PID",PID}

                        };

            try
            {


                ds = DB.ExecuteQuery_SP(ZenbeVia.SP.InvBillOfMaterialsSELECTFinishedProductQuantity, prams);


                return ds;

            }
            catch (Exception ex)
            {
                

                return ds;
            }
        }


        /// <summary>
        /// Follows the pattern of SelectFinishedProductQuantity with a different procedure, again
        /// reading PID rather than the ProductID field.
        /// </summary>
        public DataSet SelectByProducts(long PID)
        {
            DataSet ds = new DataSet();
            Object[,]
                   prams = {
                           {"@BranchID", General.BRANCHID},
                              {"@PID",PID}

                        };

            try
            {


                ds = DB.ExecuteQuery_SP(ZenbeVia.SP.InvBillOfMaterialsSELECTByProducts, prams);


                return ds;

            }
            catch (Exception ex)
            {
                

                return ds;
            }
        }

    }
}
