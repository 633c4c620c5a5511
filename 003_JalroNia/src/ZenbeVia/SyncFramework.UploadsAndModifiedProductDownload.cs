/*
 * Extends the partial SyncFramework class with batch uploads of branch master data to the objSync
 * service and a download of products changed on the server. Each upload looks up one table name in
 * dsServerMaxIDs (server cursor) and dsMaxIDs (local maximum). While the local maximum is higher,
 * it fetches a batch for the branch after the cursor, sends it through the matching Insert_ call,
 * and moves the cursor to the key of the batch's last row. The download relies on dsServerMaxIDs,
 * dsMaxIDs, dsModifiedDate and dsProductDbChangeIds being filled first; the Load helpers in the
 * DOWNLOAD region fill the last two. Progress text goes out through SetProgressMessage at each
 * stage.
 */
using System;
 
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using System.Web.Services;
using System.Security.Cryptography.X509Certificates;
using JalroNia.SYNCSERVICE;


 

namespace ZenbeVia
{
    public partial class SyncFramework
    {
         
        #region UPLOAD

        /// <summary>
        /// Uploads this branch's sales routes that the server lacks, one batch at a time. It
        /// returns false after a second rejected batch or when an exception is thrown.
        /// </summary>
        bool UploaSalesRoutes()
        {

            try
            {
                SetProgressMessage("Uploading Sales-Routes");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;
                

                // DefaultView is the table's shared view, so setting RowFilter here also changes
                // what any other user of that view sees until it is reset. ToTable copies only the
                // filtered rows. If no row has this TableName, Rows[0] throws and the catch
                // returns false.
                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesRoutes'";
                // Prefixing "0" lets an empty or DBNull MaxID parse as 0. For example, "0" + ""
                // gives "0" and "0" + "125" gives "0125", which is 125.
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesRoutes'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                // TotalCount starts at 1 and is only used to build the progress figure.
                int TotalCount = 1;


                // failCount is never reset between batches, so two rejected calls anywhere in the
                // run end the method, not just two in a row.
                int failCount = 0;

                // The cursor only moves forward on a successful insert. The loop ends when the
                // last uploaded key reaches or passes the local maximum.
                while (lngNewID > lngOldID)
                {
                    // The next batch is requested with the branch id and the current cursor, and
                    // it replaces the previous DataSet.
                    dsNewVal = Get_SalesRoutes(General.BRANCHID,lngOldID);

                    bool blOk = objSync.Insert_SalesRoute(dsNewVal);
                    if (blOk == true)
                    {
                        newrows =dsNewVal.Tables[0].Rows.Count;
                        // If a batch comes back empty, newrows - 1 is -1 and the row lookup
                        // throws. The catch ends the method with false.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["SRID"].ToString());
                        TotalCount++;
                        // The count shown is TotalCount times the size of the latest batch. After
                        // a first batch of 50 rows, TotalCount is 2 and the message reads 100.
                        SetProgressMessage("Uploaded Sales-Routes " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        // A rejected batch leaves lngOldID unchanged, so the next pass requests
                        // and sends the same batch again.
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

 
        /// <summary>
        /// Same batch upload pattern for sales-man routes, with the cursor taken from the SMRID
        /// column. Unlike UploaSalesRoutes, its catch is empty, so an exception falls through to
        /// return true.
        /// </summary>
        bool UploaSalesManRoutes()
        {

            try
            {
                SetProgressMessage("Uploading Sales-Man-Routes");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;
                

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesManRoutes'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'SalesManRoutes'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    // The batch is fetched for this branch after the SMRID cursor. A batch with no
                    // rows makes Rows[newrows - 1] throw, and the empty catch then lets the method
                    // report true.
                    dsNewVal = Get_SalesManRoute(General.BRANCHID,lngOldID);

                    bool blOk = objSync.Insert_SalesManRoute(dsNewVal);
                    if (blOk)
                    {
                        newrows =dsNewVal.Tables[0].Rows.Count;
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["SMRID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Sales-Man-Routes " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        // Two rejected inserts in total end the method with false. This is the
                        // only path that returns false here.
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            // This is reached both after a normal finish and after a swallowed exception.
            return true;
        }


        /// <summary>
        /// Same batch upload pattern for employee designations, keyed by EmpDesCode. An exception
        /// is swallowed and the method returns true.
        /// </summary>
        private bool  UploadEmpDesignation()
        {

              try
            {
                
                SetProgressMessage("Uploading Employee-Designation");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;
                

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'EmployeeDesignations'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'EmployeeDesignations'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_EmpDesignations(General.BRANCHID, lngOldID);

                    bool blOk = objSync.Insert_EmpDesignation(dsNewVal);
                    if (blOk)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // The cursor comes from EmpDesCode of the last returned row, so that
                        // column must convert to a whole number. Otherwise Convert.ToInt64 throws,
                        // the empty catch swallows it, and the method returns true.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["EmpDesCode"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Employee-Designation " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }


 
        /// <summary>
        /// Same batch upload pattern for vehicles. The cursor reads the VehicleID column of the
        /// returned rows.
        /// </summary>
        private bool UploadVehicles()
        {

               // An exception anywhere in this block, including a missing Vehicles row in either
               // MaxID table, is caught by the empty catch below, and the method returns true.
               try
            {
                SetProgressMessage("Uploading Vehicles");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;
                

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Vehicles'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Vehicles'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_Vehicles(General.BRANCHID,lngOldID);

                    bool blOk = objSync.Insert_Vehicle(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // If the batch is empty, newrows - 1 is -1, the lookup throws, and the
                        // swallowed exception ends the upload with true.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["VehicleID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Vehicles " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }
                
            }
            catch (Exception ex)
            {
            }
            return true;
        }

        /// <summary>
        /// Same batch upload pattern for product units. The cursor reads the ProductUnitID column of the
        /// returned rows.
        /// </summary>
        private bool UploadProductUnits()
        {

            // Same pattern for product units. Exceptions are swallowed, so the only false result
            // comes from two rejected inserts.
            try
            {
                SetProgressMessage("Uploading Product Units");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;



                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductUnits'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductUnits'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_ProductUnits(General.BRANCHID,lngOldID);

                    bool blOk = objSync.Insert_ProductUnits(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["ProductUnitID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Product Units " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }




        /// <summary>
        /// Same batch upload pattern for product prices, keyed by PriceID. An exception is
        /// swallowed and the method returns true.
        /// </summary>
        private bool UploadProductPrices()
        {

            try
            {
                SetProgressMessage("Uploading Product Prices");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;



                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductPrices'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());


                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductPrices'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_ProductPrices(General.BRANCHID,lngOldID);

                    bool blOk = objSync.Insert_ProductPrices(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // The next request starts after the PriceID of the last row in this batch.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["PriceID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Product Prices " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }

 
         
        /// <summary>
        /// Same batch upload pattern for product barcodes, keyed by PBCID. An exception is
        /// swallowed and the method returns true.
        /// </summary>
        private bool UploadProductBarcodes()
        {

            try
            {
                SetProgressMessage("Uploading Product Barcodes");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductBarcodes'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'ProductBarcodes'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;

                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_ProductBarcodes(General.BRANCHID, lngOldID);


                    bool blOk = objSync.Insert_ProductBarcodes(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // PBCID of the last row becomes the cursor for the next
                        // Get_ProductBarcodes call.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["PBCID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Product Barcodes " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }



        /// <summary>
        /// Same batch upload pattern for financial years, keyed by FYID. An exception is swallowed
        /// and the method returns true.
        /// </summary>
        private bool UploadFinancialYears()
        {

            try
            {

                SetProgressMessage("Uploading Financial Years");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;


                  

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'FinancialYears'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'FinancialYears'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_FinancialYears(General.BRANCHID, lngOldID);

                    bool blOk = objSync.Insert_FinancialYears(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // FYID of the last returned row becomes the new cursor. The loop ends once
                        // it is no longer below the local FinancialYears maximum.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["FYID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Financial Years " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return true;
        }
        /// <summary>
        /// Same batch upload pattern for users, keyed by UserID. An exception is swallowed and the
        /// method returns true.
        /// </summary>
        private bool UploadUsers ()
        {

            try
            {
                SetProgressMessage("Uploading Users");

                DataSet dsNewVal = new DataSet();
                long lngOldID, lngNewID;

                DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Users'";
                lngOldID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Users'";
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());

                int newrows = 0;
                int TotalCount = 1;


                int failCount = 0;

                while (lngNewID > lngOldID)
                {
                    dsNewVal = Get_Users(General.BRANCHID, lngOldID);

                    bool blOk = objSync.Insert_Users(dsNewVal);

                    if (blOk == true)
                    {
                        newrows = dsNewVal.Tables[0].Rows.Count;
                        // UserID of the last returned row becomes the cursor for the next batch.
                        lngOldID = Convert.ToInt64("0" + dsNewVal.Tables[0].Rows[newrows - 1]["UserID"].ToString());
                        TotalCount++;
                        SetProgressMessage("Uploaded Users " + (TotalCount * newrows).ToString());
                    }
                    else
                    {
                        failCount++;
                        if (failCount > 1)
                            return false;
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return true;
        }



        #endregion

        #region DOWNLOAD


       
        /// <summary>
        /// Fills the shared dsModifiedDate with this branch's result from
        /// Get_LastProductModifiedDate. DownloadModifiedProducts reads its Modifieddates column.
        /// Exceptions from DB.ExecuteQuery_SP are not caught here.
        /// </summary>
        private void  LoadLastProductModifiedDates()
        {
            // The field is cleared first, so if the query throws, dsModifiedDate is left null
            // instead of holding an older result.
            dsModifiedDate = null;

            object[,] param = { { "@BRID", General.BRANCHID } };

            dsModifiedDate = DB.ExecuteQuery_SP("Get_LastProductModifiedDate", param);
        }

        /// <summary>
        /// Fills dsProductDbChangeIds from Get_ProductDBChangeCountForDownload.
        /// DownloadModifiedProducts reads its first row's MaxID as the change count it passes to
        /// the service.
        /// </summary>
        private void LoadProductDbChangeIdsForDownload()
        {

            dsProductDbChangeIds = null;

            object[,] param = { { "@BRID", General.BRANCHID } };

            dsProductDbChangeIds = DB.ExecuteQuery_SP("Get_ProductDBChangeCountForDownload", param);
        }

        /// <summary>
        /// Replaces dsProductDbChangeIds with the result of Get_ProductDBChangeCountForUpload.
        /// Before the query runs, it sets dsModifiedDate to null, not dsProductDbChangeIds.
        /// </summary>
        private void LoadProductDbChangeIdsForUpload()
        {

            dsModifiedDate = null;

            object[,] param = { { "@BRID", General.BRANCHID } };

            // Whichever of the two ForDownload/ForUpload loaders ran last decides which change
            // count the shared field holds.
            dsProductDbChangeIds = DB.ExecuteQuery_SP("Get_ProductDBChangeCountForUpload", param);
        }

        /// <summary>
        /// Loads the branch's last privilege-card modified date into the shared dsModifiedDate and
        /// also returns it. The result overwrites any product date loaded earlier, so the order of
        /// Load calls matters.
        /// </summary>
        private DataSet LoadLastPrivilegeCardModifiedDate(int BranchID)
        {
            dsModifiedDate = null;
            object[,] param = { { "@BRID", BranchID } };
            try
            {
                // A failing query is swallowed. The field stays null from the reset above, and
                // callers get null back.
                dsModifiedDate = DB.ExecuteQuery_SP("Get_LastPCModifiedDate", param);
            }
            catch (Exception ex)
            {

            }
            return dsModifiedDate;
        }

        /// <summary>
        /// Pulls products changed on the server into the local database, in batches ordered by
        /// ProductID. It returns false if an exception is thrown.
        /// </summary>
        private bool DownloadModifiedProducts ()
        {
            try 
            {
                SetProgressMessage ( "Downloading Modified Products" ) ; 
								 
				// Everything below runs in one try block, so a missing Products row, an unloaded
				// dsModifiedDate or a failed insert all end the download with false.
				DataSet dsNewVal = new DataSet ( ) ;
 
				long lngOldID , lngNewID , lngProdDBChangeCount = 0 ;
					
						 		 
				 DataView dv = dsServerMaxIDs.Tables[0].DefaultView;
				 dv.RowFilter = "TableName = 'Products'";
				 lngOldID = Convert.ToInt64 ("0" + dv.ToTable ( ).Rows[0] [ "MaxID" ]. ToString ( ));

                try
                {
                  // This nested try lets a null or empty dsProductDbChangeIds fall back to a
                  // change count of 0 instead of failing the download.
                  lngProdDBChangeCount = Convert.ToInt64("0" + dsProductDbChangeIds.Tables[0].Rows[0]["MaxID"].ToString());
                }
                catch (Exception ex)
                {
                }

                dv = dsMaxIDs.Tables[0].DefaultView;
                dv.RowFilter = "TableName = 'Products'";
                // lngNewID, the local Products maximum, is the upper bound passed to the service
                // and the loop limit.
                lngNewID = Convert.ToInt64("0" + dv.ToTable().Rows[0]["MaxID"].ToString());
 

				// Get Last Modified Date at the client
				 
					 DateTime dtxLastModifiedDate ; 
					 // The date is parsed from its string form with Convert.ToDateTime, which uses
					 // the current culture. A null dsModifiedDate or an empty first table throws
					 // here, and the method returns false.
					 dtxLastModifiedDate = Convert.ToDateTime ( dsModifiedDate.Tables[0].Rows[0]["Modifieddates"].ToString() ) ;
				

					 int countrows = 0 ;
					 int TotalCount = 1 ;
					 // The ProductID cursor starts at 0, so each run scans from the lowest
					 // ProductID up to lngNewID.
					 int intFromID = 0 ;
					
					while ( intFromID < lngNewID )
					{
						// Each call passes the branch, the current cursor, the upper bound, the
						// client's last modified date and the change count. The returned batch
						// replaces dsNewVal.
						dsNewVal  =	objSync.Get_ModifiedProducts_v8 ( General.BRANCHID , intFromID , lngNewID  , dtxLastModifiedDate,lngProdDBChangeCount ) ;						
						// An empty batch ends the loop. This also keeps countrows - 1 below from
						// becoming -1.
						if (dsNewVal.Tables[0].Rows.Count == 0)
						{
						    break;
						}
						String msg ;

                        try
                        {
                            // IsPC, PackedSize, IsManf and DefBarCodeID are set to 0 on every row
                            // before the local insert. If a column is missing, the first
                            // assignment throws and the catch leaves the batch as received.
                            for (int i = 0; i < dsNewVal.Tables[0].Rows.Count; i++)
                            {
                                dsNewVal.Tables[0].Rows[i]["IsPC"] = 0;
                                dsNewVal.Tables[0].Rows[i]["PackedSize"] = 0;
                                dsNewVal.Tables[0].Rows[i]["IsManf"] = 0;

 
                                dsNewVal.Tables[0].Rows[i]["DefBarCodeID"] = 0;
                            }
                        }
                        catch (Exception ex)
                        {

                        }

					    // The whole first table is passed as the @Table parameter, so the stored
					    // procedure receives the batch in one call.
					    Object [,] objParam = { {"@Table" , dsNewVal.Tables[0]} } ;
					
					    // The stored procedure's return value is kept as a string in msg and not
					    // read again in this loop.
					    msg = DB.ExecuteNonQuery_SP ( "Insert_Modified_Products_v8" , objParam).ToString ( ) ;
					 
						 countrows = dsNewVal.Tables[0].Rows.Count ;
						
						 // Convert.ToInt32 is used here while lngNewID is a long. A ProductID
						 // above the int range throws, and the method returns false.
						 intFromID =  Convert.ToInt32 ( "0" + dsNewVal.Tables[0].Rows[countrows-1]["ProductID"].ToString ( )) ;

                         TotalCount++;

                         // As in the uploads, the figure is TotalCount times the latest batch
                         // size. After a first batch of 200 rows it shows 400.
                         SetProgressMessage("Downloaded Products " + (TotalCount * countrows).ToString());

						 
					}
 
			}
            catch (Exception ex)
            {
                // Rows already inserted by earlier batches stay in the local database when this
                // path returns false.
                return false;
            }
				return true ;

        }
        #endregion



    }



}
