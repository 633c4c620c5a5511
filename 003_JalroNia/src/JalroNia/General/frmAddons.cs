/*
 * Lets the user start a demo of, or register, each of six add-ons, plus any add-on picked from a
 * list, against the product serial. On construction the status and temp-serial labels are filled
 * from locally stored purchase records, and generated temp serials are shown for add-ons with no
 * stored one. Demo buttons send the temp serial shown on their own label to the registration web
 * service through SaveDemoAndUpdate, while register buttons call RegisterAddons, which looks up
 * active add-ons for the product serial. Both save the first matching row locally through
 * Addons.Upsert and return a boolean that the handlers turn into a message asking for a restart;
 * the labels are not refreshed afterwards.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Management;
using System.Net;
using System.Windows.Forms;
using JalroNia.Registration.Briterel.com;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;

#endregion

namespace JalroNia.General
{
    public partial class frmAddons : Form
    {
        /// <summary>
        /// Builds the form and fills every add-on row at once, so the labels show current status as
        /// soon as the form opens.
        /// </summary>
        public frmAddons()
        {
            // The labels must exist before ShowAddonsInfo writes to them, so this call has to come
            // first.
            InitializeComponent();
            ShowAddonsInfo();
        }
        /// <summary>
        /// Returns the number of milliseconds from midnight ten years before today up to now,
        /// rounded to a long, so each opening of the form yields a different, ever-growing base
        /// number.
        /// </summary>
        private long GetTempSerial()
        {
            // Fallback kept only if the date arithmetic below throws; any exception is swallowed
            // and this value is returned.
            var tempserial = 987654L;
            try
            {
                var Appstartdate = DateTime.Now;
                // For example, with 3652 days in the ten-year span and a current time of noon, the
                // result is 3652 × 86,400,000 + 43,200,000 = 315,576,000,000.
                tempserial = Convert.ToInt64(Appstartdate.Subtract(DateTime.Today.AddYears(-10)).TotalMilliseconds);
                
            }
            catch (Exception exception)
            { 
                
            }
            return tempserial;
        }
        /// <summary>
        /// Resets all six add-on rows to a default state, then overwrites each row whose add-on
        /// code has a stored record. Each add-on is looked up by code in the same purchase table:
        /// 3000 FAM, 3001 PDT, 3002 Sync, 3004 KOT, 3003 Production, 3005 CCP.
        /// </summary>
        private void ShowAddonsInfo()
        {
            var tempserial = GetTempSerial();
             

            // Defaults are written before the lookup so that a missing record, or an exception
            // part-way through, still leaves every row with a status.
            lblFAMStatus.Text = lblPDTStatus.Text = lblSyncStatus.Text = lblKOTStatus.Text = lblProductionStatus.Text = "Not registered";
            // Each add-on gets the base plus its own offset from 0 to 5, so the six labels show
            // distinct consecutive numbers; with base 1000 they read 1000 to 1005.
            lblFAMTempSerial.Text = "Temp serial:" + tempserial;
            lblPDTTempSerial.Text = "Temp serial:" + (tempserial+1);
            lblSyncTempSerial.Text = "Temp serial:" + (tempserial + 2);
            lblKOTSerial.Text = "Temp serial:" + (tempserial + 3);
            lblMFRSerial.Text = "Temp serial:" + (tempserial + 4);
            lbltempCCP.Text = "Temp serial:" + (tempserial + 5);

            try
            {
                var DS=new DataSet();
                // Loads the locally stored purchase rows; only the first table of the returned set
                // is read below.
                DS = new Addons().SelectAddonPurchaseInfo();

                var dt=new DataTable();
                var dv=new DataView();

                // The same default view is reused for every add-on, with its RowFilter replaced
                // each time, and ToTable copies the matching rows so that only the first match is
                // used.
                dv= DS.Tables[0].DefaultView;
                dv.RowFilter = "Addoncode=3000";
                dt = dv.ToTable();

                if(dt.Rows.Count>0)
                {
                    // A database null converts to an empty string here, so a null Productserial
                    // counts as not registered.
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        // A row with neither serial set leaves the generated temp serial and the
                        // default status untouched.
                        if(dt.Rows[0]["Tempserial"].ToString()!="")
                        {
                            // Demo state: a temp serial without a product serial. The stored temp
                            // serial replaces the generated one, so a later demo request reuses
                            // it.
                            lblFAMStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblFAMTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                        
                    }                        
                    else
                    {
                        if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            // Registered state: any non-empty product serial wins, whatever the
                            // temp serial holds.
                            lblFAMStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblFAMTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                        
                    }
                   
                       
                }


                //PDT

                dv = DS.Tables[0].DefaultView;
                // PDT record, code 3001, shown on the second row.
                dv.RowFilter = "Addoncode=3001";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        if (dt.Rows[0]["Tempserial"].ToString() != "")
                        {
                            lblPDTStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblPDTTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                        
                    }
                        
                    else
                    {
                        if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            lblPDTStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblPDTTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
           
                    }
                   
                }

                
                //Sync
                dv = DS.Tables[0].DefaultView;
                // Sync record, code 3002.
                dv.RowFilter = "Addoncode=3002";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        if (dt.Rows[0]["Tempserial"].ToString() != "")
                        {
                            lblSyncStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblSyncTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }

                    }
                        
                    else
                    {
                        if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            lblSyncStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblSyncTempSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
      
                    }
                   
                }

              
                //KOT
                dv = DS.Tables[0].DefaultView;
                // KOT uses code 3004, while Production below uses 3003, so the code order differs
                // from the row order on screen.
                dv.RowFilter = "Addoncode=3004";


                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        if (dt.Rows[0]["Tempserial"].ToString() != "")
                        {
                            lblKOTStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblKOTSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                    }
                        
                    else
                    {
                           if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            lblKOTStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblKOTSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                        
                    }
                }

                
                //PRODUCTION

                dv = DS.Tables[0].DefaultView;
                // Production, code 3003, writes its temp serial to the label named for MFR, which
                // the Production demo button later reads.
                dv.RowFilter = "Addoncode=3003";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        if (dt.Rows[0]["Tempserial"].ToString() != "")
                        {
                            lblProductionStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblMFRSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                    }
                       
                    else
                    {
                        if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            lblProductionStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lblMFRSerial.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                          
                    }

                }

                //CCP

                dv = DS.Tables[0].DefaultView;
                // CCP, code 3005, is shown on the second tab.
                dv.RowFilter = "Addoncode=3005";
                dt = dv.ToTable();

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Productserial"].ToString() == "")
                    {
                        if (dt.Rows[0]["Tempserial"].ToString() != "")
                        {
                            lblCCPStatus.Text = "Demo Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lbltempCCP.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                    }
                        
                    else
                    {
                        if (dt.Rows[0]["Productserial"].ToString() != "")
                        {
                            lblCCPStatus.Text = "Reg Ver: " + dt.Rows[0]["Remarks"].ToString();
                            lbltempCCP.Text = "Temp serial:" + dt.Rows[0]["Tempserial"].ToString();
                        }
                       
                    }
                }

              
            }
            catch (Exception exception)
            {
                
            }
        }
        /// <summary>
        /// Starts a FAM demo using the temp serial currently shown on the FAM row, either generated
        /// or loaded from the stored record.
        /// </summary>
        private void btnFAMTryTrial_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService  {};
            // Setting this stops .NET from waiting for a 100-Continue reply before sending a POST
            // body; the setting is process-wide and is set again inside SaveDemoAndUpdate.
            ServicePointManager.Expect100Continue = false;

            var tempSerial = "";
            // Splitting "Temp serial:315576000000" on ':' or ';' gives ["Temp serial",
            // "315576000000"]; this needs at least one separator in the label text, otherwise
            // indexing the second piece throws.
            var spfam = lblFAMTempSerial.Text.Split(':', ';');

            tempSerial = spfam[1].Trim();

            // SaveDemoAndUpdate returns true only when the service returned a row with an expiry
            // date after today and the record was saved locally.
            if(SaveDemoAndUpdate("3000",tempSerial))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
            }

        }
        /// <summary>
        /// Registers FAM by fetching the add-ons already bought for this product serial; no temp
        /// serial is sent.
        /// </summary>
        private void btnRegisterFAM_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            if (RegisterAddons("3000"))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
        /// <summary>
        /// Same flow as the FAM demo for code 3001; the web service settings are handled inside
        /// SaveDemoAndUpdate.
        /// </summary>
        private void btnPDTTryTrial_Click(object sender, EventArgs e)
        {
            {
                var tempSerial = "";
                var spfam = lblPDTTempSerial.Text.Split(':', ';');

                tempSerial = spfam[1].Trim();

                if (SaveDemoAndUpdate("3001", tempSerial))
                {
                    ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                false);
                }

                else
                {
                    ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
               MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
               false);
                }


              
            }
        }
        /// <summary>
        /// Asks the registration service to record a demo for the given add-on and saves the first
        /// returned row locally as an active demo. Returns false when the service returns no rows,
        /// when the expiry date is today or earlier, or when any step throws, including date
        /// parsing or a network failure.
        /// </summary>
        private bool SaveDemoAndUpdate(string AddonCode, string tempSerial )
        {

            var result = false;
            try
            {
                var Ws = new RegWebService { };
                ServicePointManager.Expect100Continue = false;
                var DS = new DataTable();
                // Sends the product serial, the temp serial taken from the label, the add-on code
                // and the billing name from GetBillingName.
                DS = Ws.InsertAdddonDemo(ZenbeVia.General.PRODUCTSERIAL, tempSerial,   AddonCode, GetBillingName());

                if (DS.Rows.Count > 0)
                {

                    // Only the date part is compared, so a demo expiring today is refused; for
                    // example, with today as the 10th, an expiry on the 11th passes and one on the
                    // 10th does not.
                    if (Convert.ToDateTime(DS.Rows[0]["Expirydate"].ToString()).Date > DateTime.Today)
                    {
                        var Add = new Addons();
                        Add.Productserial = DS.Rows[0]["Productserial"].ToString();
                        Add.Tempserial = DS.Rows[0]["Tempserial"].ToString();
                        // Dates come back as strings and are parsed with the current culture, so a
                        // format the culture cannot read throws and the method returns false.
                        Add.PurchaseDate = Convert.ToDateTime(DS.Rows[0]["Purchasedate"].ToString());
                        Add.ExpiryDate = Convert.ToDateTime(DS.Rows[0]["Expirydate"].ToString());
                        Add.Remarks = DS.Rows[0]["Remarks"].ToString();
                        Add.IsDemo = true;
                        Add.IsActive = true;
                        Add.AddonCode = DS.Rows[0]["Addoncode"].ToString();
                        Add.Addonname = DS.Rows[0]["Addonname"].ToString();
                        // The add-on key is encrypted before it is stored; the other fields are
                        // copied as text.
                        Add.AddonKey = ZenbeVia.General.Encrypt(DS.Rows[0]["Addonkey"].ToString());
                        // Upsert writes the record that ShowAddonsInfo reads on the next opening,
                        // which is why the success message asks for a restart.
                        Add.Upsert();
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }

                }
            }
            catch (Exception exception)
            {
                
            }
            return result;
             
        }
        /// <summary>
        /// Fetches every add-on known to the service for this product serial, keeps the first
        /// active row with the given code and saves it locally as a non-demo record. Returns false
        /// when nothing matches or when anything throws.
        /// </summary>
        private bool RegisterAddons(string AddonCode)
        {
            var result = false;
            try
            {
                var Ws = new RegWebService { };
                ServicePointManager.Expect100Continue = false;
                var DS = new DataTable();
                DS = Ws.SelectAddonUsingProductserial(ZenbeVia.General.PRODUCTSERIAL);

                if (DS.Rows.Count > 0)
                {
                    var dv = new DataView();
                    dv = DS.DefaultView;
                    // The code is placed into the filter text as it is, for example
                    // "Addoncode=3001 AND Isactive = true"; an empty code makes the filter
                    // expression invalid, which throws and gives false.
                    dv.RowFilter = "Addoncode=" + AddonCode + " AND Isactive = true";
                    var dt = new DataTable();
                    dt = dv.ToTable();

                    if (dt.Rows.Count > 0)
                    {
                        var Add = new Addons();
                        Add.Productserial = dt.Rows[0]["Productserial"].ToString();
                        Add.Tempserial = dt.Rows[0]["Tempserial"].ToString();
                        Add.PurchaseDate = Convert.ToDateTime(dt.Rows[0]["Purchasedate"].ToString());
                        Add.ExpiryDate = Convert.ToDateTime(dt.Rows[0]["Expirydate"].ToString());
                        Add.Remarks = dt.Rows[0]["Remarks"].ToString();
                        // Unlike the demo path, no expiry check is made here; the dates are copied
                        // from the service row as they are.
                        Add.IsDemo =false;
                        Add.IsActive = true;
                        Add.AddonCode = dt.Rows[0]["Addoncode"].ToString();
                        Add.Addonname = dt.Rows[0]["Addonname"].ToString();
                        Add.AddonKey = ZenbeVia.General.Encrypt(dt.Rows[0]["Addonkey"].ToString());
                        Add.Upsert();
                        result = true;
                    }
                }
            }
            catch (Exception exception)
            {
                
            }
            return result;
        }
        /// <summary>
        /// Returns the Name column of the first registration row found for the system code, or the
        /// system code itself when there is no table, no row, or any exception.
        /// </summary>
        private string GetBillingName()
        {
            try
            {
                var Reg = new Classes.Registration();
                var DS = Reg.SelectRegDetails(ZenbeVia.General.SYSTEMCODE);

                if(DS.Tables.Count>0)
                {
                    if(DS.Tables[0].Rows.Count>0)
                    {
                        return DS.Tables[0].Rows[0]["Name"].ToString();
                    }
                }

            }
            catch (Exception exception)
            {
                
            }
            return ZenbeVia.General.SYSTEMCODE;
        }
        /// <summary>
        /// Registers PDT, code 3001, through the same lookup as the other register buttons.
        /// </summary>
        private void btnRegisterPDT_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            if (RegisterAddons("3001"))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
        private void lineSeprator3_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts a Sync demo, code 3002, with the serial shown on the Sync row.
        /// </summary>
        private void btnSyncTryTrial_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            var tempSerial = "";
            var spfam = lblSyncTempSerial.Text.Split(':', ';');

            tempSerial = spfam[1].Trim();

            if (SaveDemoAndUpdate("3002", tempSerial))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
            }
        }
        /// <summary>
        /// Starts a KOT demo, code 3004, with the serial shown on the KOT row.
        /// </summary>
        private void btnKOTTraial_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            var tempSerial = "";
            var spfam = lblKOTSerial.Text.Split(':', ';');

            tempSerial = spfam[1].Trim();

            if (SaveDemoAndUpdate("3004", tempSerial))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
            }
        }
        /// <summary>
        /// Starts a Production demo, code 3003, reading the label named for MFR that ShowAddonsInfo
        /// fills for Production.
        /// </summary>
        private void btnMFRTrial_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            var tempSerial = "";
            var spfam = lblMFRSerial.Text.Split(':', ';');

            tempSerial = spfam[1].Trim();

            if (SaveDemoAndUpdate("3003", tempSerial))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
            }
        }
        /// <summary>
        /// Registers Sync, code 3002.
        /// </summary>
        private void btnRegisterSync_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            if (RegisterAddons("3002"))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in Registered version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
        /// <summary>
        /// Registers KOT, code 3004.
        /// </summary>
        private void btnKOTRegister_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            if (RegisterAddons("3004"))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered in Registered version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
        /// <summary>
        /// Registers Production, code 3003.
        /// </summary>
        private void btnProductionRegister_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            if (RegisterAddons("3003"))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
        /// <summary>
        /// Only shows a message; nothing is sent or stored.
        /// </summary>
        private void btnTryOwnersAppDemo_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowMessageBox("Coming soon...!", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
                 
        }
        /// <summary>
        /// Registers CCP, code 3005, and on success makes sure the token file exists before the
        /// message is shown.
        /// </summary>
        private void btnRegisterCCP_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;
            if (RegisterAddons("3005"))
            {
                CreateCentralizedLoyaltyTokenNumber();

                ZenbeVia.General.ShowMessageBox("Addon has been registered, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                false);
            }
        }
        /// <summary>
        /// Starts a CCP demo with the serial shown on the CCP label; the token file is created only
        /// if the demo is accepted.
        /// </summary>
        private void btnTrialCCP_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            var tempSerial = "";
            var spfam = lbltempCCP.Text.Split(':', ';');


            tempSerial = spfam[1].Trim();


            if (SaveDemoAndUpdate("3005", tempSerial))
            {
                CreateCentralizedLoyaltyTokenNumber();
                ZenbeVia.General.ShowMessageBox("Addon has been registered in demo version, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
           MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
           false);
            }
        }
        /// <summary>
        /// Creates ccp.txt holding a single "0" line when the file is missing. An existing file is
        /// left unchanged, so repeating a registration does not reset its content, and any I/O
        /// error is swallowed.
        /// </summary>
        private void CreateCentralizedLoyaltyTokenNumber()
        {
            try
            {
                // The relative name resolves against the process's current directory, so the
                // file's location depends on where the program was started.
                var TextFile = new FileInfo("ccp.txt");
                if (!TextFile.Exists)
                {
                    var sw = new StreamWriter("ccp.txt");
                    sw.WriteLine("0");
                    // Closing flushes the line to disk and releases the file handle before other
                    // code can open it.
                    sw.Close();
                }
            }
            catch (Exception exception)
            {
                
            }
        }
        /// <summary>
        /// Registers the add-on selected in the list by taking the text before the first colon as
        /// its code, so "3006:Addon" gives "3006".
        /// </summary>
        private void btnRegisterOtherAddons_Click(object sender, EventArgs e)
        {
            var Ws = new RegWebService { };
            ServicePointManager.Expect100Continue = false;

            var str = cbAddons.Text;
            // With no selection the text is empty, the split yields a single empty piece, and
            // RegisterAddons then returns false.
            var splt = str.Split(':');
            var addonCode = splt[0];

            if (RegisterAddons(addonCode))
            {
                ZenbeVia.General.ShowMessageBox("Addon has been registered, Please restart the software to complete the procedure.", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }

            else
            {
                ZenbeVia.General.ShowMessageBox("Unable to update addon, please contact Briterel", "", MessageBoxButtons.OK,
            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
            false);
            }
        }
    }
}
