/*
 * Manages a product licence for this machine: it registers online or by a typed key, stores the
 * result in an encrypted local file and answers later checks against it. SaveRegistration gets a
 * numeric key from the registration web service (or takes the manually entered Key) and matches it
 * through ValidateRegistration against the machine's system key plus per-product offsets. On
 * success it writes a fixed-order, line-per-field ".sc" file that ReadRegistration reads back in
 * the same order into the instance fields. The check methods (IsRegistredSystem, IsDemoSystem,
 * GetProductSerial) call ReadRegistration first and then compare the stored code, key and dates.
 * Because ValidateRegistration derives the system key from ProductSerial, that field must be set,
 * by the caller or by ReadRegistration, before a key is validated.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Data;


namespace ProductRegistrations
{
    public class ProductRegistration
    {
        /// <summary>
        /// Branch id sent with an online full registration (SaveClient_new); DBBranchID below is
        /// the separate one sent in the last-online report.
        /// </summary>
        public int DB_BranchID = 0;
        public string ProductCode = "";
        /// <summary>
        /// Filled from the sixteenth line of the registration file; SaveRegistration writes it in
        /// place of RegisteredVersion for demo registrations.
        /// </summary>
        public string ProdVersion = "";
        /// <summary>
        /// Never read in this class; VERSIONNUMBER is the version string reported by
        /// UpdateLastOnlineSys.
        /// </summary>
        public string PRODUCTVERSION = "";
        public string VERSIONNUMBER = "";

        public string BillingName = "";
        public string ContactPerson = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string State = "";
        public string PIN = "";
        public string Country = "";
        public string Dist = "";
        public string ContactPhone = "";
        public string MobilePhone = "";
        public string SystemCode = "";
        public string Email = "";
        public string Fax = "";
        public string ServerSystemCode = "";
        public string RegType = "";
        public string BusinessCategory = "";
        public string Website = "";
        public string ProductSerial = "";
        /// <summary>
        /// Licence key: the typed key for a manual registration, or the key read back from the
        /// nineteenth line of the registration file.
        /// </summary>
        public string Key = "";
        /// <summary>
        /// Holds "YES" or "NO" as text, because it is written into the registration file and the
        /// registry as a string.
        /// </summary>
        public string IsDemo = "YES";
        public string DemoCode = "";
        /// <summary>
        /// After ReadRegistration this holds "dd/MMM/yyyy" text built from the file's ddMMMyyyy
        /// date, and every reader parses it again with Convert.ToDateTime.
        /// </summary>
        private string ActivatedDate = "01-01-2010";
        private string ExpiryDate = "01-01-2010";
        /// <summary>
        /// Days from today to ExpiryDate, set only by ReadRegistration; the registration checks
        /// require it to be above 35.
        /// </summary>
        private int RemainingDays = 0;
        public string RegistrationMessage = "";
        /// <summary>
        /// Fallback folder for the registration file; it is used only when opening the file under
        /// RegistrationPath2 throws.
        /// </summary>
        private string RegistrationPath = "C:\\Windows";
        /// <summary>
        /// Primary folder for the registration file. It stays empty with the one-argument
        /// constructor, so the first attempt then opens a file directly under the current drive's
        /// root.
        /// </summary>
        private string RegistrationPath2 = "";
        public string DBName = "";
        public string DBServerName = "";
        public int DBBranchID = 0;
        /// <summary>
        /// Static, so the last blocked-check result is shared by every instance in the process.
        /// </summary>
        public static bool IsBlocked = false;
        public ProductRegistration(string Product_Code)
        {
            ProductCode = Product_Code;            
        }

        /// <summary>
        /// Sets both storage folders to the same path, so the primary location and the fallback
        /// location for the registration file coincide.
        /// </summary>
        public ProductRegistration(string Product_Code,string Fpath)
        {
            ProductCode = Product_Code;
            RegistrationPath = Fpath;
            RegistrationPath2 = Fpath;
        }


        /// <summary>
        /// Ensures only RegistrationPath exists, not RegistrationPath2. Any I/O or permission error
        /// is ignored, and a later write may then fail instead.
        /// </summary>
        private void CreateFolderIfNotExists()
        {
            try
            {
                if (Directory.Exists(RegistrationPath) == false)
                {
                    Directory.CreateDirectory(RegistrationPath);
                }
            }
            catch (Exception ex)
            {
                
            }           

        }

        /// <summary>
        /// Loads the serial lazily: an empty serial triggers ReadRegistration, and if the file
        /// can't be read the empty string is returned.
        /// </summary>
        public string GetProductSerial()
        {
            if (ProductSerial=="" )
                ReadRegistration();
            return ProductSerial;
        }

        /// <summary>
        /// Works out which product a received key unlocks. The key must equal this machine's system
        /// key (derived from ProductSerial) plus one product's offset constant. The offsets are
        /// tried in order and the first match wins; the product code is returned, or "" when none
        /// match. Several v8 offsets return the same code as their v2 counterparts, so callers see
        /// one code for both.
        /// </summary>
        public string ValidateRegistration(long RcvdKey)
        {
            long syskey = 0;
            string result = "";
            bool ret = false;
            // ProductSerial must already be set here, or the key is derived from whatever the
            // field holds.
            syskey =Registration.General.GetSystemKey( ProductSerial);
            if(RcvdKey==syskey+Registration.General.DentalSingle_KeyCode_v10)
            {

                result = Registration.General.DentalSingle_PCode_v10;
                ret = true;
            }
            else if(RcvdKey==syskey+Registration.General.DentalServer_KeyCode_v10)
            {
               result= Registration.General.DentalServer_PCode_v10;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.PPOS_single_KeyCode_v2)
            {

                result = Registration.General.PPOS_single_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.PPOS_Server_KeyCode_v2)
            {
                result = Registration.General.PPOS_Server_PCode_v2;
            }
            else if (RcvdKey == syskey + Registration.General.ERP_Single_KeyCode_v2)
            {

                result = Registration.General.ERP_Single_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.ERP_Server_KeyCode_v2)
            {
                result = Registration.General.ERP_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.GCCERP_STD_KeyCode_v8)
            {
                result = Registration.General.ERP_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.MARKET_Server_KeyCode_v2)
            {
                result = Registration.General.MARKET_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.TEXKING_Server_KeyCode_v2)
            {
                result = Registration.General.TEXKING_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.FOODBIZ_Server_KeyCode_v2)
            {
                result = Registration.General.FOODBIZ_Server_PCode_v2;
                ret = true;
            }


            else if (RcvdKey == syskey + Registration.General.ERP_LITE_Server_KeyCode_v2)
            {
                result = Registration.General.ERP_Lite_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.GCCERP_Lite_KeyCode_v8)
            {
                result = Registration.General.ERP_Lite_PCode_v2;
                ret = true;
            }

            else if (RcvdKey == syskey + Registration.General.ERP_LitePlus_KeyCode_v2)
            {
                result = Registration.General.ERP_LitePlus_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.GCCERP_LitePlus_KeyCode_v8)
            {
                result = Registration.General.ERP_LitePlus_PCode_v2;
                ret = true;
            }

            else if (RcvdKey == syskey + Registration.General.ERP_Softbill_KeyCode_v2)
            {
                result = Registration.General.ERP_Softbill_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.GCCERP_Softbill_KeyCode_v8)
            {
                result = Registration.General.ERP_Softbill_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.YBOOKS_KEYCODE)
            {
                result = Registration.General.YBOOK_PCODE;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.EASYBIZ_ERP_LITE)
            {
                result = Registration.General.EASYBIZ_ERP_LITE_PCODE;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.EASYBIZ_ERP_STANDARD)
            {
                result = Registration.General.EASYBIZ_ERP_STD_PCODE;
                ret = true;
            }
            return result;
        }


        /// <summary>
        /// Returns the value cached by the last ReadRegistration, or 0 if it has never succeeded.
        /// </summary>
        public int GetDemoRemainingDays()
        {
            return RemainingDays;
        }

        /// <summary>
        /// Parses the stored expiry text. If parsing fails, the result falls back to ten years
        /// before today, so a failed read looks like a long-expired demo instead of throwing.
        /// </summary>
        public DateTime GetDemoExpiryDate()
        {
            DateTime dt = new DateTime();
            dt =DateTime.Today.AddYears( -10);
              try
            {
                dt=Convert.ToDateTime(ExpiryDate);
            }
            catch(Exception ex)
            {
            }
            return dt;
        }
        /// <summary>
        /// Boolean form of the key check with a smaller offset table. The received key is matched
        /// the same way, and the result is true only when the code it unlocks equals ProdCode. The
        /// ret values set inside the branches are all replaced by that final comparison.
        /// </summary>
        public bool ValidateRegistration(long RcvdKey, string ProdCode)
        {
            long syskey = 0;
            string result = "";
            bool ret = false;
            syskey = Registration.General.GetSystemKey(ProductSerial);
            if (RcvdKey == syskey + Registration.General.DentalSingle_KeyCode_v10)
            {

                result = Registration.General.DentalSingle_PCode_v10;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.DentalServer_KeyCode_v10)
            {
                result = Registration.General.DentalServer_PCode_v10;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.HMS_Single_KeyCode_v2)
            {

                result = Registration.General.HMS_Single_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.HMS_Server_KeyCode_v2)
            {
                result = Registration.General.HMS_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.PPOS_single_KeyCode_v2)
            {

                result = Registration.General.PPOS_single_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.PPOS_Server_KeyCode_v2)
            {
                result = Registration.General.PPOS_Server_PCode_v2;
            }
            else if (RcvdKey == syskey + Registration.General.ERP_Server_KeyCode_v2)
            {
                result = Registration.General.ERP_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.MARKET_Server_KeyCode_v2)
            {
                result = Registration.General.MARKET_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.TEXKING_Server_KeyCode_v2)
            {
                result = Registration.General.TEXKING_Server_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.FOODBIZ_Server_KeyCode_v2)
            {
                result = Registration.General.FOODBIZ_Server_PCode_v2;
                ret = true;
            }

                else if (RcvdKey == syskey + Registration.General.ERP_LitePlus_KeyCode_v2)
            {
                result = Registration.General.ERP_LitePlus_PCode_v2;
                ret = true;
            }
            else if (RcvdKey == syskey + Registration.General.ERP_Softbill_KeyCode_v2)
            {
                result = Registration.General.ERP_Softbill_PCode_v2;
                ret = true;
            }
            // Side effect: the instance's ProductCode is replaced before comparing, which changes
            // the registration file name and registry path used by later calls.
            ProductCode = ProdCode;

            if (result == ProdCode)
            {
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// True only when the service answers exactly "SERVER"; any other reply, including an empty
        /// one, gives false, and service errors are not caught here.
        /// </summary>
        public bool SaveServerSysCode(string ProductSerial,string SystemCode)
        {
            Registration.Briterel.com.RegWebService  webProductRegistrationService = new Registration.Briterel.com.RegWebService();

            string result = webProductRegistrationService.SaveServer( ProductSerial,  SystemCode);

            if (result == "SERVER")
                return true;
            else
                return false;
        }


        /// <summary>
        /// Returns the branches the service links to a serial. Any failure is swallowed and yields
        /// an empty DataTable, so callers can't tell an error from a serial with no branches.
        /// </summary>
        public DataTable SelectProductSerialLinkedBranches(string _ProductSerial)
        {
            DataTable dt = new DataTable();
           
            try
            {

                // Process-wide setting: it stops later HTTP requests from sending the "Expect:
                // 100-continue" header, so it also affects other service calls made afterwards.
                System.Net.ServicePointManager.Expect100Continue = false;
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                dt = webProductRegistrationService.SelectProductSerialLinkedBranches(_ProductSerial); 
            }
            catch (Exception ex)
            {
            }
            return dt ;
        }

    
        /// <summary>
        /// Registers the product and, on success, writes the encrypted registration file. Online
        /// full registrations send the customer fields and decode the returned key. Online demos
        /// compare a server key with a locally generated demo key. Manual registrations check the
        /// typed Key the same way. RegisteredVersion is set to a display name for the matched
        /// product. Returns true only when the file was written; otherwise false, with nothing
        /// saved.
        /// </summary>
        public bool SaveRegistration(ref string RegisteredVersion,bool isDemo=false,int demodays=30,bool IsMannualReg=false,string ExeVersions="")
        {
           

            DateTime expDate = new DateTime();
           
            // The expiry date decides the later checks: a full licence lasts 100 years, so
            // RemainingDays stays far above the 35-day threshold, while the default 30-day demo
            // stays below it.
            if (isDemo == false)
            {
                IsDemo = "NO";
                expDate = DateTime.Today.AddYears(100);
            }
            else
            {
                IsDemo = "YES";
                expDate = DateTime.Today.AddDays(demodays );
            }


            System.Net.ServicePointManager.Expect100Continue = false;
            Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
            string Webservieurl = webProductRegistrationService.Url;
            string result="";
            CreateFolderIfNotExists();  

            bool ret = false;

            if (IsMannualReg == false)
            {
                try
                {

                    if (isDemo == false)
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        // The service replies with a numeric key as text. A non-numeric reply
                        // makes Convert.ToInt64 throw, which the outer catch turns into the
                        // manual-registration message with ret left false.
                        result = webProductRegistrationService.SaveClient_new(ProductSerial, SystemCode, ProductCode,
                                                                      BillingName, ContactPerson, Address1, Address2,
                                                                      City, Dist,
                                                                      State, Country,
                                                                      ContactPhone, MobilePhone, Email, Fax, PIN,
                                                                      RegType, BusinessCategory, Website,
                                                                      DB_BranchID, DemoCode);

                        // Each branch calls ValidateRegistration again on the same reply. The
                        // first code in this list that matches picks the display name, and codes
                        // not listed leave ret false.
                        if (ValidateRegistration(Convert.ToInt64(result)) == "WINERPM")
                        {

                            ret = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result)) == "WINERP1")
                        {
                            ret = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPGCC")
                        {
                            ret = true;
                            RegisteredVersion = "Standard";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPGCCP")
                        {
                            ret = true;
                            RegisteredVersion = "Standard Plus";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result))== "ERPLITE")
                        {

                            ret = true;
                            RegisteredVersion = "Lite";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPLITEP")
                        {

                            ret = true;
                            RegisteredVersion = "Lite Plus";
                        }
                        else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPGCCS")
                        {

                            ret = true;
                            RegisteredVersion = "Soft Bill";
                        }

                        else if (ValidateRegistration(Convert.ToInt64(result)) == "YB")
                        {

                            ret = true;
                            RegisteredVersion = "YBooks";
                        }
                        else if (result == "0")
                        {

                            ret = true;
                            RegisteredVersion = "PDT";
                        }
                    }
                    else
                    {
                        int days = 0;
                        string tkey = "";
                        result = webProductRegistrationService.SaveDemoNew(SystemCode, DemoCode, ProductCode,
                                                                           BillingName, ContactPerson, Address1,
                                                                           Address2, City, Dist,
                                                                           State, Country,
                                                                           ContactPhone, MobilePhone, Email, Fax, PIN,
                                                                           Website, demodays);
                        // The demo reply is "key,days". With no comma, ss[1] throws and is caught,
                        // so days stays 0 and the demo expires today.
                        string[] ss = result.Split(',');
                        tkey = ss[0];

                        try
                        {
                            // Prefixing "0" lets an empty day count parse as 0; for example "12"
                            // becomes "012", which is 12.
                            days = Convert.ToInt32("0" + ss[1]);
                        }
                        catch (Exception ex1) { }

                        // The server's day count replaces the demodays argument for the expiry
                        // date written to the file.
                        expDate = DateTime.Today.AddDays(days);

                        string key = "";
                        key = Registration.General.GetSystemDemoKey(ProductCode, days);
                    
                        result = tkey;

                        // Only the characters before the last two are compared. For example, keys
                        // that differ only in their final two digits are accepted. A reply shorter
                        // than two characters throws, and the outer catch handles it.
                        if (key.Substring(0, key.Length - 2) == result.Substring(0, result.Length - 2))
                            ret = true;

                        if(result=="00")
                            MessageBox.Show("Demo expired. Please register");


                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Registration Failed. Please continue with mannual Registration");

                }
            }
            else
            {
                // The manual path accepts a smaller set of product codes than the online path.
                // Here, too, a non-numeric Key makes Convert.ToInt64 throw; nothing in this method
                // catches that, so it reaches the caller.
                result = Key;
                if (isDemo == false)
                {
                    if (ValidateRegistration(Convert.ToInt64(result)) == "WINERPM")
                    {

                        ret = true;
                        RegisteredVersion = "Standard";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPGCC")
                    {

                        ret = true;
                        RegisteredVersion = "Standard";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPLITE")
                    {

                        ret = true;
                        RegisteredVersion = "Lite";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPLITEP")
                    {

                        ret = true;
                        RegisteredVersion = "Lite Plus";
                    }
                    else if (ValidateRegistration(Convert.ToInt64(result)) == "ERPGCCS")
                    {

                        ret = true;
                        RegisteredVersion = "Silver";
                    }

                }
                else
                {
                    // The demo key is generated from the demodays argument, because a manual demo
                    // has no server-supplied day count.
                    string key = Registration.General.GetSystemDemoKey( ProductCode, demodays);

                    if (key.Substring(0, key.Length - 2) == result.Substring(0, result.Length - 2))
                        ret = true;

                }
            }
            if (ret == true)
            {

                // Dates are written as ddMMMyyyy: a two-digit day, a three-letter month and a
                // four-digit year. ReadRegistration slices them at those fixed positions.
                string actdt = DateTime.Today.AddDays(0).ToString("ddMMMyyyy");
                string expdt = expDate.Date.AddDays(0).ToString("ddMMMyyyy");
                StreamWriter logfile;
                bool blocked = false;
                try
                {
                    // Opening the file here creates or overwrites it. If the first folder throws,
                    // the fallback folder is tried, and a failure there propagates to the caller.
                    logfile = new StreamWriter(RegistrationPath2  + "\\" + ProductCode + SystemCode + ".sc");
                }
                catch (Exception ex)
                {
                    logfile = new StreamWriter(RegistrationPath  + "\\" + ProductCode + SystemCode + ".sc");
                }
                if (IsDemo == "YES")
                {
                    // For demos the stored version is whatever ProdVersion already holds, so the
                    // display name chosen above is not kept.
                    RegisteredVersion = ProdVersion;
                }

                // Line order is the file format: ReadRegistration reads these lines in exactly
                // this sequence. Each date is wrapped in SystemCode on both sides and recovered by
                // removing it. Adding, removing or reordering lines requires matching changes
                // there.
                logfile.WriteLine(Registration.General.EncryptNew(SystemCode).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(SystemCode + actdt + SystemCode).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(SystemCode + expdt + SystemCode).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(ProductSerial).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(BillingName).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(Address1).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(Address2).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(State).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(PIN).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(City).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(Dist).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(Country).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(ContactPhone).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(MobilePhone).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(Email).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(RegisteredVersion).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(ServerSystemCode).Trim());
                logfile.WriteLine(Registration.General.EncryptNew(IsDemo).Trim());
                // The accepted key (the server reply, the demo key or the manual Key) becomes line
                // nineteen, which ReadRegistration loads into Key.
                logfile.WriteLine(Registration.General.EncryptNew(result).Trim());

               
                // Twentieth line, which ReadRegistration does not read.
                logfile.WriteLine(Registration.General.EncryptNew(ProductCode ).Trim());

                logfile.Close();
                 

                return true;

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fetches the server's stored details for a serial. Any failure yields an empty DataSet.
        /// </summary>
        public DataSet GetRegDetailsFromServer(string ProductSerial)
        {
            DataSet ds = new DataSet();
            try
            {
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                ds = webProductRegistrationService.GetRegDetails(ProductSerial);
            }
            catch (Exception ex)
            {
            }
            return ds ;
        }



        /// <summary>
        /// Asks the service whether this serial and system code are blocked and stores the answer
        /// in the shared static flag. When the system is blocked, it deletes the registration file
        /// under the executable folder's Systems\&lt;machine name&gt; subfolder, ignoring deletion
        /// errors. A failed service call is not caught and propagates.
        /// </summary>
        public bool IsBlockedSystem() 
        {
           IsBlocked =false;

            string filepath = "";
            Registration.Briterel.com.RegWebService person = new Registration.Briterel.com.RegWebService();
            IsBlocked = person.IsBlockedSystem(ProductSerial,SystemCode);
            if (IsBlocked)
            {
                try
                {
                    filepath = (RegistrationPath2 + "\\" + ProductCode + SystemCode + ".sc");
                }
                catch (Exception ex)
                {
                    filepath = (RegistrationPath  + "\\" + ProductCode + SystemCode + ".sc");
                }
                string tempPath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Systems\\" + Environment.MachineName ;
                // The path built from the registration folders is replaced here, so only the file
                // under the executable's Systems folder is deleted.
                filepath = tempPath + "\\" + ProductCode + SystemCode + ".sc";
                try
                {
                    File.Delete(filepath);
                }
                catch (Exception ex) { }
            }
            return IsBlocked;
        
        }
      
      

        /// <summary>
        /// Older online registration that returns a diagnostic string "Rcvdkey:  &lt;reply&gt;".
        /// The product code is appended only when the reply validates to this instance's
        /// ProductCode. On a match, the details are written encrypted to the registry (see
        /// SaveKey), not to the registration file. A non-numeric reply throws from Convert.ToInt64
        /// to the caller.
        /// </summary>
        public string GetRegistrationResult(bool isDemo = false, int demodays = 30)
        {

            DateTime expDate = new DateTime();
            string temp = "";
            if (isDemo == false)
            {
                IsDemo = "NO";
                expDate = DateTime.Today.AddYears(100);
            }
            else
            {
                IsDemo = "YES";
                expDate = DateTime.Today.AddDays(demodays );
            }

            Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();

            string result = webProductRegistrationService.SaveClient(ProductSerial, SystemCode, ProductCode,
                                                                     BillingName, ContactPerson,
                                                                     Address1,
                                                                     Address2, City, Dist,
                                                                     State, Country,
                                                                     ContactPhone, MobilePhone, Email, Fax, PIN,
                                                                     RegType, BusinessCategory, Website,DemoCode);

            temp = "Rcvdkey:  " + result;

            if (ValidateRegistration(Convert.ToInt64(result)) == ProductCode )
            {

                temp = temp + "   " + ProductCode;

                // The field Key is stored here, not the received reply, so it must already hold
                // the intended key.
                SaveKey("KEY", Registration.General.EncryptNew(Key));
                SaveKey("PCODE", Registration.General.EncryptNew(ProductCode));
                SaveKey("PRSI", Registration.General.EncryptNew(ProductSerial));
                SaveKey("SYSCODE", Registration.General.EncryptNew(SystemCode));


                SaveKey("BILLNAME", Registration.General.EncryptNew(BillingName));
                SaveKey("ADD1", Registration.General.EncryptNew(Address1));
                SaveKey("ADD2", Registration.General.EncryptNew(Address2));
                SaveKey("STAT", Registration.General.EncryptNew(State));
                SaveKey("PIN", Registration.General.EncryptNew(PIN));
                SaveKey("CITY", Registration.General.EncryptNew(City));
                SaveKey("DIST", Registration.General.EncryptNew(Dist));
                SaveKey("CNTRY", Registration.General.EncryptNew(Country));
                SaveKey("CONTPHONE", Registration.General.EncryptNew(ContactPhone));
                SaveKey("MOB", Registration.General.EncryptNew(MobilePhone));
                SaveKey("EMAIL", Registration.General.EncryptNew(Email));
                SaveKey("DMO", Registration.General.EncryptNew(IsDemo));
                // Dates here are day/month/year with no zero padding, which differs from the
                // ddMMMyyyy form used in the registration file.
                SaveKey("ADT", Registration.General.EncryptNew(DateTime.Today.Day.ToString()+"/"+DateTime.Today.Date.Month.ToString() + "/" + DateTime.Today.Date.Year.ToString()));
                SaveKey("EDT", Registration.General.EncryptNew(expDate.Date.Day.ToString()+"/"+expDate.Date.Month.ToString() + "/" + expDate.Date.Year.ToString()));

                return temp;
            }
            else
            {

                return temp;
            }

        }

        /// <summary>
        /// Loads the registration file into the instance fields and computes RemainingDays. The
        /// file is named ProductCode + SystemCode + ".sc", so both must identify the file before
        /// reading. Any exception, such as a missing file, short lines or an unparseable date,
        /// returns false. Fields assigned before the failure keep their new values.
        /// </summary>
        public bool ReadRegistration()
        {

            bool ret = false;
            try
            {
                // The machine's system code is used only when none is set, and a non-empty
                // General.SystemCode2 overrides both.
                if (SystemCode == "")
                    SystemCode =Registration.General.GetSystemCode(); 

                if(Registration.General.SystemCode2 !="")
                    SystemCode=Registration.General.SystemCode2;


                string temp = "";
                StreamReader logfile;
                try
                {
                    logfile = new StreamReader(RegistrationPath2  + "\\" + ProductCode + SystemCode + ".sc");
                }
                catch (Exception ex)
                {
                    logfile = new StreamReader(RegistrationPath  + "\\" + ProductCode + SystemCode + ".sc");
                }


                temp = logfile.ReadLine();
                // The stored system code replaces the one used to find the file; the date lines
                // below are unwrapped with it.
                SystemCode = Registration.General.DecryptNew(temp);


                temp = Registration.General.DecryptNew(logfile.ReadLine());
                temp = temp.Replace(SystemCode, "");
                // Removing the wrapping system code leaves ddMMMyyyy text. Slicing at 2 and 5
                // turns it into dd/MMM/yyyy, which Convert.ToDateTime parses under the current
                // culture.
                ActivatedDate = (temp.Substring(0, 2)) + "/" + (temp.Substring(2, 3)) + "/" + (temp.Substring(5));

                temp = Registration.General.DecryptNew(logfile.ReadLine());
                temp = temp.Replace(SystemCode, "");
                ExpiryDate = (temp.Substring(0, 2)) + "/" + (temp.Substring(2, 3)) + "/" + (temp.Substring(5));

                ProductSerial = Registration.General.DecryptNew(logfile.ReadLine());

                BillingName =  Registration.General.DecryptNew(logfile.ReadLine());
                Address1 =  Registration.General.DecryptNew(logfile.ReadLine());
                Address2 =  Registration.General.DecryptNew(logfile.ReadLine());
                State =  Registration.General.DecryptNew(logfile.ReadLine());
                PIN = Registration.General.DecryptNew(logfile.ReadLine());
                City =  Registration.General.DecryptNew(logfile.ReadLine());
                Dist =  Registration.General.DecryptNew(logfile.ReadLine());
                Country =  Registration.General.DecryptNew(logfile.ReadLine());
                ContactPhone =  Registration.General.DecryptNew(logfile.ReadLine());
                MobilePhone =  Registration.General.DecryptNew(logfile.ReadLine());
                Email =  Registration.General.DecryptNew(logfile.ReadLine());
                ProdVersion =  Registration.General.DecryptNew(logfile.ReadLine());

                ServerSystemCode =Registration.General.DecryptNew(logfile.ReadLine());
                // Line eighteen holds the demo flag; it is read only to advance the reader and is
                // not stored.
                temp =  Registration.General.DecryptNew(logfile.ReadLine());
                Key =  Registration.General.DecryptNew(logfile.ReadLine());


                logfile.Close();

                // TotalDays is a whole number because both dates are midnight values, so the
                // conversion does not round. A date already past gives a negative count.
                RemainingDays = Convert.ToInt32(Convert.ToDateTime(ExpiryDate).Subtract(DateTime.Today).TotalDays);

                ret = true;
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Always returns true, without reading any state.
        /// </summary>
        public bool IsNewversion()
        {
            return true;


        }

        
        /// <summary>
        /// Re-reads the file and then tries a fixed sequence of product labels. For each label it
        /// derives a key from ProductSerial and accepts when three things hold: the live machine
        /// system code equals the stored one, the derived key equals the stored Key, and more than
        /// 35 days remain. The first three labels return this instance's ProductCode. Each later
        /// pair returns one fixed code for both its _V8 and plain label. Returns "" when nothing
        /// matches, including for demos, whose short expiry fails the 35-day test.
        /// </summary>
        public string IsRegistredSystem()
        {
            ReadRegistration();



            string syskey = Registration.General.GetSystemKey(ProductSerial,"ERPGCC_V8").ToString();//general key

           if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
            {
                return ProductCode;
            }
            else
            {
                syskey = Registration.General.GetSystemKey(ProductSerial,"ERPGCC").ToString();//general key

                if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                {
                    return ProductCode;
                }
                else
                {
                    syskey = Registration.General.GetSystemKey(ProductSerial,"WINERP1").ToString();//general key

                    if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                    {
                        return ProductCode;
                    }
                    else
                    {
                        syskey = Registration.General.GetSystemKey(ProductSerial, "ERPLITE_V8").ToString();//general key

                        if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                        {
                            return "ERPLITE";
                        }

                        else
                        {


                            syskey = Registration.General.GetSystemKey(ProductSerial, "ERPLITE").ToString();//general key

                            if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                            {
                                return "ERPLITE";
                            }

                            else
                            {

                                syskey = Registration.General.GetSystemKey(ProductSerial, "ERPLITEP_V8").ToString();//general key

                                if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                                {
                                    return "ERPLITEP";
                                }
                                else
                                {
                                    syskey = Registration.General.GetSystemKey(ProductSerial, "ERPLITEP").ToString();//general key

                                    if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                                    {
                                        return "ERPLITEP";
                                    }
                                    else
                                    {
                                        syskey = Registration.General.GetSystemKey(ProductSerial, "ERPGCCS_V8").ToString();//general key

                                        if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                                        {
                                            return "ERPGCCS";
                                        }
                                        else
                                        {
                                            syskey = Registration.General.GetSystemKey(ProductSerial, "ERPGCCS").ToString();//general key

                                            if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
                                            {
                                                return "ERPGCCS";
                                            }
                                            else
                                            {
                                                return "";
                                            }

                                        }
                                    }


                                }
                            }
                           
                        }



                    }
                }

            }

        }


      
        /// <summary>
        /// Runs the last-online report on a new thread so the caller does not wait for the web
        /// call. Set VERSIONNUMBER and the DB fields before calling. The thread reads them and also
        /// overwrites fields through ReadRegistration while the caller may still use this instance.
        /// </summary>
        public void UpdateLastOnlineSystems()
        {
            try
            {
                System.Threading.Thread th = new System.Threading.Thread(UpdateLastOnlineSys );

                th.Start();
            }
            catch (Exception ex)
            {

            }
          }


        private void UpdateLastOnlineSys()
        {
            try
            {
                // Short delay before the worker re-reads the registration file and calls the
                // service.
                System.Threading.Thread.Sleep(100);
                ReadRegistration();
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                // Every error, including a failed address lookup or service call, is swallowed, so
                // the report is best-effort and failures are invisible.
                webProductRegistrationService.SetLastOnlineSystemStatus_DBName(ProductSerial, SystemCode, GetIPAddress(),
                    Environment.MachineName, VERSIONNUMBER, DBName, DBBranchID, DBServerName);
            } 
           catch (Exception ex)
            {
                
            }

        }


        /// <summary>
        /// False on any exception as well as on a negative answer from the service, so a network
        /// failure reads as "not connected".
        /// </summary>
        public bool IsWebConnected()
        {
            bool ret;
            try
            {
                Registration.Briterel.com.RegWebService webProductRegistrationService = new Registration.Briterel.com.RegWebService();
                ret = webProductRegistrationService.IsWebserviceOk();
            }
            catch (Exception ex)
            {

                ret = false;
            }
            return ret;
        }


        /// <summary>
        /// Returns the first address the host name resolves to. Resolution errors are not caught
        /// and propagate to the caller.
        /// </summary>
        public string GetIPAddress()
        {
            string strHostName = System.Net.Dns.GetHostName();
            string clientIPAddress = System.Net.Dns.GetHostByName(strHostName).AddressList[0].ToString();
            return clientIPAddress;
        }


      
        /// <summary>
        /// Diagnostic only: returns the stored key, the key generated from ProductCode and the
        /// remaining days whether or not the check passes.
        /// </summary>
        public string GetRegistredSystem()
        {
            ReadRegistration();

            string temp = "";

            temp = "Key:" + Key + ",   Gen Key" + Registration.General.GetSystemKey(ProductCode).ToString() + " rem days:" + RemainingDays.ToString();
            string syskey = Registration.General.GetSystemKey(ProductCode).ToString();

            if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
            {
                return temp;
            }
            else
            {
                return temp;
            }
        }


        /// <summary>
        /// Same three-part test as IsRegistredSystem, but the key is derived from the ProductCode
        /// argument, which hides the field of the same name.
        /// </summary>
        public bool IsRegistredSystem(string ProductCode)
        {
            ReadRegistration();

            string syskey = Registration.General.GetSystemKey(ProductCode).ToString();

           if (Registration.General.GetSystemCode() == SystemCode && syskey == Key && RemainingDays > 35)
            {
                return true;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Treats the installation as a demo when the stored span is 32 days or less and today lies
        /// between the activation and expiry dates. For example, a 30-day demo qualifies until it
        /// expires, and a full 100-year licence never does. A parse failure returns false.
        /// </summary>
        public bool IsDemoSystem()
        {
            bool ret = false;
            ReadRegistration();

            try
            {
                if (Convert.ToDateTime(ExpiryDate).Subtract(Convert.ToDateTime(ActivatedDate)).TotalDays <= 32 &&
                    Convert.ToDateTime(ExpiryDate) >= DateTime.Today && Convert.ToDateTime(ActivatedDate) <= DateTime.Today)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                
            }

            return ret;
        }


        /// <summary>
        /// Looser demo test: the span may be up to 35 days, and only the expiry is checked against
        /// today. The ProductCode argument is not used.
        /// </summary>
        public bool IsDemoSystem(string ProductCode)
        {
            bool ret = false;
            ReadRegistration();

            try
            {
                if (Convert.ToDateTime(ExpiryDate).Subtract(Convert.ToDateTime(ActivatedDate)).TotalDays <= 35 &&
                    Convert.ToDateTime(ExpiryDate) >= DateTime.Today)
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {

            }

            return ret;
        }

        /// <summary>
        /// Writes the same value under SOFTWARE\&lt;ProductCode&gt; in both HKEY_LOCAL_MACHINE and
        /// HKEY_CURRENT_USER. The machine hive usually needs administrator rights. If either key
        /// cannot be created or written, the method returns false, and the user-hive copy may then
        /// be missing.
        /// </summary>
        public bool SaveKey(string KeyName, string Value)
        {
            try
            {
                RegistryKey regKey = Registry.LocalMachine.CreateSubKey("SOFTWARE\\" + ProductCode);
                RegistryKey regKey1 = Registry.CurrentUser.CreateSubKey("SOFTWARE\\" + ProductCode);

                regKey.SetValue(KeyName, Value);
                regKey.Close();

                regKey1.SetValue(KeyName, Value);
                regKey1.Close();
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads from the machine hive first and falls back to the user hive when the value is
        /// empty or missing. If the machine subkey is absent, OpenSubKey returns null, and the
        /// resulting exception returns "" without trying the user hive. A value missing from both
        /// hives returns null.
        /// </summary>
        public string ReadKey(string KeyName)
        {
            string regvalue = "";
            try
            {
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\" + ProductCode);
                RegistryKey regKey1 = Registry.CurrentUser.OpenSubKey("SOFTWARE\\" + ProductCode);

                regvalue = (string)regKey.GetValue(KeyName);
                regvalue = regvalue == null ? "" : regvalue;
                if(regvalue =="")
                {
                    regvalue = (string)regKey1.GetValue(KeyName);
                    regKey1.Close();
                }

                regKey.Close();

                

            }
            catch (Exception ex)
            {
                return regvalue;
            }
            return regvalue;
        }

    }
}
