using System;
using System.Security.Cryptography;
using System.Text;

namespace ProductRegistrations.Registration
{
    /// <summary>
    /// The licence client's own codes: the system code of this machine, the keys and demo keys
    /// derived from it, the product key codes and product codes, and the text encryption of the
    /// licence file.
    /// </summary>
    public class General
    {
        // An alternate system code; when set, the licence file is looked up under it.
        public static string SystemCode2 = "";

        public const long DentalSingle_KeyCode_v10 = 1101;
        public const long DentalServer_KeyCode_v10 = 1102;
        public const long HMS_Single_KeyCode_v2 = 1201;
        public const long HMS_Server_KeyCode_v2 = 1202;
        public const long PPOS_single_KeyCode_v2 = 1301;
        public const long PPOS_Server_KeyCode_v2 = 1302;
        public const long ERP_Single_KeyCode_v2 = 1401;
        public const long ERP_Server_KeyCode_v2 = 1402;
        public const long ERP_LITE_Server_KeyCode_v2 = 1403;
        public const long ERP_LitePlus_KeyCode_v2 = 1404;
        public const long ERP_Softbill_KeyCode_v2 = 1405;
        public const long GCCERP_STD_KeyCode_v8 = 1802;
        public const long GCCERP_Lite_KeyCode_v8 = 1803;
        public const long GCCERP_LitePlus_KeyCode_v8 = 1804;
        public const long GCCERP_Softbill_KeyCode_v8 = 1805;
        public const long MARKET_Server_KeyCode_v2 = 1502;
        public const long TEXKING_Server_KeyCode_v2 = 1602;
        public const long FOODBIZ_Server_KeyCode_v2 = 1702;
        public const long YBOOKS_KEYCODE = 1901;
        public const long EASYBIZ_ERP_LITE = 2003;
        public const long EASYBIZ_ERP_STANDARD = 2002;

        public const string DentalSingle_PCode_v10 = "DENTAL1";
        public const string DentalServer_PCode_v10 = "DENTALM";
        public const string HMS_Single_PCode_v2 = "HMS1";
        public const string HMS_Server_PCode_v2 = "HMSM";
        public const string PPOS_single_PCode_v2 = "PPOS1";
        public const string PPOS_Server_PCode_v2 = "PPOSM";
        public const string ERP_Single_PCode_v2 = "WINERP1";
        public const string ERP_Server_PCode_v2 = "ERPGCC";
        public const string ERP_Lite_PCode_v2 = "ERPLITE";
        public const string ERP_LitePlus_PCode_v2 = "ERPLITEP";
        public const string ERP_Softbill_PCode_v2 = "ERPGCCS";
        public const string MARKET_Server_PCode_v2 = "WINERPM";
        public const string TEXKING_Server_PCode_v2 = "TEXKING";
        public const string FOODBIZ_Server_PCode_v2 = "FOODBIZ";
        public const string YBOOK_PCODE = "YB";
        public const string EASYBIZ_ERP_LITE_PCODE = "EBLITE";
        public const string EASYBIZ_ERP_STD_PCODE = "EBSTD";

        /// <summary>The machine details the system code is made from.</summary>
        public static string GetUniqueSystemDetails()
        {
            return "Machine: " + Environment.MachineName + "\r\nProcessors: " + Environment.ProcessorCount +
                   "\r\nOS: " + Environment.OSVersion.Platform + "\r\nSystem folder: " + Environment.SystemDirectory;
        }

        /// <summary>A ten-digit code of this machine, from its details.</summary>
        public static string GetSystemCode()
        {
            return (1000000000 + Digest(GetUniqueSystemDetails()) % 9000000000).ToString();
        }

        /// <summary>The five-digit demo code of this machine (small enough to square in an int).</summary>
        public static string GetDemoCode()
        {
            return (10000 + Digest("DEMO" + GetSystemCode()) % 36000).ToString();
        }

        /// <summary>The system key of a product serial on this machine; keys received add a product key code to it.</summary>
        public static long GetSystemKey(string ProductSerial)
        {
            return Digest(GetSystemCode() + "|" + ProductSerial);
        }

        /// <summary>The system key of a product serial for one product code on this machine.</summary>
        public static long GetSystemKey(string ProductSerial, string ProductCode)
        {
            return Digest(GetSystemCode() + "|" + ProductSerial + "|" + ProductCode);
        }

        /// <summary>The demo key of a product on this machine, without its days part.</summary>
        public static string GetSystemDemoKey(string ProductCode)
        {
            return Digest(GetDemoCode() + "|" + ProductCode).ToString();
        }

        /// <summary>The demo key followed by twice the days, reversed, and two free characters.</summary>
        public static string GetSystemDemoKey(string ProductCode, int Days)
        {
            char[] days = (Days * 2).ToString("00").ToCharArray();
            Array.Reverse(days);
            return GetSystemDemoKey(ProductCode) + new string(days) + "00";
        }

        public static string EncryptNew(string strEncrypted)
        {
            return ReverseString(Convert.ToBase64String(Encoding.UTF8.GetBytes(strEncrypted)));
        }

        public static string DecryptNew(string encrString)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(ReverseString(encrString)));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        private static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        // A positive number below 10^12 from the SHA-256 of the text.
        private static long Digest(string text)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            return (long)(BitConverter.ToUInt64(hash, 0) % 1000000000000UL);
        }
    }
}

namespace ProductRegistrations
{
    /// <summary>The licence client's codes as the program calls them.</summary>
    public class General : Registration.General
    {
    }
}
