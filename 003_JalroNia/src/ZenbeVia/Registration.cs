/*
 * Holds a client and product record in public fields and turns the first readable disk drive id
 * from WMI into a numeric machine code. GetSystemCode passes that id through General.Encrypt, then
 * folds the result into a number with GetNumericVal.
 */
using System;
using System.Management;
namespace ZenbeVia
{
    public class Registration
    {
        public string ClientFirstName = "";
        public string ClientLastName = "";
        public string Address1 = "";
        public string Address2 = "";
        public string District = "";
        public string State = "";
        public string Country = "";
        public string PIN = "";
        public string ConatctPhone = "";
        public string OfficePhone = "";
        public string ContactEmail = "";
        public string Website = "";
        public string ConatctPerson = "";
        public DateTime DateOfInstllation;
        public DateTime DateOfRegistration;
        public DateTime ExipiryDate;
        public string ProductSerail = "";
        public string SystemCode = "";
        public string RandomID = "";
        public string SystemName = "";
        public string ServerSysCode = "";
        public string SystemStatus = "";
        public string ProductCode = "";
        public string ProductName = "";
        public string IsDemo = "";
        public static bool SaveRegistration()
        {
            return true;
        }
        public string GetSystemCode()
        {
            // Fallback input, used when no drive is returned or every attempt throws; it still
            // goes through GetNumericVal.
            string SCode = "DE50001";
            ManagementObjectSearcher objectSearcher = new ManagementObjectSearcher("Select DeviceId from Win32_DiskDrive");
            foreach(ManagementObject mngObject in objectSearcher.Get())
            {
                try
                {
                    SCode = mngObject["DeviceId"].ToString();
                    SCode = General.Encrypt(SCode);
                    // Stops at the first drive whose id was read and encrypted; a drive that
                    // throws is skipped and the next is tried.
                    break;
                }
                catch (Exception Ex)
                {

                }
            }
            SCode = GetNumericVal(SCode).ToString();
            return SCode;
        }
        /// <summary>
        /// Starts at 50001 and adds i times the character code plus 10 for each 1-based position i;
        /// "AB" gives 50001+65+10=50076, then +2*66+10=50218, and an empty string gives 50001.
        /// </summary>
        private Int64 GetNumericVal(string Code)
        {
            Int64 ANCode = 50001;
            char chr;
            int intCode;
            for(int i=1; i<= Code.Length; i++)
            {
                chr = Convert.ToChar(Code.Substring(i - 1, 1));
                intCode = chr;
                ANCode += i * intCode + 10;
            }
            return ANCode;
        }
    }
}
