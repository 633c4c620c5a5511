/*
 * Keeps registration and licence data for a Windows Forms application and runs its licence checks,
 * using stored procedures reached through ZenbeVia.DB. Callers fill the public fields. Save,
 * SaveServer and UpdateServerLoggingTime then encrypt most values with ZenbeVia.General.EncryptNew
 * and pass them as name/value pairs. Several methods retry with an "_Old" procedure when the first
 * attempt throws. CheckRegistration drives startup: it reads version, serial and system code from
 * a ProductRegistrations.ProductRegistration object, checks the local database, shows
 * frmRegistration dialogs when a check fails, and sets ZenbeVia.General flags. On the registered
 * path it calls CheckIsBlockedSystem, which starts two long-running threads that poll for blocked
 * systems and record them through SetBlockedSystem.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General.Classes
{
    public class Registration
    {
        public string ProductCode;

        public string ProdVersion;

        public string BillingName;

        public string ContactPerson;

        public string Address1;

        public string Address2;

        public string City;

        public string State;

        public string PIN;

        public string Country;

        public string Dist;

        public string ContactPhone;

        public string MobilePhone;

        public string SystemCode;

        public string Email;

        public string Fax;

        public string ServerSystemCode;

        public string RegType;

        public string BusinessCategory;

        public string Website;

        public string ProductSerial;

        /// <summary>
        /// Saved encrypted under the "Key" parameter by Save. SaveServer and
        /// UpdateServerLoggingTime build their own key instead of reading this field.
        /// </summary>
        public string Key;

        /// <summary>
        /// Sent only to SPx_Registration_Save. The fallback call to SPx_Registration_Save_Old has
        /// no Emailconfirmed row.
        /// </summary>
        public bool Emailconfirmed;

        /// <summary>
        /// Every string field starts as an empty string, so a freshly built object passes empty
        /// strings rather than null to EncryptNew.
        /// </summary>
        public Registration()
        {
            this.ProductCode = "";
            this.ProdVersion = "";
            this.BillingName = "";
            this.ContactPerson = "";
            this.Address1 = "";
            this.Address2 = "";
            this.City = "";
            this.State = "";
            this.PIN = "";
            this.Country = "";
            this.Dist = "";
            this.ContactPhone = "";
            this.MobilePhone = "";
            this.SystemCode = "";
            this.Email = "";
            this.Fax = "";
            this.ServerSystemCode = "";
            this.RegType = "";
            this.BusinessCategory = "";
            this.Website = "";
            this.ProductSerial = "";
            this.Key = "";
            this.Emailconfirmed = false;
        }

        /// <summary>
        /// Writes the registration through SPx_Registration_Save. If building or running that call
        /// throws, it repeats the write through SPx_Registration_Save_Old with the same values
        /// minus Emailconfirmed. An exception from the fallback call is not caught and reaches the
        /// caller.
        /// </summary>
        public void Save()
        {
            object[,] objParam;
            DateTime dtKeyExprDate = DateTime.Today.Date;

            // One fixed serial gets a key expiry 30 days from today. Every other serial gets
            // today's date plus 1000 years.
            if (this.ProductSerial == "11346375130")
            {
                dtKeyExprDate = DateTime.Today.Date;
                dtKeyExprDate = dtKeyExprDate.AddDays(30.0);
            }
            else
            {
                dtKeyExprDate = DateTime.Today.Date;
                dtKeyExprDate = dtKeyExprDate.AddYears(1000);
            }

            try
            {
                // Rows 13 to 16 start as nulls and are filled by index below, so those indexes
                // must match the row order of this literal. City is sent under the parameter name
                // "destination".
                object[,] objParam1 =
                {
                    { "BillingName", ZenbeVia.General.EncryptNew(this.BillingName)},
                    { "Address1", ZenbeVia.General.EncryptNew(this.Address1)},
                    { "Address2", ZenbeVia.General.EncryptNew(this.Address2)},
                    { "destination", ZenbeVia.General.EncryptNew(this.City)},
                    { "State", ZenbeVia.General.EncryptNew(this.State)},
                    { "Country", ZenbeVia.General.EncryptNew(this.Country)},
                    { "MobilePhone", ZenbeVia.General.EncryptNew(this.MobilePhone)},
                    { "ContactPhone", ZenbeVia.General.EncryptNew(this.ContactPhone)},
                    { "ContactPerson", ZenbeVia.General.EncryptNew(this.ContactPerson)},
                    { "email", ZenbeVia.General.EncryptNew(this.Email)},
                    { "ProductSerial", ZenbeVia.General.EncryptNew(this.ProductSerial)},
                    { "SystemCode", ZenbeVia.General.EncryptNew(this.SystemCode)},
                    { "ServerSystemCode", ZenbeVia.General.EncryptNew(this.ServerSystemCode)},
                    { "CurrentDate", null},
                    { null, null },
                    { null, null },
                    { null, null }
                };
                // Row 13 already holds the name CurrentDate, so only its value is set here.
                objParam1[13, 1] = DateTime.Today.Date;
                objParam1[14, 0] = "Key_ExprDate";
                objParam1[14, 1] = dtKeyExprDate;
                objParam1[15, 0] = "Key";
                objParam1[15, 1] = ZenbeVia.General.EncryptNew(this.Key);
                objParam1[16, 0] = "Emailconfirmed";
                objParam1[16, 1] = this.Emailconfirmed;
                objParam = objParam1;
                // The scalar result is converted but never read. A result Convert.ToInt32 cannot
                // convert throws and sends control to the fallback.
                int num = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_Registration_Save", objParam));
            }
            catch (Exception)
            {
                // Same layout as objParam1 but with 16 rows, so no Emailconfirmed parameter is
                // sent.
                object[,] objParam2 =
                {
                    { "BillingName", ZenbeVia.General.EncryptNew(this.BillingName)},
                    { "Address1", ZenbeVia.General.EncryptNew(this.Address1)},
                    { "Address2", ZenbeVia.General.EncryptNew(this.Address2)},
                    { "destination", ZenbeVia.General.EncryptNew(this.City)},
                    { "State", ZenbeVia.General.EncryptNew(this.State)},
                    { "Country", ZenbeVia.General.EncryptNew(this.Country)},
                    { "MobilePhone", ZenbeVia.General.EncryptNew(this.MobilePhone)},
                    { "ContactPhone", ZenbeVia.General.EncryptNew(this.ContactPhone)},
                    { "ContactPerson", ZenbeVia.General.EncryptNew(this.ContactPerson)},
                    { "email", ZenbeVia.General.EncryptNew(this.Email)},
                    { "ProductSerial", ZenbeVia.General.EncryptNew(this.ProductSerial)},
                    { "SystemCode", ZenbeVia.General.EncryptNew(this.SystemCode)},
                    { "ServerSystemCode", ZenbeVia.General.EncryptNew(this.ServerSystemCode)},
                    { "CurrentDate", null},
                    { null, null },
                    { null, null }
                };
                objParam2[13, 1] = DateTime.Today.Date;
                objParam2[14, 0] = "Key_ExprDate";
                objParam2[14, 1] = dtKeyExprDate;
                objParam2[15, 0] = "Key";
                objParam2[15, 1] = ZenbeVia.General.EncryptNew(this.Key);
                objParam = objParam2;
                int integer = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_Registration_Save_Old", objParam));
            }
        }

        /// <summary>
        /// Returns true when SPx_Registration_Get, given the plain serial and branch id, returns at
        /// least one row. An exception leaves dt as the empty table created above, so a failed
        /// query reads as false.
        /// </summary>
        public bool CheckProductSerialRegistredInOtherBranches(string ProductSerial, int BranchId)
        {
            DataTable dt = new DataTable();
            bool returnValue = false;

            try
            {
                object[,] objParam =
                {
                    { "ProductSerial", ProductSerial },
                    { "BranchId", BranchId }
                };

                dt = ZenbeVia.DB.ExecuteQuery_SP("SPx_Registration_Get", objParam).Tables[0];
            }
            catch (Exception)
            {
            }

            if (dt.Rows.Count > 0)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Same lookup as CheckProductSerialRegistredInOtherBranches, plus a "key" parameter
        /// derived from the serial and the branch.
        /// </summary>
        public bool CheckProductSerialRegistredInCurrentBranch(string ProductSerial, int BranchId)
        {
            DataTable dt = new DataTable();
            bool returnValue = false;
            string str = "";
            string str1 = "";

            try
            {
                // The key source is the serial followed by BranchId times 3685254 in decimal:
                // serial "A1" with BranchId 2 gives "A17370508", which is then encrypted. The
                // product is int arithmetic, so a BranchId above 582 wraps around in the default
                // unchecked context.
                str1 = ProductSerial + (3685254 * BranchId).ToString();
                str = ZenbeVia.General.EncryptNew(str1);
                object[,] objParam =
                {
                    { "ProductSerial", ProductSerial},
                    { "BranchId", BranchId},
                    { "key", str}
                };

                dt = ZenbeVia.DB.ExecuteQuery_SP("SPx_Registration_Get", objParam).Tables[0];
            }
            catch (Exception)
            {
            }

            if (dt.Rows.Count > 0)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Makes one SPx_BranchRegistration_Save call per row of dt, which needs BranchCode,
        /// BranchID and ProductSerial columns. The key uses the same multiplier formula as the
        /// current-branch check but starts from the branch code instead of the serial.
        /// </summary>
        public void SaveLinkedBranches(DataTable dt)
        {
            string Key = "";

            string strKeySource = "";

            // The try wraps the whole loop, so the first row that throws ends the loop without
            // notice, while rows already saved stay saved.
            try
            {

                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    string strBranchCode = dt.Rows[i]["BranchCode"].ToString();
                    // BranchID is parsed from its string form. A DBNull value becomes an empty
                    // string, which makes Convert.ToInt32 throw.
                    int iBranchId = Convert.ToInt32(dt.Rows[i]["BranchID"].ToString());
                    string s = dt.Rows[i]["ProductSerial"].ToString();
                    strKeySource = strBranchCode + (3685254 * iBranchId).ToString();
                    Key = ZenbeVia.General.EncryptNew(strKeySource);
                    object[,] objParam =
                    {
                        { "BranchCode", strBranchCode},
                        { "BranchId", iBranchId},
                        { "ProductSerial", s},
                        { "key", Key}
                    };
                    ZenbeVia.DB.ExecuteNonQuery_SP("SPx_BranchRegistration_Save", objParam);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Looks up by the encrypted system code first. Only when that first table is empty does it
        /// query SPx_Registration_Get_Old with the plain code under "SystemCodeZZ". After an
        /// exception the returned DataSet may have no tables, so callers must allow for that.
        /// </summary>
        public DataSet SelectRegDetails(string SystemCode)
        {
            DataSet DS = new DataSet();
            try
            {
                object[,] objParams = { { "SystemCode", ZenbeVia.General.EncryptNew(SystemCode) } };
                DS = ZenbeVia.DB.ExecuteQuery_SP("SPx_Registration_Get", objParams);
                if (DS.Tables[0].Rows.Count == 0)
                {
                    objParams = new object[,] { { "SystemCodeZZ", SystemCode } };
                    DS = ZenbeVia.DB.ExecuteQuery_SP("SPx_Registration_Get_Old", objParams);
                }
            }
            catch (Exception)
            {
            }

            return DS;
        }

        /// <summary>
        /// Registers this machine with SPx_Server_Save, sending the encrypted serial, the encrypted
        /// system code and a key built from system code, serial and today's date. The fallback to
        /// SPx_Server_Save_Old sends the serial unencrypted, and an exception there propagates to
        /// the caller.
        /// </summary>
        public void SaveServer()
        {
            // In a custom format string "/" is replaced by the current culture's date separator,
            // so the key text can differ between machines with different regional settings.
            string strDate = DateTime.Today.ToString("yyyy/MM/dd");
            string key = SystemCode + ProductSerial + strDate;

            try
            {
                object[,] objParam =
                {
                    { "ProductSerial", ZenbeVia.General.EncryptNew(this.ProductSerial) },
                    { "SystemCode", ZenbeVia.General.EncryptNew(this.SystemCode) },
                    { "key", ZenbeVia.General.EncryptNew(key) }
                };

                int num = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_Server_Save", objParam));
            }
            catch (Exception)
            {
                object[,] objParam2 =
                {
                    { "ProductSerial", this.ProductSerial },
                    { "SystemCode", ZenbeVia.General.EncryptNew(this.SystemCode) },
                    { "key", ZenbeVia.General.EncryptNew(key) }
                };
                int integer = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_Server_Save_Old", objParam2));
            }

        }

        /// <summary>
        /// Builds the same key and encrypted parameters as SaveServer but sends them to
        /// SPx_ServerLog_Save. Failures are ignored and there is no fallback.
        /// </summary>
        public void UpdateServerLoggingTime()
        {
            string strDate = DateTime.Today.ToString("yyyy/MM/dd");
            string key = this.SystemCode + this.ProductSerial + strDate;

            try
            {
                object[,] objParam =
                {
                    { "ProductSerial", ZenbeVia.General.EncryptNew(this.ProductSerial) },
                    { "SystemCode", ZenbeVia.General.EncryptNew(this.SystemCode) },
                    { "key", ZenbeVia.General.EncryptNew(key) }
                };
                int num = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_ServerLog_Save", objParam));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Returns true when SPx_ServerLog_Get returns a first row with a non-empty first column.
        /// With no rows it asks SPx_ServerLog_Get_Old, passing the plain serial under
        /// "ProductSerialZZ". An empty first cell, or any exception, gives false.
        /// </summary>
        public bool CheckRegServerIsActive()
        {
            DataSet DS = new DataSet();
            bool IsServerActive = false;
            try
            {
                object[,] objParam = { { "ProductSerial", ZenbeVia.General.EncryptNew(ProductSerial) } };
                DS = ZenbeVia.DB.ExecuteQuery_SP("SPx_ServerLog_Get", objParam);
                if (DS.Tables[0].Rows.Count > 0)
                {
                    try
                    {
                        // A DBNull cell converts to an empty string, so it counts as inactive.
                        if (DS.Tables[0].Rows[0][0].ToString() != "")
                        {
                            IsServerActive = true;
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    objParam = new object[,] { { "ProductSerialZZ", ProductSerial } };
                    DS = ZenbeVia.DB.ExecuteQuery_SP("SPx_ServerLog_Get_Old", objParam);
                    // There is no row-count test here. An empty result throws on Rows[0], and the
                    // outer catch turns that into false.
                    if (DS.Tables[0].Rows[0][0].ToString() != "")
                    {
                        IsServerActive = true;
                    }
                    else
                    {
                        IsServerActive = false;
                    }
                }
            }
            catch (Exception)
            {
            }

            return IsServerActive;
        }

        /// <summary>
        /// Delegates to a ProductRegistration built with the product code. Any exception returns an
        /// empty DataSet.
        /// </summary>
        public DataSet GetRegDetailsFromServer(string ProductSerial)
        {
            DataSet DS = new DataSet();
            try
            {
                ProductRegistrations.ProductRegistration objProductRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
                DS = objProductRegistration.GetRegDetailsFromServer(ProductSerial);
            }
            catch (Exception)
            {
            }
            return DS;
        }
        /// <summary>
        /// Startup gate that returns true only when the application may run. It requires
        /// IsNewversion, reads version, demo expiry, serial and system code from RegCode, then
        /// branches on two things: whether the registration is stored locally and whether
        /// IsRegistredSystem returned a version. Each false return first shows a message box or a
        /// frmRegistration dialog. ZenbeVia.General flags are set along each path, so callers
        /// should read them after this returns.
        /// </summary>
        public bool CheckRegistration()
        {
            ProductRegistrations.ProductRegistration RegCode = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
            var IsNewversion = false;
            try
            {
                // An exception here leaves IsNewversion false, which takes the same path as a
                // reported false.
                IsNewversion = RegCode.IsNewversion();
            }
            catch (Exception)
            {
            }
            if (IsNewversion == false)
            {
                ZenbeVia.General.ShowMessageBox("New Version Is Not available.  Please Update", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // An empty PRODUCTVERSION after this call selects the demo path below. A non-empty one
            // selects the registered path.
            ZenbeVia.General.PRODUCTVERSION = RegCode.IsRegistredSystem();
            ZenbeVia.General.DEMO_ExpiryDate = RegCode.GetDemoExpiryDate();
            ProductSerial = RegCode.ProductSerial;
            SystemCode = RegCode.SystemCode;

            // This is tested before the version, so a machine with no stored registration row
            // always gets the new-licence dialog, whatever IsRegistredSystem returned.
            if (CheckRegDetailsSavedInDB(ProductSerial, SystemCode) == false)
            {
                new frmRegistration("isnewlic", "").ShowDialog();
                return false;
            }
            else if (ZenbeVia.General.PRODUCTVERSION == "")
            {
                ProductSerial = RegCode.ProductSerial;
                SystemCode = RegCode.SystemCode;

                // Maps RegCode.ProdVersion to a display name, and an unmatched code leaves
                // PRODUCTVERSION empty. Only "SE" also sets ISSOFTBILLVERSION.
                if (RegCode.ProdVersion == "EE")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Business";
                }
                else if (RegCode.ProdVersion == "SE")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Starter";
                    ZenbeVia.General.ISSOFTBILLVERSION = true;
                }
                else if (RegCode.ProdVersion == "LE")
                {
                    ZenbeVia.General.PRODUCTVERSION = "Trial";
                }
                else if (RegCode.ProdVersion == "SERVER")
                {
                    ZenbeVia.General.PRODUCTVERSION = "RUNNING AS SERVER";
                }
                else
                {
                    ZenbeVia.General.PRODUCTVERSION = "";
                }

                if (CheckIsExpiredOrBlocked())
                {
                    new frmRegistration("IsExpiredOrBlocked", "").ShowDialog();
                    return false;
                }
                else if (!RegCode.IsDemoSystem())
                {
                    // A system that is not a demo but reaches this branch is recorded as blocked
                    // through SetBlockedSystem. The remaining demo days are stored before the
                    // expired dialog is shown.
                    ZenbeVia.General.DemoReminingDays = RegCode.GetDemoRemainingDays();
                    SetBlockedSystem(ProductSerial, SystemCode);
                    new frmRegistration("isnewlic_expired", "").ShowDialog();
                    //Registration not valid
                    return false;
                }
                else
                {
                    // Demo path: the run is allowed and flagged as demo. DEMOPRODUCTVERSION keeps
                    // the raw ProdVersion code, not the mapped name.
                    ZenbeVia.General.IsDemoVersion = true;
                    ZenbeVia.General.DEMOPRODUCTVERSION = RegCode.ProdVersion;
                    ZenbeVia.General.DemoReminingDays = RegCode.GetDemoRemainingDays();
                    return true;
                }
            }
            else
            {
                ProductSerial = RegCode.ProductSerial;
                SystemCode = RegCode.SystemCode;
                ZenbeVia.General.PRODUCTSERIAL = ProductSerial;
                // PRODUCTSERIAL is set before CheckIsBlockedSystem because the CheckBlockingStatus
                // thread it starts reads that value.
                if (CheckIsExpiredOrBlocked())
                {
                    new frmRegistration("isnewlic_expired", "").ShowDialog();
                    return false;
                }
                else
                {
                    // The return value is ignored. The call matters here because it starts the two
                    // polling threads when the system is not found blocked.
                    CheckIsBlockedSystem();
                    // A separate instance carries the serial and system code, because
                    // UpdateServerLoggingTime and CheckRegServerIsActive read them from their own
                    // fields.
                    Registration obj = new Registration();
                    obj.ProductSerial = RegCode.ProductSerial;
                    obj.SystemCode = RegCode.SystemCode;
                    obj.UpdateServerLoggingTime();
                    // Only a 12-character serial ending in "6" gets the server-activity check.
                    // Substring runs before the length test, so an empty serial throws
                    // ArgumentOutOfRangeException.
                    if (obj.ProductSerial.Substring(obj.ProductSerial.Length - 1) == "6" && obj.ProductSerial.Length == 12)
                    {
                        // The warning appears only when the log shows no activity and the database
                        // is connected. IsServerIsActive is cleared only after a fixed calendar
                        // cutoff.
                        if (!obj.CheckRegServerIsActive() && ZenbeVia.DB.IsDBConnected())
                        {
                            ZenbeVia.General.ShowMessageBox("Server is Not Running", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            if (DateTime.Today > new DateTime(2022, 1, 15))
                            {
                                ZenbeVia.General.IsServerIsActive = false;
                            }
                        }
                    }

                    ZenbeVia.General.IsRegistredVersion = true;
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns true when SelectRegDetails yields a row that matches both system code and
        /// serial. It first compares against encrypted values, then against plain values, which
        /// covers rows from the older procedure. An empty serial is replaced by the text "Nothing"
        /// before filtering, so it matches only a row stored with that text.
        /// </summary>
        private bool CheckRegDetailsSavedInDB(string _ProductSerial, string SystemCode)
        {
            DataSet DS = new DataSet();
            DS = SelectRegDetails(SystemCode);
            if (_ProductSerial == "")
                _ProductSerial = "Nothing";
            bool IsFound = true;
            try {
                // A DataSet with no tables makes Tables[0] throw, and the catch then reports not
                // found.
                if (DS.Tables[0].Rows.Count == 0)
                    return false;
                DataView objView = new DataView();
                objView = DS.Tables[0].DefaultView;
                // Values pass through EscapeFilterValue so that a quote inside an encrypted or
                // plain value cannot break the RowFilter expression.
                objView.RowFilter = "SystemCode='" + EscapeFilterValue(ZenbeVia.General.EncryptNew(SystemCode)) + "' and ProductSerial='" + EscapeFilterValue(ZenbeVia.General.EncryptNew(_ProductSerial)) + "'";
                DataTable _DT = objView.ToTable();
                if (_DT.Rows.Count == 0)
                {
                    // DefaultView returns the same view object, so this replaces the filter set
                    // above instead of combining with it.
                    objView = DS.Tables[0].DefaultView;
                    objView.RowFilter = "SystemCode='" + EscapeFilterValue(SystemCode) + "' and ProductSerial='" + EscapeFilterValue(_ProductSerial) + "'";
                    _DT = objView.ToTable();
                }

                if (_DT.Rows.Count == 0)
                    IsFound = false;
            }
            catch (Exception)
            {
                IsFound = false;
            }
            return IsFound;
        }

        /// <summary>
        /// Turns null into an empty string and doubles each single quote for use inside a quoted
        /// RowFilter literal, so a'b becomes a''b.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Sends the encrypted serial and system code to SPx_Blocked_Insert. Both the result and
        /// any exception are discarded, so callers learn nothing about success.
        /// </summary>
        private void SetBlockedSystem(string ProdSerial, string syscode)
        {
            try
            {
                object[,] objParam =
                {
                    { "ProductSerial", ZenbeVia.General.EncryptNew(ProdSerial)},
                    { "SystemCode", ZenbeVia.General.EncryptNew(syscode) }
                };
                Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("SPx_Blocked_Insert", objParam));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns true only when SPx_Blocked_Select returns a first row whose Location equals the
        /// plain SystemCode field, and in that case it also sets DemoReminingDays to zero. Its
        /// parameters use ZenbeVia.General.Encrypt rather than EncryptNew.
        /// </summary>
        private bool CheckIsExpiredOrBlocked()
        {
            bool boolReturn = false;
            try
            {
                DataSet dt = new DataSet();
                object[,] objParam = { { "ProductSerial", ZenbeVia.General.Encrypt(ProductSerial) }, { "SystemCode", ZenbeVia.General.Encrypt(SystemCode) } };
                dt = ZenbeVia.DB.ExecuteQuery_SP("SPx_Blocked_Select", objParam);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is compared.
                    if (dt.Tables[0].Rows[0]["Location"].ToString() == SystemCode)
                    {
                        boolReturn = true;
                        ZenbeVia.General.DemoReminingDays = 0;
                        return boolReturn;
                    }
                }
            }
            catch (Exception)
            {
            }
            return boolReturn;
        }

        /// <summary>
        /// If the system is already blocked it returns true without starting threads. Otherwise it
        /// starts both pollers and returns false. Each call starts a new pair of threads, and
        /// because IsBackground is left false they keep the process alive while they run.
        /// </summary>
        public bool CheckIsBlockedSystem()
        {
            bool boolReturnValue = false;
            boolReturnValue = CheckIsExpiredOrBlocked();
            if (boolReturnValue)
                return boolReturnValue;
            System.Threading.Thread BlockingCheckThread = new System.Threading.Thread(new System.Threading.ThreadStart(CheckBlockingStatus));
            BlockingCheckThread.Start();
            System.Threading.Thread AllPCsCheckThread = new System.Threading.Thread(new System.Threading.ThreadStart(CheckAllPCRegistration));
            AllPCsCheckThread.Start();
            return boolReturnValue;
        }

        /// <summary>
        /// Waits 20 seconds, then checks every 3 minutes whether this system is blocked. When it
        /// is, the system is recorded through SetBlockedSystem and IsServerIsActive is cleared. The
        /// loop ends only when an exception reaches the catch.
        /// </summary>
        private void CheckBlockingStatus()
        {
            // Expect100Continue is a process-wide ServicePointManager setting, so it also applies
            // to other HTTP requests in the process.
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Threading.Thread.Sleep(20000);
            int mIntervalOfChecking = 180000;

            ProductRegistrations.ProductRegistration objRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            objRegistration.ReadRegistration();
            // The serial loaded by ReadRegistration is overwritten with the value
            // CheckRegistration stored in PRODUCTSERIAL.
            objRegistration.ProductSerial = ZenbeVia.General.PRODUCTSERIAL;

            try
            {
                while (true)
                {
                    if (objRegistration.IsBlockedSystem())
                    {
                        // Uses this instance's ProductSerial and SystemCode fields, not the values
                        // held by objRegistration.
                        SetBlockedSystem(ProductSerial, SystemCode);
                        ZenbeVia.General.IsServerIsActive = false;
                    }
                    System.Threading.Thread.Sleep(mIntervalOfChecking);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the logged server registrations from vwServerRegLog. On failure it returns a
        /// DataSet with no tables.
        /// </summary>
        private DataSet GetAllRegisteredSystem()
        {
            DataSet DS = new DataSet();
            try
            {
                DS = ZenbeVia.DB.ExecuteQuery("SELECT idServerRegLog,ProductSerial,SystemCode FROM vwServerRegLog");
            }
            catch (Exception)
            {
            }
            return DS;
        }

        /// <summary>
        /// Waits 20 minutes, then loops, checking each logged system with a one-minute pause
        /// between systems and a 20-minute pause between rounds. The list is read only once, so
        /// systems logged later are not checked by this thread.
        /// </summary>
        private void CheckAllPCRegistration()
        {
            System.Net.ServicePointManager.Expect100Continue = false;
            System.Threading.Thread.Sleep(1200000);
            DataSet DS = new DataSet();
            DS = GetAllRegisteredSystem();
            // Returns early when the query failed or returned fewer than two rows.
            if (DS.Tables.Count == 0) return;
            if (!(DS.Tables[0].Rows.Count > 1))
                return;
            int mIntervalOfChecking = 1200000;
            ProductRegistrations.ProductRegistration optObject = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE);
            try
            {
                while (true)
                {
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        // Rows hold encrypted values, so they are decrypted before IsBlockedSystem
                        // runs. The same optObject is reused, with its serial and code overwritten
                        // for each row.
                        optObject.ProductSerial = ZenbeVia.General.DecryptNew(DS.Tables[0].Rows[i]["ProductSerial"].ToString());
                        optObject.SystemCode = ZenbeVia.General.DecryptNew(DS.Tables[0].Rows[i]["SystemCode"].ToString());
                        if (optObject.IsBlockedSystem())
                        {
                            SetBlockedSystem(optObject.ProductSerial, optObject.SystemCode);
                        }
                        // With 5 rows, one round spends 5 minutes in these pauses plus the
                        // 20-minute wait below.
                        System.Threading.Thread.Sleep(60000);
                    }
                    System.Threading.Thread.Sleep(mIntervalOfChecking);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
