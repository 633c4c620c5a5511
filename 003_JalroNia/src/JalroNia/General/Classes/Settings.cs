/*
 * Writes single settings and reads all settings for the current branch through stored procedures,
 * with parameter and procedure names produced at run time by BlowFish.Decrypt_CBC. A caller picks
 * one of the string codes below and passes it in when it edits a setting. EditSettingsChanges
 * reports the outcome as a Boolean and LoadSettings returns a DataSet. Neither method lets an
 * exception escape.
 */
using System;
using ZenbeVia;
using System.Data;

namespace JalroNia.General.Classes
{
    public class Settings
    {
        // The kind of control a stored setting came from, saved with it as its voucher type:
        // check boxes of the general, inventory and accounts panels, combo boxes, text boxes.
        public string strSettingsShippingcode = "GENERAL";
        public string strSettingsInventorycode = "INVENTORY";
        public string strSettingsAccountscode = "ACCOUNTS";
        public string strSettingsauxillaryCode = "COMBO";
        public string strSettingsauxillaryTextCode = "TEXT";
        public string strSettingInventoryTextCode = "INVENTORYTEXT";
        public string strSettingsaccountTextCode = "ACCOUNTSTEXT";

        /// <summary>
        /// Besides its five arguments, this sends the session's branch, user and counter ids from
        /// ZenbeVia.General and Environment.MachineName, so the caller supplies only what
        /// identifies the setting and its new value.
        /// </summary>
        public Boolean EditSettingsChanges(string SettingsType, string VoucherType, string VoucherForm, String SettingsName, string SettingsValue)
        {
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("CYob8/Png2I=", "ho13nHzwj3Q="), SettingsType}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("Ps4coqV6KsY=", "ho13nHzwj3Q="), VoucherType}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("JHmi8iWRKpo=", "ho13nHzwj3Q="), VoucherForm}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("eSM+yIPbf2o=", "ho13nHzwj3Q="), SettingsName}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("+Z7Rd8+WLW8=", "ho13nHzwj3Q="), SettingsValue}, 
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486GWBoJyE=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID},
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("+Z7Rd8+WLW8=", "ho13nHzwj3Q="), ZenbeVia.General.USERID},
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("VbNOLjRFFhU=", "ho13nHzwj3Q="), ZenbeVia.General.COUNTERID},
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("fx7B8m7jRgU=", "ho13nHzwj3Q="), ZenbeVia.General.USERID},
                                    {Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("3zzheIiZKMF12KpmqcFBrQ==", "ho13nHzwj3Q="), Environment.MachineName}};
                // The scalar goes through Convert.ToBoolean: a numeric 1 gives true and 0 gives
                // false. A null scalar gives false, which is the same result as an exception.
                return Convert.ToBoolean(DB.ExecuteScalar_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("oI33qBN6M3Z3vUWWn3d6Bxw8Ra1BKwGE4OMc3tQwNZY=", "ho13nHzwj3Q="), parameters));
            }
            catch (Exception exp)
            {
                return false;
            }
        }
        public DataSet LoadSettings()
        {
            // This DataSet is returned unchanged, with no tables, when the query throws, so
            // callers should check Tables.Count before reading Tables[0].
            DataSet ds = new DataSet();
            try
            {
                object[,] parameters = {{Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("P486DLwjrWg=", "ho13nHzwj3Q="), ZenbeVia.General.BRANCHID}};
                ds = DB.ExecuteQuery_SP(Briterel.Security.Cryptography.BlowFish.Decrypt_CBC("ZK+Jn7omePfR7jYaDl6rnQ==", "ho13nHzwj3Q="), parameters);
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            catch (Exception exp)
            {
                return ds;
            }
            return ds;
            
        }
    }
}
