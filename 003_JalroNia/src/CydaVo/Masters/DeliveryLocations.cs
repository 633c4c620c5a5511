/*
 * Holds one delivery address for a party and exchanges it with the database through named
 * procedures keyed by the shared General.BRANCHID. Save and Edit send the same address fields, but
 * only Edit adds LocationID and IsActive; Delete uses LocationID and branch alone. Each write
 * returns DB.ExecuteScalar_SP's result as an int, or 0 after any exception. The select methods
 * return a DataSet filtered by branch, by party or by an address string, and return an empty
 * DataSet instead of throwing.
 */
using System;
using System.Data;
using ZenbeVia;

namespace CydaVo.Masters
{
    public class DeliveryLocations
    {
        public String CustomerName;
        public String HouseNo;
        public String BuildingNo;
        public String street;
        public String City;
        public String LandMark;
        public String Remarks;
        public String Phone;
        public String Mobile;
        public Boolean isActive;
        /// <summary>
        /// Must be set before Edit or Delete, as both use it to pick the row; Save does not send
        /// it.
        /// </summary>
        public int LocationID;
        public int PartyID;
        /// <summary>
        /// City starts as an empty string, so an unassigned City is sent as "" while the other
        /// unassigned strings go as null.
        /// </summary>
        public DeliveryLocations()
        {
            City = "";
        }
        /// <summary>
        /// LocationID and isActive are not sent, so the new row's ID and active state are not set
        /// by this call. A 0 result follows any exception.
        /// </summary>
        public int Save()
        {
            int res = 0;
            try
            {
                object[,] paramsToSend = {
                        { "@BranchID", General.BRANCHID },
                        { "@PartyID", PartyID },
                        { "@CustomerName", CustomerName },
                        { "@HouseNo", HouseNo },
                        { "@BuildingNo", BuildingNo },
                        { "@street", street },
                        { "@City", City },
                        { "@LandMark", LandMark },
                        { "@Remarks", Remarks },
                        { "@Phone", Phone },
                        { "@Mobile", Mobile }
                    };
                res = Convert.ToInt32(DB.ExecuteScalar_SP("erp_Delivery_Locations_New", paramsToSend));
            }
            catch (Exception)
            {
                res = 0;
            }

            return res;
        }
        /// <summary>
        /// Sends the same fields as Save plus LocationID and IsActive, so the caller fills every
        /// field first, not only the changed ones.
        /// </summary>
        public int Edit()
        {
            int res = 0;
            try
            {
                object[,] paramsToSend = {
                        { "@LocationID", LocationID },
                        { "@BranchID", General.BRANCHID },
                        { "@PartyID", PartyID },
                        { "@CustomerName", CustomerName },
                        { "@HouseNo", HouseNo },
                        { "@BuildingNo", BuildingNo },
                        { "@street", street },
                        { "@City", City },
                        { "@LandMark", LandMark },
                        { "@Remarks", Remarks },
                        { "@Phone", Phone },
                        { "@Mobile", Mobile },
                        { "@IsActive", isActive }
                    };
                res = Convert.ToInt32(DB.ExecuteScalar_SP("erp_Delivery_Locations_Edit", paramsToSend));
            }
            catch (Exception)
            {
                res = 0;
            }

            return res;
        }
        /// <summary>
        /// Only LocationID and branch are sent; the address fields are ignored.
        /// </summary>
        public int Delete()
        {
            try
            {
                object[,] paramsToSend = {
                 {"@BranchID",General.BRANCHID},
                 {"@LocationID",LocationID}
                };
                return Convert.ToInt32(DB.ExecuteScalar_SP("erp_Delivery_Locations_Delete", paramsToSend));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Passes only the branch to the procedure erp_Select_PaySlip. All three returns give
        /// dsIGST, which is the empty initial DataSet if the call throws.
        /// </summary>
        public System.Data.DataSet SelectPartyDetailsForDelivery()
        {
            DataSet dsIGST = new DataSet();
            try
            {
                object[,] paramsToSend = {
                        { "@BranchID", General.BRANCHID }
                    };
                dsIGST = DB.ExecuteQuery_SP("erp_Select_PaySlip", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    return dsIGST;
                }
            }
            catch (Exception)
            {
                return dsIGST;
            }
            return dsIGST;
        }
        /// <summary>
        /// Filtered by branch only; the Tables.Count check does not alter what is returned.
        /// </summary>
        public System.Data.DataSet SelectDeliveryLocations()
        {
            DataSet dsIGST = new DataSet();
            try
            {
                object[,] paramsToSend = {
                        { "@BranchID", General.BRANCHID }
                    };
                dsIGST = DB.ExecuteQuery_SP("erp_Delivery_Locations_Select", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    return dsIGST;
                }
            }
            catch (Exception)
            {
                return dsIGST;
            }
            return dsIGST;
        }
        /// <summary>
        /// The PartyID parameter hides the field of the same name, so the argument is sent and the
        /// instance's PartyID is not read.
        /// </summary>
        public System.Data.DataSet SelectDeliveryLocations(int PartyID)
        {
            DataSet dsIGST = new DataSet();
            try
            {
                object[,] paramsToSend = {
                        { "@BranchID", General.BRANCHID },
                        { "@PartyID", PartyID }
                    };
                dsIGST = DB.ExecuteQuery_SP("erp_Delivery_Locations_SelectByPartyID", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    return dsIGST;
                }
            }
            catch (Exception)
            {
                return dsIGST;
            }
            return dsIGST;
        }
        public System.Data.DataSet SelectDeliveryLocations(string Address)
        {
            DataSet dsIGST = new DataSet();
            try
            {
                object[,] paramsToSend = {
                        { "@BranchID", General.BRANCHID },
                        { "@Address", Address }
                    };
                dsIGST = DB.ExecuteQuery_SP("erp_Delivery_Locations_SearchByName", paramsToSend);
                if (dsIGST.Tables.Count > 0)
                {
                    return dsIGST;
                }
            }
            catch (Exception)
            {
                return dsIGST;
            }
            return dsIGST;
        }
    }
}
