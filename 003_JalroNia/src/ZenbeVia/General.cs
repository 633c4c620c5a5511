/*
 * Holds the application's shared static state (branch, user, counter, financial period,
 * subscription and voucher-conversion values) together with the helpers that read and write it.
 * Numeric helpers parse input leniently, round it and pick display patterns from
 * Settings.MainSettings, and the weighing-scale parsers split a scanned code into a product code
 * and a price or quantity. Voucher-number, counter and logging helpers call stored procedures
 * through DB, mostly keyed on BRANCHID and FINANCIALYEARID; getGeneralValues is the method here
 * that loads FINANCIALYEARID, so lookups made before it runs pass 0. Other helpers show translated
 * message boxes, check transaction dates against the loaded period, build QR payloads, drive a
 * serial pole display, cache grid rows in pipe-separated files and extract update archives. Many
 * methods swallow exceptions and return a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Windows.Forms;
using ZenbeVia.ExtentionMethods;

namespace ZenbeVia
{
    public static partial class General
    {
        #region Variable Declarations
        public const int RELEASE_VERSION_NUMBER = 47;
        public static DateTime RELEASE_DATE = new DateTime(2020, 12, 29);
        public const string App_Main_Version = "8.0";
        public static long DepartmentID = 0;
        public static long USERID = 1;
        public static string COUNTERNAME = "";
        public static Int64 COUNTERID = 0;
        public static Int64 FINANCIALYEARID = 0;
        public static Int64 COUNTERWISECASHLEDGERID = 0;
        public static Int64 COUNTERASSIGNEDCASHLEDGERID = 0;
        public static bool BACKUP_ON_CLOSE_DONE = false;
        public static Int64 COUNTERWISEWAREHOUSEID = 0;
        /// <summary>
        /// Initial bounds that getGeneralValues overwrites from the database;
        /// ValiddateTransactionDate accepts only days between FINANCIALPERIODFROM and
        /// FINANCIALPERIODTO, both inclusive.
        /// </summary>
        public static DateTime FINANCIALPERIODFROM = Convert.ToDateTime("01-Jan-2019");
        public static DateTime FINANCIALPERIODTO = Convert.ToDateTime("31-Dec-2019");
        public static string QRCode_Font = "Arial";
        public static string QRCode_Font2 = "Tahoma";         //New one can use here to avoid duplicate font
        public static string FINACIALYEARSTATUS = "";
        public static Int64 SHIFTID = 0;
        /// <summary>
        /// Branch passed to many of the stored-procedure calls below; IsSyncServerDatabase and
        /// getGeneralValues substitute 1 when it is 0, while the other callers pass it as it is.
        /// </summary>
        public static Int64 BRANCHID = 1;
        public static string BRANCHNAME = "";
        public static int EMPLOYEEID = 1;
        public static bool IsMaintainshift = true;                              //To maintain main grid or search grid

        public static string COUNTER_VR_PREFIX = "";
        public static string MEMO_TEXT = "";
        public static string LANGUAGE_CODE = "EN";
        public static Int64 COMPANYID = 1;
        public static Int64 BUSPROFILEID = 1;
        public static Int64 LOCALCURRENCYID = 1;
        public static string SYSNAME = "";
        public static string USERTYPECODE = "";
        public static Int64 CHILDCOUNT = 0;
        public static Int64 COUNTERSHIFTID = 0;
        /// <summary>
        /// Starting point for the day count in GetSubscriptionRemainingDays; its initial value is
        /// the moment the static fields are initialised.
        /// </summary>
        public static DateTime SoftwareDate = DateTime.Now;
        public static DateTime DEMO_ExpiryDate = new DateTime(2020, 1, 1);
        /// <summary>
        /// GetSubscriptionRemainingDays overwrites this with the decoded expiry date when a
        /// matching serial row exists.
        /// </summary>
        public static DateTime SUBSCRIPTION_VALID_UNITIL = new DateTime(2020, 1, 1);

        public static Control PreviousActiveControl;
        public static Form objFrmMain;

        public static string EXEVERSION = "";
        public static string LOGGED_USERNAME = "";
        public static string LOGGED_PASSWORED = "";
        public static string APPLICATIONFOLDER = "";
        /// <summary>
        /// Folder that MigratedWareHouse.txt, MigratedCostCentre.txt and PoleDisplaySettings.txt
        /// are read from; callers join it to the file name with a leading backslash.
        /// </summary>
        public static string LOCALSYSTEMFOLDER = "";       
        /// <summary>
        /// GetHelpLineNumbers contacts the web service only while this is true.
        /// </summary>
        public static bool IsRegistredVersion = false;             //Set this variable to SET PRIVILAGE ALL MENUS TO AVAILABLE IN ALL PAGES
        public static bool IsServerIsActive = true;
        public static string PRODUCTVERSION = "";
        public static string DEMOPRODUCTVERSION = "";
        /// <summary>
        /// Encoded with EncryptNew before it is matched against tblProductSerial.PRODUCTSERIAL in
        /// the subscription lookups.
        /// </summary>
        public static string PRODUCTSERIAL = "";
        public static bool IsDemoVersion = false;             //Set this variable to SET PRIVILAGE ALL MENUS TO AVAILABLE IN ALL PAGE of demo
        public static int DemoReminingDays = 10;

        public static string PRODUCTCODE = "";
        public static string DBID_VALUE = "";
        public static double RELEASE_VERSION = 0;
        public static string SYNCSTATUS = "";
        public static bool SYNCSERVERCONNECTED = false;
        public static bool VersionMigrated = false;
        public static bool ISSOFTBILLVERSION = false;

        //Routewise sales maintain variables start
        public static Int32 SELECTEDSALESROUTID = 0;
        public static Int32 ROUTEWISEWAREHOUSEID = 0;
        public static Int32 ROUTEWISESALESMANID = 0;
        //Routewise sales maintain variables end
        public static string PROJECTCODE = "";
        public static string ProgressMessages = "";

        public static int LastCreatedPartyLedgerID = 0;
        /// <summary>
        /// Identifies this machine's counter row in SP_GetCounter and SP_UpdateCounter; IsSyncPC
        /// compares the code the procedure returns with this value.
        /// </summary>
        public static string SYSTEMCODE = "";

        public static string LAST_CREATED_CENTRALIZED_PRIV_CARD = "";

        public static bool GridDesignSynched = true;

        //Other Value Setttings
        public static long PRESETWAREHOUSEID = 0;
        /// <summary>
        /// GetPresetCostCentreID fills this from the first line of MigratedCostCentre.txt and
        /// leaves 0 when that read fails; PRESETWAREHOUSEID above is loaded the same way from
        /// MigratedWareHouse.txt.
        /// </summary>
        public static long PRESET_COSTCENTER_ID = 0;

        public static ZenbeVia.Windows.Forms.TouchTextBox ActiveTouchTextBox;

        /// <summary>
        /// IsSyncServerDatabase sets this to true when the branch invoice counter reaches its
        /// threshold; none of the methods here set it back to false.
        /// </summary>
        public static bool IsSyncServerDB = false;
        public static bool IsRDPConnection = false;

        public static bool IsForce_Close = false;
        public static bool REFRESH_PRODUCT_LIST = false;
        public static bool IS_PRODUCTMODIFID_FINISHED = false;
        public static bool IS_SERVER_PRINTING = false;        
        public static string Currency_ShortName = "";
        public static Double Cash_TIP = 0;
        public static Double Card_TIP = 0;

        public static string LOGGED_BY_KEY = "";
        /// <summary>
        /// GetSessionID builds this from the current date and time digits.
        /// </summary>
        public static string SESSIONID = "";

        public static bool MultiRecordInsert = false;
        public static bool UseMainBranchInventory = false;

        public static bool AutoChangeSoftwareDateByNextDay = true;
        public static bool TRANSACTION_SUCCESS = false;

        public static DateTime StockLedgerRptFromDate = default(DateTime);
        public static DateTime StockLedgerRptToDate = default(DateTime);

        public static bool ShowStockLedgerRptOpStkQty = true;
        public static float User_MaxDiscPercAllowed = 0;

        public static bool UnpaidCustomerCareServiceExists = false;
        public static int NoofUnpaidPendingOnlineCustomerService = 0;
        public static string PRINT_DESIGN = "";
        public static bool PRINT_TEMPLATE_CANCELLED = false;
        public static string PRINT_STD_TEMPLATE_SELECTED = "";
        public static int PRINT_STD_TEMPLATE_ID_SELECTED = 0;
        public static bool ApplicationStartedRunning = false;

        public static string Currency_Format = "#,##0.########";
        public static string Currency_Format2 = "#,##0.####";
        public static string Currency_Format4 = "#,##0.####";

        public static Int64 Multi_Lang_Dictionary_ChangeID = 0;
        public static string Multi_Lang_Dictionary_TranslationLanguage = "Default";

        public static List<TrnsactionGrid> listItemSelected;

        public static DataTable DT_Active_Items = new DataTable();
        public static DataTable DT_Active_Items_ofAllWarehouse = new DataTable();
        public static Int32 LastSelectedWarehouseIDOfItemPopupsSearch = 0;
        public static DataTable DT_Active_Items_Sales = new DataTable();
        public static DataTable DT_Active_Items_Purchase = new DataTable();

        public static string _Temp_Template_Name = "";
        public static string _Temp_Category_Name = "";
        public static string _Draft_Bill_No = "";

        public static System.Drawing.Color Title_ForeColour = System.Drawing.ColorTranslator.FromHtml("#ad2a17");

        /// <summary>
        /// The Conv_ fields are the argument set for SaveConvertedTransactions and
        /// CheckTheTransactionIsConverted, which read them instead of taking parameters, so callers
        /// assign the fields before either call.
        /// </summary>
        public static string Conv_Vouchertype = "";
        public static string Conv_VoucherForm = "";
        public static string Conv_VoucherPrefix = "";
        public static long Conv_VoucherNumber = 0;
        public static string Conv_VoucherTypeTo = "";
        public static long Conv_VoucherNumberTo = 0;

        /// <summary>
        /// Checks the current Windows identity for the built-in Administrators role, and any
        /// exception, including access errors, gives false. Under User Account Control a process
        /// that is not elevated normally reports false even for an administrator account.
        /// </summary>
        public static bool IsUserAdministrator()
        {
            bool isAdmin;
            try
            {
                System.Security.Principal.WindowsIdentity user = System.Security.Principal.WindowsIdentity.GetCurrent();
                System.Security.Principal.WindowsPrincipal principal = new System.Security.Principal.WindowsPrincipal(user);
                isAdmin = principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch (UnauthorizedAccessException)
            {
                isAdmin = false;
            }
            catch (Exception)
            {
                isAdmin = false;
            }
            return isAdmin;
        }

        /// <summary>
        /// Each decimalPoints value, including those outside 0 to 6, maps to the same pattern with
        /// eight optional decimals. Values therefore print with up to eight decimals and no
        /// trailing zeros, for example 12.5 as 12.5 and 1234 as 1,234.
        /// </summary>
        public static string GetNumericFormat()
        {
            switch (Settings.MainSettings.decimalPoints)
            {
                case 0:
                    return "#,##0.########";
                case 1:
                    return "#,##0.########";
                case 2:
                    return "#,##0.########";
                case 3:
                    return "#,##0.########";
                case 4:
                    return "#,##0.########";
                case 5:
                    return "#,##0.########";
                case 6:
                    return "#,##0.########";
                default:
                    return "#,##0.########";
            }
        }

        public static string GetFormattedValue(string StrVal)
        {
            //return of this function STRING VAL
            //========================================================
            //use only fo displaying grid and information window only not for editable text box
            //decimal value can be set from settings.               default maintained 2
            //decimal places only added if needed
            //maximum decimal places supported 6
            //decimal rounding proccessed before converting to string

            int DecimalPlaces = 2;
            double dblVal = 0;

            string ReturnText = "";
            double dblValToatlRounded = Math.Round(Convert.ToDouble(StrVal), 6);

            DecimalPlaces = Settings.MainSettings.decimalPoints;

            // Fallback text that each branch below replaces.
            ReturnText = dblValToatlRounded.ToString(GetNumericFormat());
            // The two-decimal pattern is chosen only when the setting is exactly 2. With a setting
            // of 3, a value such as 1.5 skips this branch and the three-decimal branch prints it,
            // still as 1.5 because # drops trailing zeros.
            if (General.Round(dblValToatlRounded, 2) == dblValToatlRounded && DecimalPlaces == 2)
            {
                dblVal = General.Round(dblValToatlRounded, 2);
                ReturnText = dblVal.ToString("#,##0.##");
            }
            else if (General.Round(dblValToatlRounded, 3) == dblValToatlRounded)
            {
                // Each test asks whether rounding to that many places leaves the value unchanged.
                // For example, 1.2345 fails at two and three places, passes at four, and prints as
                // 1.2345.
                dblVal = General.Round(dblValToatlRounded, 3);
                ReturnText = dblVal.ToString("#,##0.###");
            }
            else if (General.Round(dblValToatlRounded, 4) == dblValToatlRounded)
            {
                dblVal = General.Round(dblValToatlRounded, 4);
                ReturnText = dblVal.ToString("#,##0.####");
            }
            else if (General.Round(dblValToatlRounded, 5) == dblValToatlRounded)
            {
                dblVal = General.Round(dblValToatlRounded, 5);
                ReturnText = dblVal.ToString("#,##0.#####");
            }
            else if (General.Round(dblValToatlRounded, 6) == dblValToatlRounded)
            {
                dblVal = General.Round(dblValToatlRounded, 6);
                ReturnText = dblVal.ToString("#,##0.######");
            }
            else
            {
                // Reached only when rounding to six places does not reproduce the value, which the
                // rounding to six places at the start normally prevents; the setting then chooses
                // three or two places.
                if (DecimalPlaces == 3)
                {
                    dblVal = General.Round(dblValToatlRounded, 3);
                    ReturnText = dblVal.ToString("#,##0.###");
                }
                else
                {
                    dblVal = General.Round(dblValToatlRounded, 2);
                    ReturnText = dblVal.ToString("#,##0.##");
                }
            }
            return ReturnText;
        }

        /// <summary>
        /// Follows the same rules as the string overload but takes the number directly, so no
        /// parsing step can throw. With decimalPoints 2, 1234.5 gives 1,234.5, and 0.1234567 is
        /// first rounded to 0.123457 and then printed with all six decimals.
        /// </summary>
        public static string GetFormattedValue(double Val)
        {
            //return of this function STRING VAL
            //========================================================
            //use only fo displaying grid and information window only not for editable text box
            //decimal value can be set from settings.               default maintained 2
            //decimal places only added if needed
            //maximum decimal places supported 6
            //decimal rounding proccessed before converting to string

            int DecimalPlaces = 2;
            double dblVal = 0;

            string ReturnText = "";
            Val = Math.Round(Val, 6);
            DecimalPlaces = Settings.MainSettings.decimalPoints;

            ReturnText = Val.ToString(GetNumericFormat());

            if (General.Round(Val, 2) == Val && DecimalPlaces == 2)
            {
                dblVal = General.Round(Val, 2);
                ReturnText = dblVal.ToString("#,##0.##");
            }
            else if (General.Round(Val, 3) == Val)
            {
                dblVal = General.Round(Val, 3);
                ReturnText = dblVal.ToString("#,##0.###");
            }
            else if (General.Round(Val, 4) == Val)
            {
                dblVal = General.Round(Val, 4);
                ReturnText = dblVal.ToString("#,##0.####");
            }
            else if (General.Round(Val, 5) == Val)
            {
                dblVal = General.Round(Val, 5);
                ReturnText = dblVal.ToString("#,##0.#####");
            }
            else if (General.Round(Val, 6) == Val)
            {
                dblVal = General.Round(Val, 6);
                ReturnText = dblVal.ToString("#,##0.######");
            }
            else
            {
                if (DecimalPlaces == 3)
                {
                    dblVal = General.Round(Val, 3);
                    ReturnText = dblVal.ToString("#,##0.###");
                }
                else
                {
                    dblVal = General.Round(Val, 2);
                    ReturnText = dblVal.ToString("#,##0.##");
                }
            }
            return ReturnText;
        }

        /// <summary>
        /// Country ID 1 gets at least two and at most three decimals, so 5 prints as 5.00. Every
        /// other country gets up to eight optional decimals, whatever Tax_DecimalPoint holds.
        /// </summary>
        public static string GetTaxFormat()
        {
            Int64 Point = Settings.MainSettings.Tax_DecimalPoint;
            if (Settings.MainSettings.CountryID == 1)//kuwait
            {
                return "#,##0.00#";
            }
            else
            {
                switch (Point)
                {
                    case 0:
                        return "#,##0.########";
                    case 1:
                        return "#,##0.########";
                    case 2:
                        return "#,##0.########";
                    case 3:
                        return "#,##0.########";
                    case 4:
                        return "#,##0.########";
                    case 5:
                        return "#,##0.########";
                    case 6:
                        return "#,##0.########";
                    default:
                        return "#,##0.########";
                }
            }

        }

        /// <summary>
        /// Country ID 1, and a UnitPrice_decimalPoint of 0, give up to two optional decimals; a
        /// setting of 1 gives up to three; any other setting gives up to eight. Because the
        /// decimals are optional, 2.5 prints as 2.5 in every case.
        /// </summary>
        public static string GetUnitPriceFormat()
        {
            Int64 Point = Settings.MainSettings.UnitPrice_decimalPoint;
            if (Settings.MainSettings.CountryID == 1)//kuwait
            {
                return "#,##0.##";
            }
            else
            {
                switch (Point)
                {
                    case 0:
                        return "#,##0.##";
                    case 1:
                        return "#,##0.###";
                    case 2:
                        return "#,##0.########";
                    case 3:
                        return "#,##0.########";
                    case 4:
                        return "#,##0.########";
                    case 5:
                        return "#,##0.########";
                    case 6:
                        return "#,##0.########";
                    default:
                        return "#,##0.########";
                }
            }
        }

        /// <summary>
        /// Draws the whole source image stretched onto a new bitmap of exactly width by height, so
        /// the aspect ratio is not kept. The caller owns the returned Bitmap and disposes it, and a
        /// width or height of zero or less makes the Bitmap constructor throw.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destImage = new Bitmap(width, height);

            using (var graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                graphics.DrawImage(image, 0, 0, destImage.Width, destImage.Height);
            }

            return destImage;
        }

        /// <summary>
        /// Rounds to the configured decimalPoints with midpoints going away from zero. For example,
        /// 0.125 at two places gives 0.13, where Math.Round's default to-even rule would give 0.12.
        /// </summary>
        public static double Round(double Value)
        {
            return Math.Round(Value, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Rounds to an explicit number of places with the same away-from-zero midpoint rule;
        /// GetFormattedValue, RoundAmount and POSRoundAmount round through this overload.
        /// </summary>
        public static double Round(double Value, int decimals)
        {
            return Math.Round(Value, decimals, MidpointRounding.AwayFromZero);
        }

        public static double Round(double Value, int decimals, MidpointRounding mode)
        {
            return Math.Round(Value, decimals, mode);
        }

        /// <summary>
        /// The decimal overloads follow the same rules; decimal stores values such as 0.125
        /// exactly, so midpoints are recognised without binary representation error.
        /// </summary>
        public static decimal Round(decimal Value)
        {
            return Math.Round(Value, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal Value, int decimals)
        {
            return Math.Round(Value, decimals, MidpointRounding.AwayFromZero);
        }

        public static decimal Round(decimal Value, int decimals, MidpointRounding mode)
        {
            return Math.Round(Value, decimals, mode);
        }

        /// <summary>
        /// Splits a weighing-scale barcode into a product code and a quantity taken from its last
        /// five digits, read as two integer and three decimal digits. With HasCheckDigit the first
        /// and last characters are dropped first: 2123456012345 becomes 12345601234, giving Qty
        /// 1.234 and barcode 123456. Exceptions are swallowed, leaving Qty unchanged and barcode
        /// possibly already trimmed; a six-character code with HasCheckDigit is trimmed to four
        /// characters and then fails.
        /// </summary>
        public static void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty, bool HasCheckDigit = false)
        {
            //Remove first digit (Start Sign)
            try
            {
                //QTY
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);
                }
                string BuffQty = "";
                string BuffBarcode = "";
                BuffQty = barcode.Substring(barcode.Length - 5);
                BuffBarcode = barcode.Substring(0, barcode.Length - 5);

                BuffQty = BuffQty.Substring(0, 2) + "." + BuffQty.Substring(2);
                // Val returns 0 for text it cannot parse, so a non-numeric weight section becomes
                // quantity 0 instead of an error.
                Qty = General.Val(BuffQty);
                //--------------------------------------
                //barcode
                barcode = BuffBarcode;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Splits a weighing-scale barcode into a product code and an embedded price, then may turn
        /// that price into a quantity. With HasCheckDigit the first and last characters are dropped
        /// and the last five digits hold the price. Without it nothing is dropped and the last six
        /// digits hold the price. Settings.MainSettings.CountryID decides where the decimal point
        /// goes, and exceptions are swallowed, leaving the ref arguments as far as they got.
        /// </summary>
        public static void GetPriceAndBarcodeWhegingBarcode(ref string barcode, ref double Price, bool HasCheckDigit, ref double Qty)
        {
            //Remove first digit (Start Sign)
            try
            {
                //QTY
                if (HasCheckDigit)
                {
                    barcode = barcode.Substring(1, barcode.Length - 2);

                    string BuffPrice = "";
                    string BuffBarcode = "";
                    BuffPrice = barcode.Substring(barcode.Length - 5);
                    BuffBarcode = barcode.Substring(0, barcode.Length - 5);

                    // For the listed country IDs the five price digits split two and three (12345
                    // becomes 12.345); every other country splits them three and two (12345
                    // becomes 123.45).
                    switch (Settings.MainSettings.CountryID)
                    {
                        case 78:
                        //Morocco
                        case 86:
                        //rsa
                        case 93:
                        //Serbia
                        case 102:
                        //Slovenia
                        case 104:
                        //Spain
                        case 112:
                        //Tunisia
                        case 118:
                        //Turkey
                        case 122:
                            BuffPrice = BuffPrice.Substring(0, 2) + "." + BuffPrice.Substring(2);
                            break;
                        default:
                            BuffPrice = BuffPrice.Substring(0, 3) + "." + BuffPrice.Substring(3);
                            break;
                    }

                    Price = General.Val(BuffPrice);
                    //getting qty by checking price with product
                    double StdPrice = 0;
                    StdPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(BuffBarcode);
                    // The standard sales price is looked up for the extracted product code. If it
                    // and the embedded price are both positive and the value-mode setting is off,
                    // the embedded price is treated as a line value: 12.50 against a standard
                    // price of 5.00 gives Qty 2.5 and Price 5.00. Otherwise Price stays the
                    // embedded amount and Qty is left as passed.
                    if (Price > 0 && StdPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = System.Math.Round((Price / StdPrice), 3);
                        Price = StdPrice;
                    }
                    //--------------------------------------
                    //barcode
                    barcode = BuffBarcode;
                }
                else
                {
                    string BuffPrice = "";
                    string BuffBarcode = "";
                    BuffPrice = barcode.Substring(barcode.Length - 6);
                    BuffBarcode = barcode.Substring(0, barcode.Length - 6);

                    // This branch has six price digits: the listed country IDs split them three
                    // and three (123456 becomes 123.456), other countries four and two (123456
                    // becomes 1234.56).
                    switch (Settings.MainSettings.CountryID)
                    {
                        case 78:
                        //Morocco
                        case 86:
                        //rsa
                        case 93:
                        //Serbia
                        case 102:
                        //Slovenia
                        case 104:
                        //Spain
                        case 112:
                        //Tunisia
                        case 118:
                        //Turkey
                        case 122:
                            BuffPrice = BuffPrice.Substring(0, 3) + "." + BuffPrice.Substring(3);
                            break;
                        default:
                            BuffPrice = BuffPrice.Substring(0, 4) + "." + BuffPrice.Substring(4);
                            break;
                    }

                    Price = General.Val(BuffPrice);
                    //getting qty by checking price with product
                    double StdPrice = 0;
                    StdPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(BuffBarcode);
                    // Same price-to-quantity conversion as the check-digit branch; the quantity is
                    // rounded to three places, so 7.00 over 3.00 gives 2.333.
                    if (Price > 0 && StdPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = System.Math.Round((Price / StdPrice), 3);
                        Price = StdPrice;
                    }
                    //--------------------------------------
                    //barcode
                    barcode = BuffBarcode;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handles codes with no leading start character: only the trailing check character is
        /// removed, then the last six digits are the price, split by country as in the six-digit
        /// branch of GetPriceAndBarcodeWhegingBarcode. When HasCheckDigit is false nothing is
        /// parsed and all ref arguments stay as passed.
        /// </summary>
        public static void GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref string barcode, ref double Price, bool HasCheckDigit, ref double Qty)
        {
            try
            {
                //Price
                if (HasCheckDigit)
                {
                    // Only the last character is dropped, so the first character stays part of the
                    // product code.
                    barcode = barcode.Substring(0, barcode.Length - 1);

                    string BuffPrice = "";
                    string BuffBarcode = "";
                    BuffPrice = barcode.Substring(barcode.Length - 6);
                    BuffBarcode = barcode.Substring(0, barcode.Length - 6);

                    switch (Settings.MainSettings.CountryID)
                    {
                        case 78:
                        //Morocco
                        case 86:
                        //rsa
                        case 93:
                        //Serbia
                        case 102:
                        //Slovenia
                        case 104:
                        //Spain
                        case 112:
                        //Tunisia
                        case 118:
                        //Turkey
                        case 122:
                            BuffPrice = BuffPrice.Substring(0, 3) + "." + BuffPrice.Substring(3);
                            break;
                        default:
                            BuffPrice = BuffPrice.Substring(0, 4) + "." + BuffPrice.Substring(4);
                            break;
                    }

                    Price = General.Val(BuffPrice);
                    //getting qty by checking price with product
                    double StdPrice = 0;
                    StdPrice = new IxdeNex.Masters.Products().GetProductStdSalesPrice(BuffBarcode);
                    if (Price > 0 && StdPrice > 0 && !Settings.InventorySettings.SetQty1ForWeighingScaleItem_ValueMode)
                    {
                        Qty = System.Math.Round((Price / StdPrice), 3);
                        Price = StdPrice;
                    }
                    //--------------------------------------
                    //barcode
                    barcode = BuffBarcode;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Sends one ICMP echo to the fixed host with a 32-byte zero buffer and waits up to 5000
        /// ms. Only a Success reply returns true, so a network that blocks ICMP reports false even
        /// when web access works. Any exception, such as a name that cannot be resolved, also gives
        /// false.
        /// </summary>
        public static bool CheckForInternetConnection2()
        {
            try
            {
                System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                string host = "google.com";
                byte[] buffer = new byte[32];
                int timeout = 5000;
                System.Net.NetworkInformation.PingOptions pingOptions = new System.Net.NetworkInformation.PingOptions();
                System.Net.NetworkInformation.PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Treats the connection as up when an HTTP request to the fixed URL opens a response
        /// stream, which is disposed at once. Any exception, including an HTTP error status,
        /// returns false, and the call blocks until the response arrives or WebClient's timeout
        /// ends.
        /// </summary>
        public static bool CheckForInternetConnection1()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Joins year, month, day, hour, minute, second and millisecond with no zero padding, so
        /// the length varies: a time of 9:03:07 and 45 ms adds 9, 3, 7 and 45, giving 93745 after
        /// the date digits.
        /// </summary>
        public static void GetSessionID()
        {
            SESSIONID = DateTime.Today.Year.ToString() + DateTime.Today.Month.ToString() + DateTime.Today.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();
        }

        /// <summary>
        /// Unlike GetNumericFormat, the number of optional decimals follows decimalPoints: a
        /// setting of 3 gives #,##0.###, so 1234.5 prints as 1,234.5. Values outside 0 to 6 fall
        /// back to two decimals.
        /// </summary>
        public static string GetCurrencyFormat()
        {
            switch (Settings.MainSettings.decimalPoints)
            {
                case 0:
                    return "#,##0";
                case 1:
                    return "#,##0.#";
                case 2:
                    return "#,##0.##";
                case 3:
                    return "#,##0.###";
                case 4:
                    return "#,##0.####";
                case 5:
                    return "#,##0.#####";
                case 6:
                    return "#,##0.######";
                default:
                    return "#,##0.##";
            }
        }

        /// <summary>
        /// Resets PRESETWAREHOUSEID to 0, then reads the first line of MigratedWareHouse.txt under
        /// LOCALSYSTEMFOLDER. A missing file or a non-numeric line leaves the value at 0, and an
        /// empty file also gives 0 because ReadLine returns null and Convert.ToInt64 maps a null
        /// string to 0.
        /// </summary>
        public static void GetPresetWarehouseID()
        {
            Int64 lastw = 0;
            PRESETWAREHOUSEID = 0;
            try
            {
                System.IO.StreamReader fw = new System.IO.StreamReader(LOCALSYSTEMFOLDER + @"\MigratedWareHouse.txt");
                string line;
                line = fw.ReadLine();
                fw.Close();
                PRESETWAREHOUSEID = Convert.ToInt64(line);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Finds the serial row by matching EncryptNew(PRODUCTSERIAL), with quotes doubled for the
        /// SQL literal, decodes PRODUCTKEY with DecryptNew and reads its first eight characters as
        /// year, month and day. The expiry goes into SUBSCRIPTION_VALID_UNITIL, and the method
        /// returns the days from SoftwareDate to it, which turn negative after expiry.
        /// Convert.ToInt32 rounds halves to even, so 8.5 days gives 8 and 9.5 gives 10. No matching
        /// row returns 10, and a key that is too short or not numeric throws to the caller.
        /// </summary>
        public static int GetSubscriptionRemainingDays()
        {
            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery("SELECT * FROM tblProductSerial WHERE PRODUCTSERIAL='" + EncryptNew(PRODUCTSERIAL).Replace("'", "''") + "'");
            string StrPlan = "";
            if (DS.Tables[0].Rows.Count > 0)
            {
                StrPlan = DecryptNew(DS.Tables[0].Rows[0]["PRODUCTKEY"].ToString());
                DateTime ExpDate = new DateTime(Convert.ToInt32(StrPlan.Substring(0, 4)), Convert.ToInt32(StrPlan.Substring(4, 2)), Convert.ToInt32(StrPlan.Substring(6, 2)));
                SUBSCRIPTION_VALID_UNITIL = ExpDate;
                return Convert.ToInt32((ExpDate.Subtract(SoftwareDate)).TotalDays);
            }
            else return 10;
        }

        /// <summary>
        /// Uses the same serial lookup as GetSubscriptionRemainingDays and returns the decoded
        /// PLANSERIAL column. It returns an empty string when no row matches or when the stored
        /// text is not valid Base64 after reversal.
        /// </summary>
        public static string GetSubscriptionPlan()
        {
            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery("SELECT * FROM tblProductSerial WHERE PRODUCTSERIAL='" + EncryptNew(PRODUCTSERIAL).Replace("'", "''") + "'");
            string StrPlan = "";
            if (DS.Tables[0].Rows.Count > 0)
            {
                StrPlan = DecryptNew(DS.Tables[0].Rows[0]["PLANSERIAL"].ToString());

                return StrPlan;
            }
            else return StrPlan;
        }

        /// <summary>
        /// Same file-based load as GetPresetWarehouseID, reading MigratedCostCentre.txt into
        /// PRESET_COSTCENTER_ID.
        /// </summary>
        public static void GetPresetCostCentreID()
        {
            PRESET_COSTCENTER_ID = 0;
            try
            {
                System.IO.StreamReader fw = new System.IO.StreamReader(LOCALSYSTEMFOLDER + @"\MigratedCostCentre.txt");
                string line;
                line = fw.ReadLine();
                fw.Close();
                PRESET_COSTCENTER_ID = Convert.ToInt64(line);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same role check as IsUserAdministrator, but any exception reaches the caller.
        /// </summary>
        private static bool IsWindowsAdministrator()
        {
            System.Security.Principal.WindowsIdentity WinIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal WinPrincipal = new System.Security.Principal.WindowsPrincipal(WinIdentity);

            return WinPrincipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        /// <summary>
        /// Returns the text unchanged; no casing is applied.
        /// </summary>
        public static string ProperCase(string strText)
        {
            return strText;
        }

        public static string Encrypt(string txt)
        {

            string temp = null;
            temp = "";
            int txtPos = 0;
            string txtNxt = "";
            int enChr = 0;
            txtPos = 0;
            for (; txtPos < txt.Length; txtPos++)
            {
                if (txtPos % 2 == 0)
                {

                    txtNxt = txt.Substring(txtPos, 1);

                    enChr = Convert.ToChar(txtNxt);

                    enChr = enChr + txtPos + 1;

                    temp = temp + Convert.ToChar(enChr);
                }
                else
                {
                    txtNxt = txt.Substring(txtPos, 1);
                    enChr = Convert.ToChar(txtNxt);
                    enChr = enChr - (txtPos + 1);
                    temp = temp + Convert.ToChar(enChr);
                }
            }
            return ReverseString(temp);
        }

        public static string Decrypt(string txt)
        {

            string temp = null;
            temp = "";
            int txtPos = 0;
            string txtNxt = null;
            int enChr = 0;
            txt = ReverseString(txt);
            txtPos = 0;
            for (; txtPos < txt.Length; txtPos++)
            {
                if (txtPos % 2 == 0)
                {

                    txtNxt = txt.Substring(txtPos, 1);
                    enChr = Convert.ToChar(txtNxt);
                    enChr = enChr - (txtPos + 1);
                    temp = temp + Convert.ToChar(enChr);
                }
                else
                {

                    txtNxt = txt.Substring(txtPos, 1);
                    enChr = Convert.ToChar(txtNxt);
                    enChr = enChr + (txtPos + 1);
                    temp = temp + Convert.ToChar(enChr);
                }
            }
            return temp;
        }

        /// <summary>
        /// Encodes the ASCII bytes as Base64 and reverses the text, so AB becomes QUI= and then
        /// =IUQ. Characters outside ASCII turn into ? before encoding and do not survive a round
        /// trip through DecryptNew.
        /// </summary>
        public static string EncryptNew(string strEncrypted)
        {
            byte[] b = System.Text.Encoding.ASCII.GetBytes(strEncrypted);
            string strEncr = Convert.ToBase64String(b);
            strEncr = ReverseString(strEncr);
            return strEncr;
        }

        /// <summary>
        /// Undoes EncryptNew by reversing, decoding the Base64 and reading the bytes as ASCII. Text
        /// that is not valid Base64 after reversal returns an empty string instead of throwing,
        /// while a null argument throws inside ReverseString.
        /// </summary>
        public static string DecryptNew(string encrString)
        {
            encrString = ReverseString(encrString);
            byte[] b;
            string strDecrypted;
            try
            {
                b = Convert.FromBase64String(encrString);
                strDecrypted = System.Text.Encoding.ASCII.GetString(b);
            }
            catch (FormatException)
            {
                strDecrypted = "";
            }
            return strDecrypted;
        }

        /// <summary>
        /// Reverses UTF-16 code units, so a surrogate pair ends up split and swapped; applying the
        /// method twice restores the original string, and the Encrypt and EncryptNew pairs rely on
        /// that.
        /// </summary>
        public static string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Asks a Yes/No question through ShowMessageBox, so the text is translated; a failure
        /// gives No.
        /// </summary>
        public static DialogResult ShowCloseFormMessage()
        {
            DialogResult iMsg = DialogResult.No;
            try
            {
                iMsg = ShowMessageBox("Are you sure you want to close this form?", "Confirm Close", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                iMsg = DialogResult.No;
            }
            return iMsg;
        }

        /// <summary>
        /// The second button, No, is the default, so pressing Enter does not confirm the delete; a
        /// failure also returns No.
        /// </summary>
        public static DialogResult ShowDeleteMessage()
        {
            DialogResult iMsg = DialogResult.No;
            try
            {
                iMsg = ShowMessageBox("Are you sure you want to delete the current record?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            }
            catch (Exception)
            {
                iMsg = DialogResult.No;
            }
            return iMsg;
        }

        /// <summary>
        /// Same pattern for saving, with Yes as the default button.
        /// </summary>
        public static DialogResult ShowSaveMessage()
        {
            DialogResult iMsg = DialogResult.No;
            try
            {
                iMsg = ShowMessageBox("Are you sure you want to save changes made in this record?", "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                iMsg = DialogResult.No;
            }
            return iMsg;
        }

        /// <summary>
        /// Message and Title pass through MultiLang.GetLangText before display, and an empty Title
        /// is replaced with the product name first, so the product name is translated too. Any
        /// exception while showing the box returns OK.
        /// </summary>
        public static DialogResult ShowMessageBox(string Message,
                                 string Title = "",
                                 MessageBoxButtons buttons = MessageBoxButtons.OK,
                                 MessageBoxIcon icon = MessageBoxIcon.Asterisk,
                                 MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions options = MessageBoxOptions.DefaultDesktopOnly,
                                 bool displayHelpButton = false)
        {
            DialogResult iMsg = DialogResult.OK;
            try
            {
                if (Title == "")
                {
                    Title = Application.ProductName;
                }

                Message = MultiLang.GetLangText(Message);
                Title = MultiLang.GetLangText(Title);
                iMsg = MessageBox.Show(Message, Title, buttons, icon, defaultButton);
            }
            catch (Exception)
            {
            }
            return iMsg;

        }

        /// <summary>
        /// Lenient numeric parse. Null, empty or unparseable input gives 0; anything else is parsed
        /// from its ToString text with the current culture and rounded to five places with
        /// Math.Round's to-even rule, so 12.3456789 becomes 12.34568.
        /// </summary>
        public static double Val(object obj)
        {
            double flt = 0;

            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                flt = 0;
            }
            else
            {
                try
                {
                    flt = System.Math.Round(double.Parse(obj.ToString()), 5);
                }
                catch (Exception)
                {
                    flt = 0;
                }
            }

            return flt;
        }

        /// <summary>
        /// Same leniency as Val, but the value is not rounded, so the decimal keeps its full
        /// precision.
        /// </summary>
        public static decimal ValDecimal(object obj)
        {
            decimal flt = 0;

            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                flt = 0;
            }
            else
            {
                try
                {
                    flt = decimal.Parse(obj.ToString());
                }
                catch (Exception)
                {
                    flt = 0;
                }
            }

            return flt;
        }

        /// <summary>
        /// Same leniency as Val, returning a float, which holds about seven significant digits.
        /// </summary>
        public static float ValFloat(object obj)
        {
            float flt = 0;

            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                flt = 0;
            }
            else
            {
                try
                {
                    flt = float.Parse(obj.ToString());
                }
                catch (Exception)
                {
                    flt = 0;
                }
            }

            return flt;
        }

        /// <summary>
        /// Applies Settings.MainSettings.RoundingMethod and produces a whole-unit result. RoundUp
        /// and RoundDown first round to decimalPoints and then take the ceiling or floor; RoundOff
        /// rounds to the nearest whole number with halves going away from zero. With two places,
        /// 12.301 gives 13, 12 and 12 under these three methods, and 12.5 under RoundOff gives 13.
        /// Any other method name returns Amt unchanged.
        /// </summary>
        public static double RoundAmount(double Amt)
        {
            //===
            //Return Rounded Amount
            //===
            //using roundup,rounddown or roundoff gives ampunt after rounding
            double ReturnValue = 0;
            int decimalplaces = Settings.MainSettings.decimalPoints;


            // Rounding to decimalPoints before Math.Ceiling stops binary noise such as 12.0000001
            // from being pushed up to 13.
            if (Settings.MainSettings.RoundingMethod == "RoundUp") ReturnValue = System.Math.Ceiling(General.Round(Amt, decimalplaces));
            else if (Settings.MainSettings.RoundingMethod == "RoundDown") ReturnValue = System.Math.Floor(General.Round(Amt, decimalplaces));
            else if (Settings.MainSettings.RoundingMethod == "RoundOff") ReturnValue = General.Round(Amt, 0);
            else
            {
                ReturnValue = Amt;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Rounds point-of-sale totals like RoundAmount, using POSRoundingMethod and falling back
        /// to RoundingMethod when it is empty. Besides the three shared methods it offers
        /// quarter-step, half-step, tenth and whole-unit rules selected by name. A name not listed
        /// returns Amt unchanged.
        /// </summary>
        public static double POSRoundAmount(double Amt)
        {
            //===
            //Return Rounded Amount
            //===
            //using roundup,rounddown or roundoff gives ampunt after rounding
            double ReturnValue = 0;
            string strRoundingMethod = "";
            int decimalplaces = Settings.MainSettings.decimalPoints;

            strRoundingMethod = Settings.MainSettings.POSRoundingMethod;
            if (strRoundingMethod == "") strRoundingMethod = Settings.MainSettings.RoundingMethod;

            if (strRoundingMethod == "RoundUp") ReturnValue = System.Math.Ceiling(General.Round(Amt, decimalplaces));
            else if (strRoundingMethod == "RoundDown") ReturnValue = System.Math.Floor(General.Round(Amt, decimalplaces));
            else if (strRoundingMethod == "RoundOff") ReturnValue = General.Round(Amt, 0);
            else if (strRoundingMethod == "50%RoundOff")
            {
                double Before25 = 0;
                double After25 = 0;
                double GetVal = 0;

                // The whole part comes from the amount rounded to two places and the fraction from
                // the raw amount; the fraction then moves to the nearest quarter using thresholds
                // at the eighths. A fraction of 0.40 lies between 0.375 and 0.625, so 10.40 gives
                // 10.5, and 10.90 gives 11. For 10.999 the two-place rounding gives a whole part
                // of 11 and a small negative fraction that adds 0, so the result is 11.
                Before25 = System.Math.Floor(General.Round(Amt, 2));
                After25 = Amt - Before25;
                GetVal = 0;
                if (After25 >= 0.125 && After25 < 0.375)
                {
                    GetVal = 0.25;
                }
                else if (After25 >= 0.375 && After25 < 0.625)
                {
                    GetVal = 0.5;
                }
                else if (After25 >= 0.625 && After25 < 0.875)
                {
                    GetVal = 0.75;
                }
                else if (After25 >= 0.875)
                {
                    GetVal = 1;
                }

                ReturnValue = General.Round(Before25 + GetVal, 2);
            }
            else if (strRoundingMethod == "50%RoundDown")
            {
                double Before25 = 0;
                double After25 = 0;
                double GetVal = 0;

                Before25 = System.Math.Floor(General.Round(Amt, 2));
                After25 = Amt - Before25;
                GetVal = 0;

                // Moves down to the quarter below: 10.40 gives 10.25, 10.80 gives 10.75 and 10.20
                // gives 10.
                if (After25 >= 0.75)
                {
                    GetVal = 0.75;
                }
                else if (After25 >= 0.5)
                {
                    GetVal = 0.5;
                }
                else if (After25 >= 0.25)
                {
                    GetVal = 0.25;
                }
                else
                {
                    GetVal = 0;
                }
                ReturnValue = General.Round(Before25 + GetVal, 2);
            }
            else if (strRoundingMethod == "50%RoundUp")
            {
                double Before25 = 0;
                double After25 = 0;
                double GetVal = 0;

                Before25 = System.Math.Floor(General.Round(Amt, 2));
                After25 = Amt - Before25;
                GetVal = 0;

                // Half steps with quarter thresholds: fractions from 0.25 up to 0.75 add .5, and
                // 0.75 or more adds one. So 10.20 gives 10, 10.40 gives 10.5 and 10.80 gives 11,
                // and the result is rounded to decimalPoints instead of two places.
                if (After25 >= 0.25 && After25 < 0.75)
                {
                    GetVal = 0.5;
                }
                else if (After25 >= 0.75)
                {
                    GetVal = 1;
                }
                ReturnValue = General.Round(Before25 + GetVal, decimalplaces);
            }
            else if (strRoundingMethod == "FIL100")
            {
                double Before25 = 0;
                double After25 = 0;
                double GetVal = 0;

                Before25 = System.Math.Floor(General.Round(Amt, 2));
                After25 = Amt - Before25;
                GetVal = 0;

                // Moves down to the half only: 10.70 gives 10.5 and 10.45 gives 10.
                if (After25 >= 0.5)
                {
                    GetVal = 0.5;
                }
                else
                {
                    GetVal = 0;
                }
                ReturnValue = General.Round(Before25 + GetVal, decimalplaces);
            }
            else if (strRoundingMethod == "RoundOff-1")
            {
                // Nearest tenth with halves going away from zero, so 12.34 gives 12.3.
                ReturnValue = General.Round(Amt, 1);
            }
            else if (strRoundingMethod == "PVT50%Round")
            {
                double ExcediantAmount = 0;

                // The difference between the one-place and two-place roundings is positive when
                // the one-place rounding went up, and that excess is taken off before rounding
                // again. For 10.47: 10.5 minus 10.47 is 0.03, and 10.44 rounds to 10.4. For 10.42
                // the difference is negative, so it rounds straight to 10.4. Either way the second
                // decimal is dropped.
                ExcediantAmount = General.Round(Amt, 1) - General.Round(Amt, 2);

                if (ExcediantAmount > 0) ReturnValue = General.Round(Amt - ExcediantAmount, 1);
                else ReturnValue = General.Round(Amt, 1);
            }
            else if (strRoundingMethod == "Bahrain")
            {
            }
            else if (strRoundingMethod == "KSA")
            {
                // Takes the whole part of the amount rounded to three places; Diff is non-zero
                // only when rounding to two places reaches the next whole number. For 9.996 the
                // whole parts are 9 and 10, Diff is -1, Hal adds 1 and the result is 10, while
                // 12.345 gives 12.
                double ReutrnVal = System.Math.Floor(General.Round(Amt, 3));
                double Diff = ReutrnVal - (System.Math.Floor(General.Round(Amt, 2)));
                double TAX = 0;
                double Hal = 0;
                Hal = -1 * Diff;
                ReturnValue = General.Round(ReutrnVal + Hal, 2);
            }
            else
            {
                ReturnValue = Amt;
            }
            return ReturnValue;
        }

        /// <summary>
        /// Rounds to the nearest multiple of RoundTo by adding half of it and truncating with
        /// integer division. The half is computed as RoundTo / 2 in integer arithmetic, so RoundTo
        /// 1 adds 0 and RoundTo 5 adds 2. With RoundTo 10, 47.3 becomes 52.3, Convert.ToInt64 gives
        /// 52 and 52 / 10 * 10 is 50, while 44 gives 40. Convert.ToInt64 rounds halves to even, so
        /// with RoundTo 1, 2.5 gives 2. A RoundTo of 0 or less returns Amt unchanged.
        /// </summary>
        public static double RoundVal(double Amt, Int64 RoundTo = 1)
        {
            //===
            //Return Rounded Amount
            //===
            double ReturnValue = 0;
            ReturnValue = Amt;
            double HalfVal;
            Int64 TotalAmouns = 0;
            if (RoundTo > 0)
            {
                HalfVal = RoundTo / 2;
                Amt = Amt + HalfVal;
                TotalAmouns = System.Convert.ToInt64(Amt);
                TotalAmouns = TotalAmouns / RoundTo * RoundTo;
                ReturnValue = System.Convert.ToDouble(TotalAmouns);
            }
            return ReturnValue;
        }

        /// <summary>
        /// Returns 1 when the day of transDate lies inside the loaded financial period and 0
        /// otherwise. Unless skipPostDatedAndPredated is set, it then applies the configured
        /// post-date and pre-date windows. These checks run even after a period failure, can only
        /// lower the result to 0, and show one message for each limit crossed. When a window is
        /// switched off in settings, that side has no limit.
        /// </summary>
        public static int ValiddateTransactionDate(DateTime transDate, bool skipPostDatedAndPredated = false)
        {
            //transaction date validation against product date validation
            //1-valid-date
            //0-invalid-date
            //--------------------------------------------
            //if post dated - cannot be in future further than the current set dates//set in setiings
            //if pre dated - cannot be in past further than the current set dates//set in setiings
            //-----------------------------
            //remove time fraction - set to 00:00:00:00 for fitler
            transDate = transDate.AddHours(transDate.Hour * (-1));
            transDate = transDate.AddMinutes(transDate.Minute * (-1));
            transDate = transDate.AddSeconds(transDate.Second * (-1));
            transDate = transDate.AddMilliseconds(transDate.Millisecond * (-1));
            transDate = transDate.Date;
            int DateStatus = 1;      //default valid
            if (transDate.Date >= General.FINANCIALPERIODFROM && transDate.Date <= General.FINANCIALPERIODTO)
            {
                //1 no need further check for validity- transaction falls within fincial year date
                DateStatus = 1;
            }
            else
            {   //2.- if transaction out of date make it invalid
                DateStatus = 0;
            }

            // Returning here gives the period result without showing any dialog.
            if (skipPostDatedAndPredated) return DateStatus;

            if (Settings.MainSettings.AllowPostdatedTransactions)
            {
                int intNumberOfPostDatedTrans = Settings.MainSettings.NumberofPostDatedTrans;

                // Today counts as the date five hours ago, so until 05:00 the previous day is the
                // base day. With NumberofPostDatedTrans 2 and base day D, dates up to D+2 pass and
                // D+3 fails.
                DateTime CheckToTheLimit = System.DateTime.Now;
                CheckToTheLimit = CheckToTheLimit.AddHours(-5);
                CheckToTheLimit = CheckToTheLimit.Date;

                DateTime ToTheLimit = CheckToTheLimit.AddDays(intNumberOfPostDatedTrans);
                if (transDate.Date > ToTheLimit.Date)
                {
                    ShowMessageBox("Date crosses the maximum post date time limit. Kindly set the proper date to continue.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DateStatus = 0;
                }
            }
            if (Settings.MainSettings.AllowPredatedTransactions)
            {
                int intNumberOfPreDatedTrans = Settings.MainSettings.NumberofPreDatedTrans;
                // Uses the same five-hour-shifted base day D; with NumberofPreDatedTrans 3, dates
                // from D-3 onward pass.
                DateTime CheckToTheLimit = System.DateTime.Now;
                CheckToTheLimit = CheckToTheLimit.AddHours(-5);
                CheckToTheLimit = CheckToTheLimit.Date;

                DateTime ToTheLimit = CheckToTheLimit.AddDays(intNumberOfPreDatedTrans * (-1));
                if (transDate.Date < ToTheLimit.Date)
                {
                    ShowMessageBox("Date crosses the minimum pre date time limit. Kindly set the proper date to continue.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DateStatus = 0;
                }
            }

            return DateStatus;
        }

        //Function to check the date is in number or not
        private static bool isnumber(string s)
        {
            // Removes the decimal point only when exactly one is present, then requires each
            // remaining character to pass Char.IsDigit, which also accepts other Unicode decimal
            // digits. So 12.5 passes, 1.2.5 fails, and an empty string passes.
            bool numstatus = true;
            if (s.IndexOf('.') == s.LastIndexOf('.') && s.Contains("."))
            {
                s = s.Replace(".", "");
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (Char.IsDigit(s, i) == false) return false;
            }
            return numstatus;
        }

        //Error code 0 -10 Warning
        //Error code 11 to 50 Network Error
        //Erro code 51-100 Database Error
        public static DialogResult ShowErrorMessage(string ErrorCode, string Message, string Solutions, string Title = "")
        {
            //This function will shows the error message along with the error code
            DialogResult iMsg;
            try
            {
                if (Title == "")
                {
                    Title = Application.ProductName;
                }

                // The text is Error Code: with the code, the message, a blank line, then
                // Suggestions: with the solutions. Unlike ShowMessageBox, nothing is translated,
                // and a failure to show the box returns OK.
                Message = "Error Code:" + ErrorCode + Environment.NewLine + Message + Environment.NewLine + Environment.NewLine + "Suggestions:" + Solutions;
                iMsg = MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                iMsg = DialogResult.OK;
            }
            return iMsg;
        }

        /// <summary>
        /// Enter ((char)Keys.Enter is the carriage return, code 13) is turned into a Tab key press
        /// through SendKeys, which moves focus to the next control in tab order; other keys are
        /// ignored.
        /// </summary>
        public static void SetFocustoNextControl(char Keychar)
        {
            switch (Keychar)
            {
                case (char)Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same Enter-to-Tab mapping for a Keys value.
        /// </summary>
        public static void SetFocustoNextControl(Keys key)
        {
            switch (key)
            {
                case Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Asks sp_GetLastVrNoDaily for the last daily number of this voucher type and form on
        /// TransDate, within the current branch and financial year. DailyVNo is written only when a
        /// row comes back, so callers set it to their fallback before the call; errors are ignored.
        /// </summary>
        public static void GetLastDailyVoucherNumber(string formType, string voucherType, DateTime TransDate, ref Int64 DailyVNo)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", General.BRANCHID},
                                       {"@VOUCHERTYPE", voucherType},
                                       {"@FORM", formType},
                                       {"@TRANSDATE", TransDate},
                                       {"@FINANCIALYEARID", FINANCIALYEARID}
                                   };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNoDaily", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    DailyVNo = Int64.Parse(DS.Tables[0].Rows[0]["DAILYVRNO"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the first table of DS; a DataSet with no tables leaves the current data source in
        /// place.
        /// </summary>
        public static void LoadRecordsToGridView(ref DataGridView GridView, DataSet DS)
        {
            try
            {
                if (DS.Tables.Count > 0)
                {
                    GridView.DataSource = DS.Tables[0];
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Focuses the box and selects all its text, so the next keystroke replaces it.
        /// </summary>
        public static void SelText(ref TextBox TxtBox)
        {
            try
            {
                TxtBox.Focus();
                TxtBox.SelectAll();
            }
            catch (Exception) { }
        }

        public static void DeleteUserActions_Automatic()
        {
            if (Settings.InventorySettings.KeepUserActionInDays > 0)
            {
                try
                {
                    DateTime DeleteDate = default(DateTime);
                    DeleteDate = System.DateTime.Now.AddDays((-1) * Settings.InventorySettings.KeepUserActionInDays);
                    object[,] parameter = {{"@BRANCHID", General.BRANCHID},
                                            {"@ACTIONDATE", DeleteDate}
                                       };

                    DB.ExecuteScalar_SP("sp_DeleteUserActions", parameter);

                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Writes one user-action row with the current branch, user, counter and machine name;
        /// every exception is caught, so a logging failure does not reach the caller.
        /// </summary>
        public static void SaveUserActions(string ActionPerformed, string ActionName = "", string ActionForm = "", string VoucherNumber = "")
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", BRANCHID},
                                       {"@USERID", USERID},
                                       {"@COUNTERID", COUNTERID},
                                       {"@ACTIONPERFORMED", ActionPerformed},
                                       {"@ACTIONNAME", ActionName},
                                       {"@ACTIONFORM", ActionForm},
                                       {"@SYSTEMNAME", System.Environment.MachineName},
                                       {"@VOUCHERNO", VoucherNumber},
                                   };
                DB.ExecuteScalar_SP("sp_IserUserActions", parameter);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Reads the branch invoice counter, using branch 1 when BRANCHID is 0, and sets
        /// IsSyncServerDB once the counter is at or above the fixed threshold. Below it, or on an
        /// error, the flag keeps its current value.
        /// </summary>
        public static void IsSyncServerDatabase()
        {
            long LastInvoiceCount = 0;
            long BranchID = 0;
            BranchID = General.BRANCHID;
            if (BranchID == 0) BranchID = 1;
            try
            {
                object[,] parameter = {
                                    {"@BRANCHID", BranchID}
                                };

                LastInvoiceCount = Convert.ToInt64(DB.ExecuteScalar_SP("SP_GetCompanyInvoiceCounter", parameter));
                if (LastInvoiceCount >= 600000000000) IsSyncServerDB = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// KeyPress filter for numeric text boxes: digits, Enter and Backspace pass, a decimal
        /// point is allowed once, and other keys are suppressed. The sender is cast to TextBox
        /// before the try, so a different sender throws to the caller.
        /// </summary>
        public static void IsNumeric(object textBox, KeyPressEventArgs e)
        {
            TextBox text = (TextBox)textBox;
            try
            {
                // When the current value is zero or the whole text is selected, a typed point
                // first sets the text to 0. and puts the caret after the 0. If the text already
                // contains a point, the new one is suppressed.
                if (e.KeyChar == '.')
                {
                    if (General.Val(text.Text) == 0 || text.Text == text.SelectedText)
                    {
                        text.Text = "0.";
                        text.SelectionStart = 1;
                        e.Handled = false;
                        return;
                    }
                    else
                    {
                        for (int i = 0; i < text.Text.Length; i++)
                        {
                            if (text.Text[i] == '.')
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                }
                // char.IsNumber accepts any Unicode numeric character, not only 0 to 9, so such
                // characters also pass.
                if (!(!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b') || e.KeyChar == '.')
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Walks the items by setting SelectedIndex, so SelectedIndexChanged fires for each item
        /// tried. The first item whose SelectedValue text equals ID's text stays selected and true
        /// is returned. With no match the original index is restored and false returned, but an
        /// exception, such as a null SelectedValue, leaves the box on the item it had reached.
        /// </summary>
        public static bool SelectComboxBoxByID(ComboBox cbCombo, object ID)
        {
            //Select comboBox text based on the value field
            //---------------------------------------------------------
            //Calling       General.SelectComboxBoxByID(cboIntDesignation, lblInternalDesignationID.Text);
            ComboBox _cbCombo = cbCombo;
            try
            {
                int CurrentComboIndex = cbCombo.SelectedIndex;
                for (int i = 0; i <= _cbCombo.Items.Count - 1; i++)
                {
                    _cbCombo.SelectedIndex = i;
                    if (_cbCombo.SelectedValue.ToString() == ID.ToString())
                    {
                        cbCombo.SelectedIndex = i;
                        return true;
                    }
                }
                //nothing found in the loop
                cbCombo.SelectedIndex = CurrentComboIndex;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>
        /// Walks the items the same way without keeping the match. The return expression
        /// cbCombo.Text is evaluated before the finally block runs, so the matched text is returned
        /// and the original selection is then restored. No match returns an empty string.
        /// </summary>
        public static string GetComboxBoxTextByID(ComboBox cbCombo, object ID)
        {
            //return comboBox text based on the value field
            //---------------------------------------------------------
            //Calling       General.GetComboxBoxTextByID(cboIntDesignation, 2);
            ComboBox _cbCombo = cbCombo;
            int CurrentComboIndex = cbCombo.SelectedIndex;
            try
            {
                for (int i = 0; i <= _cbCombo.Items.Count - 1; i++)
                {
                    _cbCombo.SelectedIndex = i;
                    if (_cbCombo.SelectedValue.ToString() == ID.ToString())
                    {
                        return cbCombo.Text;
                    }
                }
            }
            catch (Exception) { }
            //the user's selection is put back, found or not
            finally { cbCombo.SelectedIndex = CurrentComboIndex; }
            return "";
        }

        /// <summary>
        /// True only when SP_GetCounter returns a first row whose SYSTEMCODE equals this machine's
        /// SYSTEMCODE; no row or any error gives false.
        /// </summary>
        public static bool IsSyncPC()
        {
            bool return_val = false;
            string getsystemcode = "";
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                    {"@SYSTEMCODE",General.SYSTEMCODE}
                               };


                DataSet DS = DB.ExecuteQuery_SP("SP_GetCounter", parameter);

                getsystemcode = DS.Tables[0].Rows[0]["SYSTEMCODE"].ToString();
                if (getsystemcode == SYSTEMCODE)
                {
                    return_val = true;
                }
            }
            catch (Exception) { }
            return return_val;
        }

        /// <summary>
        /// Loads the last voucher number and prefix for this type and form, in the current branch
        /// and financial year, straight into the given controls. Nothing changes when no row
        /// returns or an error occurs.
        /// </summary>
        public static void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref ZenbeVia.Windows.Forms.TextBox txtvoucherPrefix, ref ZenbeVia.Windows.Forms.NumericUpDown updownVnum)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", General.BRANCHID},
                                   {"@VOUCHERTYPE",voucherType },
                                   {"@FORM",formType },
                                   {"@VOUCHERPREFIX",VoucherPrefix },
                                   {"@ISVOUCHERPREFIX",true },
                                   {"@FINANCIALYEARID",FINANCIALYEARID }
                               };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNo", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    txtvoucherPrefix.Text = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    long lastNumber = long.Parse(DS.Tables[0].Rows[0]["LASTVRNO"].ToString());
                    // Maximum is raised before Value is set because NumericUpDown throws when
                    // Value exceeds Maximum. With a last number of 41 the box allows 42 and shows
                    // 41.
                    updownVnum.Maximum = lastNumber + 1;
                    updownVnum.Value = lastNumber;
                }
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Returns the last number from sp_GetLastVrNo plus one, so 41 gives 42, and returns 1 when
        /// no row comes back or the call fails.
        /// </summary>
        public static Int64 getNextVoucherNumber(string formType, string voucherType, string VoucherPrefix)
        {
            Int64 NextVno = 1;
            try
            {
                object[,] parameter = {{"@BRANCHID", General.BRANCHID},
                                   {"@VOUCHERTYPE",voucherType},
                                   {"@FORM",formType},
                                   {"@VOUCHERPREFIX",VoucherPrefix},
                                   {"@ISVOUCHERPREFIX",true },
                                   {"@FINANCIALYEARID",FINANCIALYEARID }
                               };
                DataSet DS = new DataSet();

                DS = DB.ExecuteQuery_SP("sp_GetLastVrNo", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    NextVno = Int64.Parse(DS.Tables[0].Rows[0]["LASTVRNO"].ToString());
                    NextVno = NextVno + 1;
                    return NextVno;
                }
            }
            catch (Exception)
            {
            }
            return NextVno;
        }
        /// <summary>
        /// Works like the control overload but returns its results through ref arguments:
        /// txtvoucherPrefix and updownVnum receive the stored prefix and last number, and both stay
        /// as passed when nothing comes back.
        /// </summary>
        public static void getLastVoucherNumber(string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref long updownVnum)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", General.BRANCHID},
                                   {"@VOUCHERTYPE",voucherType },
                                   {"@FORM",formType },
                                   {"@VOUCHERPREFIX",VoucherPrefix },
                                   {"@ISVOUCHERPREFIX",isVoucherPrefix },
                                   {"@FINANCIALYEARID",FINANCIALYEARID }
                               };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNo", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    VoucherPrefix = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    txtvoucherPrefix = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    updownVnum = long.Parse(DS.Tables[0].Rows[0]["LASTVRNO"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the scalar result of sp_GetNextACTIVEVrNo for the current branch; unlike the
        /// other lookups, no financial year is passed. A failed call returns 1.
        /// </summary>
        public static Int64 GetNextActiveVoucherNumber(string formType, string voucherType, string VoucherPrefix)
        {
            //FOR GETTING ACTIVE RECORD COUNT IMPORTENT TO CHECK only active records not deleted records
            try
            {
                object[,] parameter = {
                                   {"@VOUCHERTYPE",voucherType },
                                    {"@BRANCHID", General.BRANCHID},
                                   {"@VOUCHERPREFIX",VoucherPrefix },
                                   {"@FORM",formType }
                               };
                DataSet DS = new DataSet();
                Int64 _no = System.Convert.ToInt64(DB.ExecuteScalar_SP("sp_GetNextACTIVEVrNo", parameter));
                return _no;
            }
            catch (Exception)
            { }
            return 1;
        }

        /// <summary>
        /// Same as the ref overload of getLastVoucherNumber, but for an explicit branch instead of
        /// BRANCHID.
        /// </summary>
        public static void getLastVrPrefix(int _BranchID, string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix, ref string txtvoucherPrefix, ref Int64 updownVnum)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", _BranchID},
                                   {"@VOUCHERTYPE",voucherType },
                                   {"@FORM",formType },
                                   {"@VOUCHERPREFIX",VoucherPrefix },
                                   {"@ISVOUCHERPREFIX",isVoucherPrefix },
                                   {"@FINANCIALYEARID",FINANCIALYEARID }
                               };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNo", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    VoucherPrefix = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    txtvoucherPrefix = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    updownVnum = long.Parse(DS.Tables[0].Rows[0]["LASTVRNO"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        public static void getLastDialyVoucherNumber(string voucherType, DateTime transdate, ref Int64 dialyVoucherNo)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", BRANCHID},
                                   {"@VOUCHERTYPE", voucherType},
                                   {"@TRANSDATE", transdate},
                                   {"@FINANCIALYEARID", FINANCIALYEARID}
                               };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNoDaily", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    dialyVoucherNo = long.Parse(DS.Tables[0].Rows[0]["DAILYVRNO"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the stored last number for any branch and financial year, or 0 when nothing
        /// comes back or the call fails.
        /// </summary>
        public static long getLastVoucherNumber(Int32 BranchID, Int64 FinancialYearID, string formType, string voucherType, string VoucherPrefix, bool isVoucherPrefix)
        {
            try
            {
                object[,] parameter = {{"@BRANCHID", BranchID},
                                   {"@VOUCHERTYPE",voucherType },
                                   {"@FORM",formType },
                                   {"@VOUCHERPREFIX",VoucherPrefix },
                                   {"@ISVOUCHERPREFIX",isVoucherPrefix },
                                   {"@FINANCIALYEARID",FinancialYearID }
                               };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetLastVrNo", parameter);
                if (DS.Tables.Count > 0 && DS.Tables[0].Rows.Count > 0)
                {
                    VoucherPrefix = DS.Tables[0].Rows[0]["VOUCHERPREFIX"].ToString();
                    return Int64.Parse(DS.Tables[0].Rows[0]["LASTVRNO"].ToString());
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        /// <summary>
        /// Matches the displayed text without regard to case, walking the items through
        /// SelectedIndex. The box is left on the matched item, or on the last item when none
        /// matches, and in that case the string -1 is returned. The result is therefore either a
        /// SelectedValue or that string.
        /// </summary>
        public static object GetComboxBoxIDtByText(ComboBox cbCombo, object TxtVal)
        {
            //Example to call function       object i=GetComboxBoxIDtByText(cboGroup,Group)
            try
            {
                for (int i = 0; i <= cbCombo.Items.Count - 1; i++)
                {
                    cbCombo.SelectedIndex = i;
                    if (cbCombo.Text.ToUpper() == TxtVal.ToString().ToUpper())
                    {
                        return cbCombo.SelectedValue;
                    }
                }
            }
            catch (Exception) { }
            return "-1";
        }

        /// <summary>
        /// Lists the header text of each visible column in column order and selects the first
        /// entry. A combo index therefore counts only visible columns and does not line up with
        /// Grid1.Columns indexes.
        /// </summary>
        public static void loadComboBoxFromGridColumns(ZenbeVia.Windows.Forms.DataGridView Grid1, ref ZenbeVia.Windows.Forms.ComboBox cbSearchType)
        {
            try
            {
                cbSearchType.Items.Clear();
                for (int i = 0; i < Grid1.Columns.Count; i++)
                {
                    if (Grid1.Columns[i].Visible)
                    {
                        cbSearchType.Items.Add(Grid1.Columns[i].HeaderText);
                    }
                }

                if (cbSearchType.Items.Count > 0)
                    cbSearchType.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only when the ping check succeeds and the version is registered. It fetches two
        /// live texts from the registration web service and writes each into tblMain_Settings when
        /// it differs from the in-memory setting, comparing trimmed, upper-cased text. Every error
        /// is ignored.
        /// </summary>
        public static void GetHelpLineNumbers()
        {
            //This will be called and run on form loads
            string GetValue = "";
            try
            {
                DateTime LastCheckedDate = default(DateTime);
                if (!CheckForInternetConnection2()) return;

                if (IsRegistredVersion)
                {
                    JalroNia.Registration.Briterel.com.RegWebService regService = new JalroNia.Registration.Briterel.com.RegWebService();
                    // Switches off the HTTP 100-Continue handshake for each ServicePoint the
                    // process creates from now on, not only for this service.
                    System.Net.ServicePointManager.Expect100Continue = false;
                    GetValue = regService.GetLiveTexts("P5_PHNOS");
                    if (Settings.MainSettings.BriterelHelpLineNumbers.ToUpper().Trim() != GetValue.ToUpper().Trim())
                    {
                        // Single quotes are doubled so the fetched text can sit inside the SQL
                        // literal; the UPDATE has no WHERE clause, so it sets the column in every
                        // settings row.
                        DB.ExecuteQuery("UPDATE tblMain_Settings Set BriterelHelpLineNumbers='" + GetValue.Replace("'", "''") + "'");
                    }

                    System.Threading.Thread.Sleep(50);

                    GetValue = regService.GetLiveTexts("GCC_MESSAGE");
                    if (Settings.MainSettings.GCCMessageForDisplay.ToUpper().Trim() != GetValue.ToUpper().Trim())
                    {
                        DB.ExecuteQuery("UPDATE tblMain_Settings Set GCCMessageForDisplay='" + GetValue.Replace("'", "''") + "'");
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns the result of SP_SelectBranch, or an empty DataSet with no tables if the call
        /// fails, so callers check Tables.Count before using it.
        /// </summary>
        public static DataSet SelectAllBranch()
        {

            DataSet DS = new DataSet();
            try
            {
                DS = DB.ExecuteQuery_SP("SP_SelectBranch");
            }
            catch (Exception) { }

            return DS;

        }

        /// <summary>
        /// Returns the scalar maximum from SP_GetPrivilageMaximumID for the branch, or 0 on
        /// failure, including a DBNull result, which Convert.ToInt64 rejects.
        /// </summary>
        public static Int64 GetPrivilageCardMaxID(int BranchID)
        {
            Int64 MaxPcard = 0;

            try
            {
                object[,] parameter = {{"@BRANCHID",BranchID},

                               };

                MaxPcard = System.Convert.ToInt64(DB.ExecuteScalar_SP("SP_GetPrivilageMaximumID", parameter));
            }
            catch (Exception) { }

            return MaxPcard;

        }

        /// <summary>
        /// Overwrites a file named VoucherType + VoucherForm, relative to the current working
        /// directory, with one line per grid row, each cell's formatted text followed by |. Rows
        /// are written from the top, and writing stops at the first row whose RequiredColumnIndex
        /// cell fails the non-empty check, so rows after that one are not saved.
        /// </summary>
        public static void SaveTransactionTemporary(string VoucherType, string VoucherForm, ref ZenbeVia.Windows.Forms.DataGridView dgvTrans)
        {
            // make sure this function is not missing while creating new voucher form based 
            try
            {
                System.IO.StreamWriter fw = new System.IO.StreamWriter(VoucherType + VoucherForm);
                string LnStr = "";
                for (int i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    LnStr = "";
                    if (dgvTrans.Rows[i].Cells[dgvTrans.RequiredColumnIndex].FormattedValue != "")
                    {
                        for (int j = 0; j < dgvTrans.Columns.Count; j++)
                        {
                            LnStr = LnStr + dgvTrans.Rows[i].Cells[j].FormattedValue.ToString() + "|";
                        }
                        fw.WriteLine(LnStr);
                    }
                    else
                    {
                        break;
                    }
                }
                fw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Records an auto-save user action first, even when no file exists, then fills the grid's
        /// existing rows from the file SaveTransactionTemporary wrote. No rows are added, so lines
        /// beyond the grid's row count are ignored. Because of the trailing separator, each line
        /// split on | gives one more field than there are columns, and that empty last field is
        /// skipped.
        /// </summary>
        public static void LoadSavedTransactionTemporary(string VoucherType, string VoucherForm, ref ZenbeVia.Windows.Forms.DataGridView dgvTrans)
        {
            SaveUserActions("INVOICE AUTO SAVED:" + VoucherType + ":" + VoucherForm, VoucherType, VoucherType, "");
            // make sure this function is not missing while creating new voucher form based 
            try
            {
                System.IO.StreamReader fw = new System.IO.StreamReader(VoucherType + VoucherForm);
                string LnStr = "";
                string[] Value;
                for (int i = 0; i < dgvTrans.Rows.Count; i++)
                {
                    if (fw.EndOfStream == true)
                    {
                        break;
                    }
                    LnStr = fw.ReadLine();
                    Value = LnStr.Split('|');
                    for (int j = 0; j < dgvTrans.Columns.Count; j++)
                    {
                        // A line with too few fields throws here; the catch ends loading and keeps
                        // the rows already filled.
                        dgvTrans.Rows[i].Cells[j].Value = Value[j].ToString();
                    }
                }
                fw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the financial year ID and period bounds for the branch, using 1 when BRANCHID is
        /// 0, from sp_GetGenDates, then refreshes headers and footers. If the query or a conversion
        /// throws, the refresh is skipped as well.
        /// </summary>
        public static void getGeneralValues()
        {
            try
            {
                Int64 BranchID = 1;
                if (BRANCHID == 0)
                {
                    BranchID = 1;
                }
                else
                {
                    BranchID = BRANCHID;
                }

                object[,] parameter = {{"@BRANCHID", BranchID}
                               };

                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("sp_GetGenDates", parameter);
                if (DS.Tables[0].Rows.Count > 0)
                {
                    FINANCIALYEARID = Convert.ToInt64(DS.Tables[0].Rows[0]["FINANCIALYEARID"].ToString());
                    FINANCIALPERIODFROM = Convert.ToDateTime(DS.Tables[0].Rows[0]["FINANCIALPERIODFROM"].ToString());
                    FINANCIALPERIODTO = Convert.ToDateTime(DS.Tables[0].Rows[0]["FINANCIALPERIODTO"].ToString());
                }
                HeaderFooter.refreshHeadersAndFooters();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the fixed default text only when more than four minutes have passed since the
        /// last pole write. LastPoledisplayTime starts a day in the past, so the first call always
        /// reaches ShowPoleDisplay.
        /// </summary>
        public static void ShowDefaultPoleDisplay()
        {
            TimeSpan CheckLastDisplayedTimeDiff = System.DateTime.Now.Subtract(LastPoledisplayTime);
            if (CheckLastDisplayedTimeDiff.TotalMinutes > 4)
            {
                ShowPoleDisplay("PCI DSS Comp");
            }
        }

        private static DateTime LastPoledisplayTime = System.DateTime.Now.AddDays(-1);
        /// <summary>
        /// Holds the full 40-character line last written, with the top line first, not just the
        /// caller's strLine1.
        /// </summary>
        private static string LastDisplayedText = "";
        /// <summary>
        /// Sends two 20-character lines to a serial pole display in one write. The port name is the
        /// first line of PoleDisplaySettings.txt, looked for in LOCALSYSTEMFOLDER and then beside
        /// the executable, and the file's second line is the top text when StrLine2 is empty.
        /// Nothing is sent when neither file exists or when strLine1 equals LastDisplayedText.
        /// </summary>
        public static void ShowPoleDisplay(string strLine1, string StrLine2 = "")
        {
            if (LastDisplayedText == strLine1)
            {
                return;
            }

            System.IO.Ports.SerialPort DisplaySerialPort = new System.IO.Ports.SerialPort();
            try
            {
                System.IO.FileInfo FileInfo = null;
                bool FileExist = false;
                string LoadPath = "";
                LoadPath = General.LOCALSYSTEMFOLDER + "\\PoleDisplaySettings.txt";
                FileInfo = new System.IO.FileInfo(LoadPath);
                if (FileInfo.Exists == true)
                {
                    FileExist = true;
                }
                else
                {
                    LoadPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\PoleDisplaySettings.txt";
                    FileInfo = new System.IO.FileInfo(LoadPath);
                    if (FileInfo.Exists == true)
                    {
                        FileExist = true;
                    }
                }
                if (FileExist)
                {
                    string Linestart = "";
                    System.IO.StreamReader FileReader = new System.IO.StreamReader(LoadPath);
                    DisplaySerialPort.PortName = FileReader.ReadLine();

                    if (StrLine2 == "")
                    {
                        Linestart = FileReader.ReadLine();
                    }
                    else
                    {
                        Linestart = StrLine2;
                    }

                    // Fixed settings of 9600 baud, 8 data bits, no parity and one stop bit; the
                    // display has to be set to match.
                    DisplaySerialPort.BaudRate = 9600;
                    DisplaySerialPort.Parity = System.IO.Ports.Parity.None;
                    DisplaySerialPort.DataBits = 8;
                    DisplaySerialPort.StopBits = System.IO.Ports.StopBits.One;

                    DisplaySerialPort.Open();

                    // Each part gets 20 spaces added and is then cut to 20 characters, so TOTAL
                    // 12.50 becomes those eleven characters plus nine spaces. The top line is sent
                    // first, then strLine1, then WriteLine's newline.
                    strLine1 = strLine1 + "                    ";
                    Linestart = Linestart + "                    ";
                    strLine1 = strLine1.Substring(0, 20);
                    Linestart = Linestart.Substring(0, 20);
                    strLine1 = Linestart + strLine1;
                    DisplaySerialPort.WriteLine(strLine1);

                    DisplaySerialPort.Close();
                    DisplaySerialPort.Dispose();
                    LastDisplayedText = strLine1;
                    LastPoledisplayTime = System.DateTime.Now;
                }
            }
            catch (Exception)
            {
                DisplaySerialPort.Close();
                DisplaySerialPort.Dispose();
            }
        }

        /// <summary>
        /// Encodes a price as characters of Settings.InventorySettings.priceCode with 1234567890AA_
        /// appended. Digit d maps to character d of that string, a point or minus sign to character
        /// 10, and a digit equal to the character before it to character 11. With priceCode
        /// ZYXWVUTSRQ, 12.50 gives YX1UZ and 100 gives YZ2. Any other character makes
        /// Convert.ToInt32 throw to the caller.
        /// </summary>
        public static string GetPurchasePriceCode(string PriceVal)
        {
            string INPUT_STR = PriceVal;
            string MAIN_STR = Settings.InventorySettings.priceCode + "1234567890AA_";
            if (MAIN_STR.Length < 11)
            {
                return INPUT_STR;
            }

            Int32 getLngth;
            string TxtPriceVal = "";
            string retVal_PCode = "";
            string TXTChar = "";
            string PREV_TXTChar = "";
            TxtPriceVal = PriceVal;
            getLngth = TxtPriceVal.Length;

            for (Int32 i = 0; i < getLngth; i++)
            {
                TXTChar = TxtPriceVal.Substring(i, 1);
                if (TXTChar == ".")
                {
                    retVal_PCode = retVal_PCode + MAIN_STR.Substring(10, 1);
                }
                else if (TXTChar == "-")
                {
                    retVal_PCode = retVal_PCode + MAIN_STR.Substring(10, 1);
                }
                else
                {
                    if (PREV_TXTChar == TXTChar && MAIN_STR.Substring(11, 1) != "")
                    {
                        retVal_PCode = retVal_PCode + MAIN_STR.Substring(11, 1);
                    }
                    else
                    {
                        retVal_PCode = retVal_PCode + MAIN_STR.Substring(Convert.ToInt32(TXTChar), 1);
                    }
                }
                PREV_TXTChar = TXTChar;
            }
            return retVal_PCode;
        }

        /// <summary>
        /// Replaces each ASCII digit with the Arabic-Indic digit at the same index and keeps
        /// points, minus signs and commas, so -1,250.5 comes back with the same signs and
        /// Arabic-Indic digits. Any other character ends the loop through the caught exception, and
        /// the digits converted up to that point are returned.
        /// </summary>
        public static string GetArabicNumber(string number)
        {
            #region
            string ar = "٠١٢٣٤٥٦٧٨٩";
            string returnval = "";
            int index = 0;
            string getchar = "";

            try
            {
                for (int i = 0; i < number.Length; i++)
                {
                    getchar = number.Substring(i, 1);
                    if (getchar != "." && getchar != "-" && getchar != ",")
                    {
                        index = Convert.ToInt32(number.Substring(i, 1));
                        returnval += ar[index];
                    }
                    else
                    {
                        returnval = returnval + number.Substring(i, 1);
                    }
                }
            }
            catch (Exception ex)
            { }

            return returnval;
            #endregion
        }

        /// <summary>
        /// Builds a tag-length-value payload and Base64-encodes it. For each of the five tags, the
        /// tag number, the UTF-8 byte count of its value cast to a byte, and the value bytes are
        /// appended in that order, so a seller name ABC adds 1, 3, 65, 66, 67. The byte cast keeps
        /// only the low eight bits, so a 300-byte value is recorded with length 44.
        /// </summary>
        public static string GetQRCode_KSA(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            //*********************************************************************************
            //Tag Valu
            //**-----------------------------------------------------------------------********
            //1 Seller Name
            //2 VAT Number
            //3 Timestamp
            //4 VAT Total
            //5 Invoice Total
            //**-----------------------------------------------------------------------********
            //*********************************************************************************
            System.IO.MemoryStream ms = new System.IO.MemoryStream();

            string str = "";

            string Encrypted = "";
            string Year, Month, Day, Hr, Min, Sec;
            string SellerName = "";
            string VatNo = "";
            try
            {
                Year = Transdatetime.Date.Year.ToString("0000");
                Month = System.Convert.ToString(Transdatetime.Month).PadLeft(2, '0');
                Day = System.Convert.ToString(Transdatetime.Day).PadLeft(2, '0');
                Hr = System.Convert.ToString(Transdatetime.Hour).PadLeft(2, '0');
                Min = System.Convert.ToString(Transdatetime.Minute).PadLeft(2, '0');
                Sec = System.Convert.ToString(Transdatetime.Second).PadLeft(2, '0');
                // Local time formatted as yyyy-MM-ddTHH:mm:ss, with no offset.
                str = Year + "-" + Month + "-" + Day + "T" + Hr + ":" + Min + ":" + Sec;
                // If reading the profile throws, the values not yet set stay empty strings and are
                // still encoded, each with length 0.
                SellerName = CompanyProfile.RegisteredName;
                VatNo = CompanyProfile.TaxRegNo;
            }
            catch (Exception ex) { }

            List<System.Tuple<int, string, string>> result = new List<System.Tuple<int, string, string>>();
            result.Add(new Tuple<int, string, string>(1, "Seller Name", SellerName));
            result.Add(new Tuple<int, string, string>(2, "VAT Number", VatNo));
            result.Add(new Tuple<int, string, string>(3, "Timestamp", str));
            // Tag 4 carries TotalWithVAT and tag 5 carries vat, in the order of the parameters.
            result.Add(new Tuple<int, string, string>(4, "VAT Total", TotalWithVAT));
            result.Add(new Tuple<int, string, string>(5, "Invoice Total", vat));
            foreach (Tuple<int, string, string> i in result)
            {
                ms.Append((byte)i.Item1);
                var rawBytes = System.Text.Encoding.UTF8.GetBytes(i.Item3);
                ms.Append((byte)Convert.ToInt32(rawBytes.Length));
                ms.Append(rawBytes);
            }
            var Binary = ms.ToArray();

            Encrypted = System.Convert.ToBase64String(Binary);

            return Encrypted;
        }

        /// <summary>
        /// Builds the same five tags as a string: tags and lengths are chars, lengths count UTF-16
        /// characters, and the whole string is then UTF-8 encoded. For ASCII values the bytes match
        /// GetQRCode_KSA, but a non-ASCII value spans more bytes than its stored length. Any
        /// exception returns the Base64 of an empty string, which is itself empty.
        /// </summary>
        public static string GetQRCode_KSA_old(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            //*********************************************************************************
            //Tag Valu
            //**-----------------------------------------------------------------------********
            //1 Seller Name
            //2 VAT Number
            //3 Timestamp
            //4 VAT Total
            //5 Invoice Total
            //**-----------------------------------------------------------------------********
            //*********************************************************************************

            string Encrypted = "";
            string BuffTxt = "";
            string Year, Month, Day, Hr, Min, Sec;
            string QRDateVal = "";
            string QRTimeVal = "";
            string QRTimeStamp = "";
            try
            {
                Year = Transdatetime.Date.Year.ToString("0000");
                Month = System.Convert.ToString(Transdatetime.Month).PadLeft(2, '0');
                Day = System.Convert.ToString(Transdatetime.Day).PadLeft(2, '0');
                Hr = System.Convert.ToString(Transdatetime.Hour).PadLeft(2, '0');
                Min = System.Convert.ToString(Transdatetime.Minute).PadLeft(2, '0');
                Sec = System.Convert.ToString(Transdatetime.Second).PadLeft(2, '0');
                QRDateVal = Year + "-" + Month + "-" + Day;
                QRTimeVal = Hr + ":" + Min + ":" + Sec;
                QRTimeStamp = QRDateVal + "T" + QRTimeVal;

                string SellerName = CompanyProfile.RegisteredName;
                string VatNo = CompanyProfile.TaxRegNo;

                BuffTxt = ((char)1).ToString() + ((char)SellerName.Length).ToString() + SellerName;
                BuffTxt = BuffTxt + ((char)2).ToString() + ((char)VatNo.Length).ToString() + VatNo;
                BuffTxt = BuffTxt + ((char)3).ToString() + ((char)QRTimeStamp.Length).ToString() + QRTimeStamp;
                BuffTxt = BuffTxt + ((char)4).ToString() + ((char)TotalWithVAT.Length).ToString() + TotalWithVAT;
                BuffTxt = BuffTxt + ((char)5).ToString() + ((char)vat.Length).ToString() + vat;

                var rawBytes = System.Text.Encoding.UTF8.GetBytes(BuffTxt);
                Encrypted = System.Convert.ToBase64String(rawBytes);
            }
            catch (Exception ex)
            {
                Encrypted = "";

                var rawBytes = System.Text.Encoding.UTF8.GetBytes(Encrypted);
                Encrypted = System.Convert.ToBase64String(rawBytes);
            }

            return Encrypted;
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of rawData and returns 64 lowercase hexadecimal characters, two
        /// for each byte.
        /// </summary>
        private static string ComputeSha256Hash(string rawData)
        {
            // Create a SHA256   
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // ComputeHash - returns byte array  
                byte[] bytes = sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(rawData));

                // Convert byte array to a string   
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < bytes.Length; i++)
                {
                    builder.Append(bytes[i].ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// Produces readable text for the same five fields, one label and value per line, with no
        /// encoding; the text starts with a space.
        /// </summary>
        public static string GetQRCode_KSA_NoEncrypt(DateTime Transdatetime, string TotalWithVAT, string vat)
        {
            //*********************************************************************************
            //Tag Valu
            //**-----------------------------------------------------------------------********
            //1 Seller Name
            //2 VAT Number
            //3 Timestamp
            //4 VAT Total
            //5 Invoice Total
            //**-----------------------------------------------------------------------********
            //*********************************************************************************

            string Encrypted = "";
            string BuffTxt = "";
            string Year, Month, Day, Hr, Min, Sec;
            string QRDateVal = "";
            string QRTimeVal = "";

            Year = Transdatetime.Date.Year.ToString("0000");
            Month = System.Convert.ToString(Transdatetime.Month).PadLeft(2, '0');
            Day = System.Convert.ToString(Transdatetime.Day).PadLeft(2, '0');
            Hr = System.Convert.ToString(Transdatetime.Hour).PadLeft(2, '0');
            Min = System.Convert.ToString(Transdatetime.Minute).PadLeft(2, '0');
            Sec = System.Convert.ToString(Transdatetime.Second).PadLeft(2, '0');
            QRDateVal = Year + "-" + Month + "-" + Day;
            QRTimeVal = Hr + ":" + Min + ":" + Sec;
            BuffTxt = QRDateVal + "T" + QRTimeVal;

            string SellerName = CompanyProfile.RegisteredName;
            string VatNo = CompanyProfile.TaxRegNo;

            Encrypted = " Seller Name:  " + SellerName;
            Encrypted = Encrypted + Environment.NewLine + "VAT Number:  " + VatNo;
            Encrypted = Encrypted + Environment.NewLine + "Timestamp:  " + BuffTxt;
            Encrypted = Encrypted + Environment.NewLine + "VAT Total:  " + TotalWithVAT;
            Encrypted = Encrypted + Environment.NewLine + "Invoice Total:  " + vat;

            return Encrypted;
        }

        /// <summary>
        /// Undoes the final Base64 step of the QR builders and reads the bytes as UTF-8, so tag and
        /// length bytes show up as control characters in the result. Invalid Base64 throws
        /// FormatException to the caller.
        /// </summary>
        public static string DecodeQrCodeString(string encoded_string)
        {
            var rawBytes = System.Convert.FromBase64String(encoded_string);
            string val = System.Text.Encoding.UTF8.GetString(rawBytes);

            return val;
        }

        /// <summary>
        /// Returns an empty string without checking anything.
        /// </summary>
        public static string CheckForBriterelUpdate()
        {
            return "";
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        public static string DownloadBriterelUpdateFiles()
        {
            string ret = "";

            return ret;
        }

        /// <summary>
        /// Folds the serial's digits: for each digit d, Total becomes Total plus d and is then
        /// multiplied by d when d is not zero, and 7500 is added at the end. For 12: 1 gives 1,
        /// then (1 + 2) times 2 gives 6, and the key is 7506. A non-digit ends the loop through the
        /// caught exception and returns the running total without the 7500, so 1A gives 1. The
        /// arithmetic is unchecked, so a long serial can overflow Int64 silently.
        /// </summary>
        public static string GetMigrationKey(string Serial)
        {
            bool blnFound = false;
            Int64 Total = 0;

            Int64 iVal = 0;
            int i = 0;

            try
            {
                i = 1;
                for (; i <= Serial.Length; i++)
                {
                    iVal = System.Convert.ToInt64(Serial.Substring((i - 1), 1));
                    Total = Total + iVal;

                    if (iVal > 0) Total = Total * iVal;
                }

                Total = Total + 7500;
            }
            catch (Exception) { }

            return Total.ToString();
        }

        /// <summary>
        /// Extracts each archive entry under destinationFolder, overwriting existing files. Each
        /// entry's full path must start with the normalised destination root, or an IOException
        /// stops extraction, and entries extracted before that stay on disk.
        /// </summary>
        public static void DecompressUpdateFiles(string sourceZipFile, string destinationFolder)
        {
            string destinationRoot = Path.GetFullPath(destinationFolder.Length == 0 ? "." : destinationFolder);
            // Ending the root with a separator keeps the prefix test exact; without it, a root of
            // dest would also accept paths under dest2.
            if (!destinationRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                destinationRoot += Path.DirectorySeparatorChar;
            }

            using (ZipArchive archive = ZipFile.OpenRead(sourceZipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string destinationPath = Path.GetFullPath(Path.Combine(destinationRoot, entry.FullName));
                    if (!destinationPath.StartsWith(destinationRoot, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("Archive entry is outside the destination folder: " + entry.FullName);
                    }
                    // An entry with an empty Name is a directory entry, so only the folder is
                    // created.
                    if (entry.Name.Length == 0)
                    {
                        Directory.CreateDirectory(destinationPath);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(destinationPath));
                    entry.ExtractToFile(destinationPath, true);
                }
            }
        }

        /// <summary>
        /// Works like GetArabicNumber but decides each character with isnumber, so separators such
        /// as / and spaces are copied through instead of ending the loop.
        /// </summary>
        public static string GetArabicDateNumer(string ardate)
        {
            #region
            string ar = "٠١٢٣٤٥٦٧٨٩";
            string returnval = "";
            int index = 0;
            for (int i = 0; i < ardate.Length; i++)
            {
                if (isnumber(ardate.Substring(i, 1)) == true)
                {
                    index = Convert.ToInt32(ardate.Substring(i, 1));
                    returnval += ar[index];
                }
                else
                {
                    returnval = returnval + ardate.Substring(i, 1);
                }
            }
            return returnval;
            #endregion
        }

        /// <summary>
        /// Parses dd/MM/yyyy with the ar-SA culture's date format, so the numbers are read in that
        /// culture's calendar. The result is then formatted with the current culture, giving
        /// Gregorian numbers when the current calendar is Gregorian. Text that does not match the
        /// pattern throws FormatException.
        /// </summary>
        public static string Convert_From_Hijri_To_Gregorian(string HijryDate)//greg 
        {
            CultureInfo arSA = new CultureInfo("ar-SA");
            DateTime dateValue = DateTime.ParseExact(HijryDate, "dd/MM/yyyy", arSA.DateTimeFormat, DateTimeStyles.AllowInnerWhite);
            return dateValue.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Uses an ar-SA format with user overrides ignored and its calendar replaced by
        /// HijriCalendar, then formats the date part as dd/MM/yyyy in that calendar.
        /// </summary>
        public static string Convert_From_Gregorian_To_Hijri(DateTime GregDate)//heg
        {
            CultureInfo arSA = new CultureInfo("ar-SA");

            CultureInfo theCI = new CultureInfo("ar-SA", false);
            DateTimeFormatInfo dtfi = theCI.DateTimeFormat;
            dtfi.Calendar = new System.Globalization.HijriCalendar();
            dtfi.ShortDatePattern = "dd/MM/yyyy";

            return GregDate.Date.ToString("dd/MM/yyyy", dtfi);
        }

        /// <summary>
        /// Reads the cache file SaveTransactionTemporaryWPF writes into dt; the file is named
        /// machine name + type + form and sits in CacheData beside the executable. One row with 1
        /// in its first column is added before reading and another after each copied line, so two
        /// saved lines on an empty table leave three rows. A missing file throws before any row is
        /// added, and the error is ignored.
        /// </summary>
        public static void LoadSavedTransactionTemporaryWPF(string VoucherType, string VoucherForm, ref DataTable dt)
        {
            // make sure this function is not missing while creating new voucher form based 
            string STRCompanyName = Environment.MachineName;
            String StartupPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\CacheData";
            if (!System.IO.Directory.Exists(StartupPath))
            {
                System.IO.Directory.CreateDirectory(StartupPath);
            }

            try
            {
                System.IO.StreamReader fw = new System.IO.StreamReader(StartupPath + "\\" + STRCompanyName + VoucherType + VoucherForm);
                string LnStr = "";
                dt.Rows.Add(new Object[] { 1 });
                string[] Value;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (fw.EndOfStream == true)
                    {
                        break;
                    }
                    LnStr = fw.ReadLine();
                    Value = LnStr.Split('|');
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        dt.Rows[i][j] = Value[j].ToString();
                    }

                    dt.Rows.Add(new Object[] { 1 });
                }
                fw.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Overwrites the cache file with one line per row, each value followed by |, and stops at
        /// the first row whose PRODUCTNAME is empty. The writer is opened outside the try, so a
        /// failure to create the file reaches the caller; later errors close the file and are
        /// ignored.
        /// </summary>
        public static void SaveTransactionTemporaryWPF(string VoucherType, string VoucherForm, ref DataTable dt)
        {
            // make sure this function is not missing while creating new voucher form based 
            string STRCompanyName = Environment.MachineName;
            String StartupPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\CacheData";
            if (!System.IO.Directory.Exists(StartupPath))
            {
                System.IO.Directory.CreateDirectory(StartupPath);
            }
            System.IO.StreamWriter fw = new System.IO.StreamWriter(StartupPath + "\\" + STRCompanyName + VoucherType + VoucherForm);
            try
            {
                string LnStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    LnStr = "";
                    if (dt.Rows[i]["PRODUCTNAME"].ToString() != "")
                    {
                        for (int j = 0; j < dt.Columns.Count; j++)
                        {
                            LnStr = LnStr + dt.Rows[i][j].ToString() + "|";
                        }
                        fw.WriteLine(LnStr);
                    }
                    else
                    {
                        break;
                    }
                }
                fw.Close();
            }
            catch (Exception)
            {
                fw.Close();
            }
        }

        /// <summary>
        /// Returns the three-letter English abbreviation for months 1 to 12; any other value gives
        /// XMonth.
        /// </summary>
        public static string GetMonthName(int Month)
        {
            string ReturnStr = "XMonth";
            switch (Month)
            {
                case 1:
                    ReturnStr = "Jan";
                    break;
                case 2:
                    ReturnStr = "Feb";
                    break;
                case 3:
                    ReturnStr = "Mar";
                    break;
                case 4:
                    ReturnStr = "Apr";
                    break;
                case 5:
                    ReturnStr = "May";
                    break;
                case 6:
                    ReturnStr = "Jun";
                    break;
                case 7:
                    ReturnStr = "Jul";
                    break;
                case 8:
                    ReturnStr = "Aug";
                    break;
                case 9:
                    ReturnStr = "Sep";
                    break;
                case 10:
                    ReturnStr = "Oct";
                    break;
                case 11:
                    ReturnStr = "Nov";
                    break;
                case 12:
                    ReturnStr = "Dec";
                    break;
                default:
                    ReturnStr = "XMonth";
                    break;
            }
            return ReturnStr;
        }

        public static void SaveSystemLoggedDetails()
        {
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                   {"@CURRENT_USER",System.Environment.MachineName},
                                   {"@SYSTEMCODE",General.SYSTEMCODE}
                               };

                DB.ExecuteScalar_SP("SP_UpdateCounter", parameter);
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns this machine's counter rows, matched on BRANCHID and SYSTEMCODE, or an empty
        /// DataSet with no tables on failure.
        /// </summary>
        public static DataSet GetSystemCounterID()
        {
            int xrow = 0;

            DataSet DS = new DataSet();
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                    {"@SYSTEMCODE",General.SYSTEMCODE}
                               };

                DS = DB.ExecuteQuery_SP("SP_GetCounter", parameter);
            }
            catch (Exception ex)
            {
            }

            return DS;
        }

        /// <summary>
        /// Same lookup, keyed on a counter ID instead of the system code.
        /// </summary>
        public static DataSet GetSystemCounterDetailsByID(Int64 _CounterID)
        {
            int xrow = 0;

            DataSet DS = new DataSet();
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                    {"@COUNTERID",_CounterID}
                               };

                DS = DB.ExecuteQuery_SP("SP_GetCounterByCounterID", parameter);
            }
            catch (Exception ex)
            {
            }

            return DS;
        }

        /// <summary>
        /// Builds UTC, a signed two-digit hour offset, a colon and the minutes, followed by a
        /// space, an opening parenthesis and the zone's standard name. An offset of three hours
        /// starts the text with UTC+03:00. The plus sign is added only for hours of zero or more,
        /// since negative hours already format with a minus.
        /// </summary>
        public static string GetTimeZoneName()
        {
            string Hrs = System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now).Hours.ToString("00");
            string Mns = System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now).Minutes.ToString("00");

            string TimeZoneShortCode = "";

            if (System.TimeZone.CurrentTimeZone.GetUtcOffset(System.DateTime.Now).Hours >= 0) Hrs = "+" + Hrs;

            TimeZoneShortCode = "UTC" + Hrs + ":" + Mns + " (" + System.TimeZone.CurrentTimeZone.StandardName;

            return TimeZoneShortCode;
        }

        /// <summary>
        /// Records the conversion described by the Conv_ fields for the current branch and
        /// financial year and returns the scalar the procedure gives back, or 0 on failure.
        /// </summary>
        public static Int64 SaveConvertedTransactions()
        {
            Int64 TransID = 0;

            DataSet DS = new DataSet();
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                   {"@VOUCHERTYPE",Conv_Vouchertype},
                                   {"@FORM",Conv_VoucherForm},
                                   {"@VOUCHERPREFIX",Conv_VoucherPrefix},
                                   {"@VOUCHERNUMBER",Conv_VoucherNumber},
                                   {"@FINANCIALYEARID",FINANCIALYEARID},
                                   {"@VOUCHERTYPETO",Conv_VoucherTypeTo},
                                   {"@VOUCHERNUMBERTO",Conv_VoucherNumberTo},
                               };

                TransID = Convert.ToInt64(DB.ExecuteScalar_SP("SP_SaveConvertedTransactions", parameter));

            }
            catch (Exception ex)
            {
            }

            return TransID;
        }

        /// <summary>
        /// Counts recorded conversions that match the Conv_ source voucher and target type; the
        /// form and target number are not part of the match. Errors return 0.
        /// </summary>
        public static int CheckTheTransactionIsConverted()
        {
            int ExistingCount = 0;
            DataSet DS = new DataSet();
            try
            {
                object[,] parameter = {
                                   {"@BRANCHID",General.BRANCHID},
                                   {"@VOUCHERTYPE",Conv_Vouchertype},
                                   {"@VOUCHERPREFIX",Conv_VoucherPrefix},
                                   {"@VOUCHERNUMBER",Conv_VoucherNumber},
                                   {"@FINANCIALYEARID",FINANCIALYEARID},
                                   {"@VOUCHERTYPETO",Conv_VoucherTypeTo}
                               };

                ExistingCount = Convert.ToInt32(DB.ExecuteScalar_SP("SP_SelectConvertedTransactions", parameter));

            }
            catch (Exception ex)
            {
            }

            return ExistingCount;
        }
        #endregion
    }
}
