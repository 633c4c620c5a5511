/*
 * Reads and writes addon licence records through stored procedures and decides whether an addon
 * counts as installed. Callers fill the public fields and then call Upsert, which sends them all
 * as one parameter set. SelectAddonPurchaseInfo and IsAddonInstalled only read. Each method
 * catches every exception and falls back to false or an empty DataSet, so a database failure looks
 * the same as "not installed" or "nothing found".
 */
using System;
using System.Data;
using System.Security.Cryptography;
using system = System.Collections;
using ZenbeVia;
using System.Windows.Forms;

namespace JalroNia.General
{
    /// <summary>
    /// Handles addons such installation, uninstallation, and verification.
    /// </summary>
    public class Addons
    {
        #region GLOBAL VARIABLES
        public string Addonname;
        public string AddonCode;
        public string Remarks;
        public string Tempserial;
        public string Productserial;
        public string AddonKey;
        public bool IsDemo;
        public bool IsActive;

        /// <summary>
        /// These dates are not set by the constructor, so they stay at DateTime.MinValue unless the
        /// caller assigns them before Upsert.
        /// </summary>
        public DateTime PurchaseDate;
        public DateTime ExpiryDate;
        #endregion

        #region CONSTRUCTORS
        public Addons()
        {
            // Setting every string to "" means Upsert never passes a null string parameter unless
            // a caller assigns one later.
            Addonname = AddonCode = Remarks = Tempserial = Productserial = AddonKey = "";
            
        }
        #endregion

        #region METHODS
        /// <summary>
        /// Insert, Update and Unintall an AddonInventory
        /// </summary>
        public bool Upsert()
        {
            try
            {
                // Each row pairs a stored-procedure parameter name with the current field value,
                // so the fields must be set before this call.
                Object[,] ReportParams = {
                {"@ADDONNAME", Addonname},
                {"@ADDONCODE", AddonCode},
                {"@PURCHASEDATE", PurchaseDate},
                {"@EXPIRYDATE", ExpiryDate},
                {"@ISACTIVE", IsActive},
                {"@ISDEMO", IsDemo},
                {"@REMARKS", Remarks},
                {"@PRODUCTSERIAL", Productserial},
                {"@TEMPSERIAL", Tempserial},
                {"@ADDONKEY", AddonKey}
            };
                 // The scalar result is discarded. Success means only that the call did not throw.
                 DB.ExecuteScalar_SP("sp_ups_AddonInventory", ReportParams);
                return true;
            }
            catch (Exception)
            {
            }
            // Reached only when the stored-procedure call throws.
            return false;
        }

        /// <summary>
        ///  Select addon purchase infomation.
        /// </summary>
        public DataSet SelectAddonPurchaseInfo()
        {
            DataSet dsResult = new DataSet();
            try
            {
                dsResult = DB.ExecuteQuery_SP("sp_sel_addonInstalled");
            }
            catch (Exception)
            {
            }
            // On failure this is still the empty DataSet created above, never null, so callers can
            // check Tables.Count instead of checking for null.
            return dsResult;
        }

        /// <summary>
        /// Verify if the addon is installed or uninstalled.
        /// </summary>
        /// <param name="AddonCode">Addon code to check.</param>
        /// <returns></returns>
        public bool IsAddonInstalled(string AddonCode)
        {           
            DataSet dsResult = new DataSet();
            bool result = false;
            try
            {
                // This loads every addon row, and the filter below then narrows the rows in
                // memory.
                dsResult = DB.ExecuteQuery_SP("sp_vew_addonInfo");

                DataView dvResult = new DataView();
                dvResult = dsResult.Tables[0].DefaultView;
                // AddonCode is placed into the filter expression as it stands. If the expression
                // cannot be parsed, the exception is caught below and the method returns false.
                dvResult.RowFilter = "ADDONCODE = " + AddonCode + " ";

                DataTable dtResult = new DataTable();
                dtResult = dvResult.ToTable();
                if (dtResult.Rows.Count > 0)
                {
                    string KeypPair = "";
                    for (int i = 0; i < dtResult.Rows.Count; i++)
                    {
                        // A non-demo row passes when its PRODUCTSERIAL equals the running product
                        // serial. A demo row passes only if the software date is on or before its
                        // EXPIRYDATE and its key check below also succeeds. The first row that
                        // passes ends the loop.
                        if (!Convert.ToBoolean(dtResult.Rows[i]["ISDEMO"].ToString()) &&
                            dtResult.Rows[i]["PRODUCTSERIAL"].ToString() == ZenbeVia.General.PRODUCTSERIAL)
                        {
                            result = true;
                            break;
                        }
                        else if (Convert.ToBoolean(dtResult.Rows[i]["ISDEMO"].ToString()) &&
                            ZenbeVia.General.SoftwareDate <= Convert.ToDateTime(dtResult.Rows[i]["EXPIRYDATE"]).Date)
                        {
                            KeypPair = dtResult.Rows[i]["ADDONKEY"].ToString();

                            // The stored key is decrypted and then reversed. The last ten
                            // characters of the result must parse as a date, or Substring or
                            // ToDateTime throws, which makes the method return false.
                            KeypPair = ZenbeVia.General.ReverseString(ZenbeVia.General.Decrypt(KeypPair));
                            DateTime ExpiryDate = Convert.ToDateTime(KeypPair.Substring(KeypPair.Length - 10)).Date;

                            // The date taken from the key must equal the EXPIRYDATE column, so
                            // changing only the column does not extend a demo.
                            if (Convert.ToDateTime(dtResult.Rows[i]["EXPIRYDATE"]).Date == ExpiryDate)
                            {
                                result = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        #endregion
    }
}
