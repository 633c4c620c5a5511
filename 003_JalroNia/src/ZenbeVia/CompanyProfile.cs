/*
 * Keeps one branch's company profile in static fields and reads and writes it through stored
 * procedures keyed by General.BRANCHID. LoadCompanyProfile copies the selected row into the
 * fields, and Upsert sends the fields back and then reloads them, so callers assign the fields
 * before calling Upsert. Each method swallows every exception, so failures show up only as an
 * empty DataSet, stale fields or a zero result.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenbeVia
{ 
    public static class CompanyProfile
    {
        public static string BranchID;
        public static string RegisteredName;
        public static string RegisteredNameArabic;
        public static string TaxRegNo;
        public static string CRNumber;
        public static string BuildingNo;
        public static string StreetName;
        public static string District;
        public static string City;
        public static string Country;
        public static string PostalCode;
        public static string AdditionalNo;
        public static string EmailAddress;
        public static string Telephone;
        public static string Mobile;
        public static byte[] CompanyLogo;

        /// <summary>
        /// Returns the raw select result for callers to read themselves; if the call throws, the
        /// new empty DataSet created first is returned.
        /// </summary>
        public static DataSet SelectCompanyProfile()
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] PM ={
                               {"@BranchID", General.BRANCHID}
                              };
                DS = DB.ExecuteQuery_SP("SPU_CompanyProfileSelect", PM);
            }
            catch (Exception ex)
            {
            }
            return DS;
        }
        public static void LoadCompanyProfile()
        {
            DataSet DS = new DataSet();
            try
            {
                // Each row of the two-dimensional array is one name/value pair for a stored
                // procedure parameter.
                object[,] PM ={
                               {"@BranchID", General.BRANCHID}
                              };
                DS = DB.ExecuteQuery_SP("SPU_CompanyProfileSelect", PM);

                // Only row 0 of table 0 is read; with no row the index error is caught and every
                // field keeps its earlier value. Because fields are assigned in order, a failure
                // partway leaves earlier fields updated and later ones stale. For example, a null
                // logo column throws on the byte[] cast after all strings are set, so CompanyLogo
                // alone keeps its old value.
                RegisteredName = DS.Tables[0].Rows[0]["RegisteredName"].ToString();
                RegisteredNameArabic = DS.Tables[0].Rows[0]["RegisteredNameArabic"].ToString();
                TaxRegNo = DS.Tables[0].Rows[0]["TaxRegNo"].ToString();
                CRNumber = DS.Tables[0].Rows[0]["CRNumber"].ToString();
                BuildingNo = DS.Tables[0].Rows[0]["BuildingNo"].ToString();
                StreetName = DS.Tables[0].Rows[0]["StreetName"].ToString();
                City = DS.Tables[0].Rows[0]["City"].ToString();
                District = DS.Tables[0].Rows[0]["District"].ToString();
                Country = DS.Tables[0].Rows[0]["Country"].ToString();
                PostalCode = DS.Tables[0].Rows[0]["PostalCode"].ToString();
                AdditionalNo = DS.Tables[0].Rows[0]["AdditionalNo"].ToString();
                EmailAddress = DS.Tables[0].Rows[0]["EmailAddress"].ToString();
                Telephone = DS.Tables[0].Rows[0]["Telephone"].ToString();
                Mobile = DS.Tables[0].Rows[0]["Mobile"].ToString();
                CompanyLogo = (byte[])(DS.Tables[0].Rows[0]["CompanyLogo"]);
            }
            catch (Exception ex)
            {

            }
        }

        public static int Upsert()
        {
            int result = 0;
            try
            {
                // Upsert sends General.BRANCHID, not the BranchID field, as the branch key.
                object[,] PM ={
                               {"@BranchID", General.BRANCHID},
                               {"@RegisteredName", RegisteredName},
                               {"@RegisteredNameArabic", RegisteredNameArabic},
                               {"@TaxRegNo", TaxRegNo},
                               {"@CRNumber", CRNumber},
                               {"@BuildingNo", BuildingNo},
                               {"@StreetName", StreetName},
                               {"@District", District},
                               {"@City", City},
                               {"@Country", Country},
                               {"@PostalCode", PostalCode},
                               {"@AdditionalNo", AdditionalNo},
                               {"@EmailAddress", EmailAddress},
                               {"@Telephone", Telephone},
                               {"@Mobile", Mobile},
                               {"@CompanyLogo", CompanyLogo}
                              };
                // Convert.ToInt32 turns a null scalar into 0; the reload afterwards refreshes the
                // fields with what was stored.
                result = Convert.ToInt32(DB.ExecuteScalar_SP("SPU_CompanyProfileUpsert", PM));
                LoadCompanyProfile();
            }
            catch (Exception ex)
            {

                // Zero is also the failure value, so callers cannot tell a thrown error from a
                // procedure that returned 0.
                return 0;
            }
            return result;
        }
    }
}
