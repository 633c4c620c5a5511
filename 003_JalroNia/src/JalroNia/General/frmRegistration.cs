/*
 * Collects billing and contact details plus a product serial, and registers the product through
 * ProductRegistrations.ProductRegistration.SaveRegistration in three ways: online with a
 * 12-character serial, as a demo, or by typing a key that is checked against computed values. The
 * constructor fills the system code and demo code, then loads any stored details through
 * Registration.SelectRegDetails, keyed by that system code. Successful registrations call
 * SaveRegDetails, which runs UpdateRegTables before saving a Registration record. Other handlers
 * mark a serial's server machine and show server-side registration details in a lower panel.
 * Shared state lives in ZenbeVia.General globals such as BRANCHID, PRODUCTCODE and
 * IsRegistredVersion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
 
using System.Text;
using System.Windows.Forms;
using JalroNia.General.Classes;
using Microsoft.Win32;
using System.ServiceProcess;

namespace JalroNia.General
{
    using Registration = JalroNia.General.Classes.Registration;
    /// <summary>
    /// Registration dialog. The form's height switches between 350 and 550 to hide or show
    /// pnlRegDetails, which sits at y 322 inside a 516-pixel-high client area.
    /// </summary>
    public class frmRegistration : ZenbeVia.Windows.Forms.Form
    {      
        /// <summary>
        /// Copy of the serial taken at the end of the constructor, after stored details are loaded.
        /// lnkShowRegDetails_LinkClicked reads this copy rather than the text box, so a serial
        /// typed after the form opens is not used for the server lookup.
        /// </summary>
        string RegisteredProductSerial = "";
        /// <summary>
        /// Holds the constructor's ProductType. frmRegistration_Shown compares it with a fixed text
        /// to choose between a read-only system code and an empty, editable one.
        /// </summary>
        string v_ProductType = "";
        /// <summary>
        /// Set to true here and not changed anywhere in this form, so the branch check in
        /// btnManualReg_Click depends only on BRANCHID.
        /// </summary>
        bool IsLogged = true;
        /// <summary>
        /// Both arguments default to empty. The title is appended to the window caption, and both
        /// values are compared with fixed texts to choose setup steps.
        /// </summary>
        public frmRegistration(string title="", string ProductType="")
        {
            // Must come first, because every line after it reads or writes controls that
            // InitializeComponent creates.
            InitializeComponent();
            // The system code has to be in place before GetRegInfoFromDB runs, because that method
            // uses it as the lookup key.
            txtSysCode.Text = ProductRegistrations.General.GetSystemCode();
            v_ProductType = ProductType;
            // Appends the text VSb8aYHvXo returns for this argument, then the title, to the
            // caption set in InitializeComponent.
            this.Text += lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870796276) + title;

            // When ProductType equals this fixed text, the version combo is preset. cbVersion uses
            // DropDownList style, so the text only takes effect if it matches one of its items.
            if (ProductType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1732210392))
            {
                cbVersion.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1863957744);
            }
            // For this one title, a missing branch (BRANCHID 0) is replaced by
            // Products().GetProductMinBranchID(). The registration buttons refuse to run while
            // BRANCHID is still 0.
            if (title == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23476482))
            {
                if (ZenbeVia.General.BRANCHID == 0)
                {                   
                        ZenbeVia.General.BRANCHID = new IxdeNex.Masters.Products().GetProductMinBranchID();
                }
            }            
            // Fills lblDemoCode before anything reads it. btnManualReg_Click later parses this
            // label as an integer.
            GetDemoCode();           
            // InitializeComponent gives txtBillName no text, so on a new form this test passes and
            // stored details are loaded.
            if(txtBillName.Text=="")
            {
                GetRegInfoFromDB();
            }
            // Taken after GetRegInfoFromDB, so it holds the stored serial, or an empty string if
            // nothing was loaded.
            RegisteredProductSerial = txtProductSerial.Text;
            // A registered installation never shows the remaining-days label.
            if (ZenbeVia.General.IsRegistredVersion)
                lblRemainingDays.Visible = false;
            // 350 pixels shows only the entry area. lnkShowRegDetails raises the height to 550 to
            // reveal the details panel, and btnHide sets it back to 350.
            this.Height = 350;
        }
        private void ChangeWLImage()
        {
            try
            {
                // The path is the executable's folder joined directly to a fixed text from
                // VSb8aYHvXo. Any exception from building or checking it is caught and ignored
                // below.
                FileInfo filePath = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29558384));
                if (filePath.Exists)
                {
                       }
            }
            catch(Exception) { }
        }
        /// <summary>
        /// Returns true when every character of text appears in the allowed set. An empty text
        /// skips the loop and returns true. For "A1", when "A" is not in the set, the first pass
        /// sets result to false and the loop stops.
        /// </summary>
        private bool IsNumber(string text)
        {
            bool result = true;
            // The allowed characters come from VSb8aYHvXo and are compared one character at a
            // time.
            string AllowedChars =lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590153910);
            for (int i = 0; i < text.Length; i++)
            {
                // Substring(i, 1) yields a one-character string, so Contains checks membership of
                // that single character.
                if (!AllowedChars.Contains(text.Substring(i,1)))
                {
                    result = false;
                    // Stops at the first character outside the set. The rest of the text is not
                    // examined.
                    break;
                }              
                
            }
            return result;
        }
        /// <summary>
        /// Loads stored registration details for the current system code into the text boxes. It
        /// reads only the first row of the first table. The decrypted serial column decides whether
        /// the row is treated as encrypted (every field passed through DecryptNew) or as plain text
        /// (values used as they are).
        /// </summary>
        private void GetRegInfoFromDB()
        {
            try
            {
                Registration reg = new Registration();
                DataSet ds = reg.SelectRegDetails(txtSysCode.Text);
                // SelectRegDetails can return no tables or an empty table. In both cases the
                // fields stay as they are.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                      

                        // This is a trial decryption. Its result is used only to choose the branch
                        // below, and the branch overwrites it later.
                        txtProductSerial.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573560230)].ToString());
                        // Uses IsNumber as the format test. When the decrypted serial contains
                        // only allowed characters, the whole row is read as encrypted; otherwise
                        // the else branch reads the raw values.
                        if (IsNumber(txtProductSerial.Text))
                        {
                            txtBillName.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430816671)].ToString());
                            txtAddress1.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543334817)].ToString());
                            txtAddress2.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810396903)].ToString());
                            txtPlace.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836759870)].ToString());
                            txtState.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551856670)].ToString());
                            txtCountry.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1485890739)].ToString());
                            txtContactPerson.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968032874)].ToString());
                            txtPhoneNo.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070573336)].ToString());
                            txtMobNo.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335725156)].ToString());
                            txtEmail.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256057714)].ToString());
                            // The serial is assigned last, from the column named by this argument.
                            // This is the value the constructor copies into
                            // RegisteredProductSerial, and setting it fires
                            // txtProductSerial_TextChanged.
                            txtProductSerial.Text = ZenbeVia.General.DecryptNew(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836077610)].ToString());
                        }
                        else
                        {
                            // Plain-text branch: the same fields are filled without DecryptNew, in
                            // the same order, with the serial again assigned last.
                            txtBillName.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727942039)].ToString();
                            txtAddress1.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586917403)].ToString();
                            txtAddress2.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579143789)].ToString();
                            txtPlace.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134573583)].ToString();
                            txtState.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953175630)].ToString();
                            txtCountry.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414197886)].ToString();
                            txtContactPerson.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428202614)].ToString();
                            txtPhoneNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648164864)].ToString();
                            txtMobNo.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94093893)].ToString();
                            txtEmail.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407342909)].ToString();
                            txtProductSerial.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983766981)].ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Fills the form from ProductRegistration.ReadRegistration instead of the database. It
        /// then sets the remaining-days label and picks a title from ProdVersion. Any exception is
        /// swallowed, leaving the fields as far as they were filled.
        /// </summary>
        private void LoadRegistrationInfo()
        {
            try
            {
                // The ProductRegistration is built from the global product code and local system
                // folder. The registration handlers construct it the same way.
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.ReadRegistration();
                txtBillName.Text = productRegistration.BillingName;
                txtAddress1.Text = productRegistration.Address1;
                txtAddress2.Text = productRegistration.Address2;
                txtPlace.Text = productRegistration.City;
                txtState.Text = productRegistration.State;
                txtCountry.Text = productRegistration.Country;
                txtContactPerson.Text = productRegistration.ContactPerson;
                txtPhoneNo.Text = productRegistration.ContactPhone;
                txtMobNo.Text = productRegistration.MobilePhone;
                txtEmail.Text = productRegistration.Email;
                txtProductSerial.Text = productRegistration.ProductSerial;
                cbVersion.Text = productRegistration.ProdVersion;

                // Shown only below 35 days. The count is appended with += to the label's existing
                // text, which comes from InitializeComponent.
                if (ZenbeVia.General.DemoReminingDays < 35)
                {
                    lblRemainingDays.Text += ZenbeVia.General.DemoReminingDays.ToString();
                    lblRemainingDays.Visible = true;
                }
                else
                {
                    lblRemainingDays.Visible = false;
                }
                // ProdVersion is compared with four fixed texts, each giving its own title. Any
                // other value, including empty, falls to the last branch.
                if (productRegistration.ProdVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695850775))
                {
                    lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414962086);
                }
                else if (productRegistration.ProdVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799292985))
                    {
                    lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524924166);
                }
                else if (productRegistration.ProdVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1701860709))
                {
                    lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967618565);
                }
                else if (productRegistration.ProdVersion == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981308663))
                    {
                    lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -123828364);
                }
                else
                {
                    lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607996666);
                }
    
            }
            catch(Exception ex)
            {
            }
        }
         /// <summary>
         /// Passes the linked-branch table fetched by
         /// ProductRegistration.SelectProductSerialLinkedBranches to
         /// Registration.SaveLinkedBranches. Exceptions are not caught here, so they reach the
         /// caller: btnSetAsServer_Click catches them, but btnRegisterOnline_Click does not.
         /// </summary>
         private void UpdateLinkedSerialBranches(DataTable dt)
        {
            Registration reg = new Registration();
            reg.SaveLinkedBranches(dt);
        }
        private bool CheckLinkedBranches()
        {           
            return false;
        }
        /// <summary>
        /// Online registration. The steps are: require a branch; require the mandatory fields and a
        /// 12-character serial; check the serial's branch ownership; send the details with
        /// SaveRegistration. On success it stores linked branches, runs a branch-specific statement
        /// and clears MaintainProducton. On failure it only shows the returned message.
        /// </summary>
        private void btnRegisterOnline_Click(object sender, EventArgs e)
        {
            ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
          

            // BRANCHID 0 means no branch is set, and registration stops with a message. The
            // constructor may have filled it from GetProductMinBranchID.
            if (ZenbeVia.General.BRANCHID == 0)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074516230), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578936973), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                
                return;
            }
            // Bill name, first address line, mobile and email must be non-blank after trimming.
            // The trimmed serial must be exactly 12 characters, so an 11-character serial such as
            // "12345678901" is rejected.
            if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "" || txtProductSerial.Text.Trim().Length != 12)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486561205), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586286891), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
               
                return;
            }
            if (ZenbeVia.General.IsRegistredVersion && ZenbeVia.General.BRANCHID > 0)
            {
                // The membership checks use the global PRODUCTSERIAL, while the linked-branch
                // refresh below uses the serial typed in the form.
                if (!new Registration().CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                {
                    // When the serial is not yet listed for this branch, the linked-branch table
                    // is refreshed from the registration side and stored before checking again.
                    DataTable dt = productRegistration.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                    UpdateLinkedSerialBranches(dt);
                    if (!new Registration().CheckProductSerialRegistredInCurrentBranch(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                    {
                        // Reached only when the serial is still not in this branch after the
                        // refresh. If another branch already holds it, registration stops.
                        if (new Registration().CheckProductSerialRegistredInOtherBranches(ZenbeVia.General.PRODUCTSERIAL, (int)ZenbeVia.General.BRANCHID))
                        {                           
                            ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 571785662), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912014479), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);                           
                            return;
                        }
                    }
                }
            }
            // SaveRegistration receives Msg by ref, and the success and failure boxes below show
            // the value it leaves there.
            string Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752568544);
            int DemoDays = 0;
            productRegistration.SystemCode = txtSysCode.Text;
            productRegistration.BillingName = txtBillName.Text;
            productRegistration.Address1 = txtAddress1.Text;
            productRegistration.Address2 = txtAddress2.Text;
            productRegistration.City = txtPlace.Text;
            productRegistration.State = txtState.Text;
            productRegistration.Country = txtCountry.Text;
            productRegistration.ContactPerson = txtContactPerson.Text;
            productRegistration.ContactPhone = txtPhoneNo.Text;
            productRegistration.MobilePhone = txtMobNo.Text;
            productRegistration.Email = txtEmail.Text;
            productRegistration.DemoCode = lblDemoCode.Text;
            productRegistration.Key = txtKey.Text;
            productRegistration.ProductSerial = txtProductSerial.Text;
            // The version sent here is a fixed text, not cbVersion.Text. The branch after a
            // successful save still looks at cbVersion.
            productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201593350);
            productRegistration.DB_BranchID = (int)ZenbeVia.General.BRANCHID;
            // Full registrations in this form pass false and 99999 as the second and third
            // arguments. Demo registrations pass true and a smaller count: 6 in btnDemo, or the
            // value parsed from the key in btnManualReg.
            if (productRegistration.SaveRegistration(ref Msg, false, 99999, false,lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707109542)))
            {
             
                // After a successful save, the linked branches are fetched and stored again so
                // local data reflects the new registration.
                DataTable dt = productRegistration.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                    UpdateLinkedSerialBranches(dt);               
                // Email is locked after any successful registration so it cannot be changed on
                // this form afterwards.
                txtEmail.Enabled = false;
                // For every version except the one matching this text, only the service message is
                // shown. For the matching version, details are also saved locally through
                // SaveRegDetails.
                if (cbVersion.Text != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771844308))
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1952961540), Msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {

                    SaveRegDetails();
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -159759168), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                }
                    // Runs whichever branch was taken above. BRANCHID is appended as a number,
                    // with no quoting.
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407924757)+ ZenbeVia.General.BRANCHID);
                    // Cleared only after a successful save. The failed path leaves the setting
                    // unchanged.
                    ZenbeVia.Settings.MainSettings.MaintainProducton = false;
              
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589932314), Msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Brings the local registration tables up to date. The first block reads a stored value
        /// and runs three statements when it is below 8.00496. The second block always runs one
        /// more statement. Each block has its own catch, so a failure in the first does not stop
        /// the second.
        /// </summary>
        private void UpdateRegTables()
        {
            try
            {
                // The query result must have at least one row. Otherwise Rows[0] throws, and the
                // catch skips all three updates.
                DataSet ds = ZenbeVia.DB.ExecuteQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819174789));
                if (Convert.ToDouble(ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1710053298)].ToString()) < 8.00496)
                {
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584070558));
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694384317));
                    // The third statement is the text of the hidden txtRegdetailsUpdateQuery,
                    // which InitializeComponent loads from the form's resources.
                    ZenbeVia.DB.ExecuteNonQuery(txtRegdetailsUpdateQuery.Text);
                }
            }
            catch (Exception ex)
            {
           
            }
            try
            {
                // Runs even when the version check threw or skipped its updates.
                ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428188782));
            }
            catch(Exception ex) { }
        }
        /// <summary>
        /// Saves the current form fields locally after a successful registration. It first calls
        /// UpdateRegTables so the tables are ready, then runs two statements built from the serial
        /// and system code, then saves a Registration record. Any exception is swallowed, and
        /// callers show their success message whether or not this worked.
        /// </summary>
        private void SaveRegDetails()
        {
            try
            {         

                    UpdateRegTables();
                    // Single quotes are doubled so the values stay inside SQL string literals. For
                    // example O'Neil becomes O''Neil.
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2643532) + txtProductSerial.Text.Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287382313) + txtSysCode.Text.Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175597574));
                    // The second statement depends only on the system code, escaped the same way.
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414953208) + txtSysCode.Text.Replace("'", "''") + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570517992));


                    Registration reg = new Registration();
                    reg.SystemCode = txtSysCode.Text;
                    reg.BillingName = txtBillName.Text;
                    reg.Address1 = txtAddress1.Text;
                    reg.Address2 = txtAddress2.Text;
                    reg.City = txtPlace.Text;
                    reg.State = txtState.Text;
                    reg.Country = txtCountry.Text;
                    reg.ContactPerson = txtContactPerson.Text;
                    reg.ContactPhone = txtPhoneNo.Text;
                    reg.MobilePhone = txtMobNo.Text;
                    reg.Email = txtEmail.Text;
                reg.ProductSerial = txtProductSerial.Text;
                // Emailconfirmed is set only when the serial has at least 12 characters.
                // txtProductSerial's MaxLength of 12 means typed serials reach exactly 12.
                // Otherwise the property is left as Registration created it.
                if (txtProductSerial.Text.Length >= 12)
                {
                    reg.Emailconfirmed = true;
                }
                reg.Key =txtKey.Text;
                    // Save runs inside the same try, so a failure in UpdateRegTables or the
                    // statements above is caught before the record is saved.
                    reg.Save();                              
            }
            catch (Exception ex) { }


        }
        /// <summary>
        /// Demo registration. It needs the four mandatory fields and a chosen version, but checks
        /// neither BRANCHID nor the serial. The serial box is replaced with a fixed text, and the
        /// details go to SaveRegistration with true and 6. Unlike the other paths, it does not call
        /// SaveRegDetails.
        /// </summary>
        private void btnDemo_Click(object sender, EventArgs e)
        {
            string Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868938488);
            if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578550645), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573496992), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // cbVersion is a DropDownList, so empty text means no item has been chosen.
            if (cbVersion.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210469747), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365591562), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
            // Setting this text fires txtProductSerial_TextChanged, which enables or disables
            // btnSetAsServer for the new value.
            txtProductSerial.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144885818);
            productRegistration.SystemCode = txtSysCode.Text;
            productRegistration.BillingName = txtBillName.Text;
            productRegistration.Address1 = txtAddress1.Text;
            productRegistration.Address2 = txtAddress2.Text;
            productRegistration.City = txtPlace.Text;
            productRegistration.State = txtState.Text;
            productRegistration.Country = txtCountry.Text;
            productRegistration.ContactPerson = txtContactPerson.Text;
            productRegistration.ContactPhone = txtPhoneNo.Text;
            productRegistration.MobilePhone = txtMobNo.Text;
            productRegistration.Email = txtEmail.Text;
            productRegistration.DemoCode = lblDemoCode.Text;
            productRegistration.ProdVersion = cbVersion.Text;
            
            // ServicePointManager settings are process-wide, so HTTP requests made after this
            // point, including later registrations, are sent without the Expect: 100-continue
            // header.
            System.Net.ServicePointManager.Expect100Continue = false;
            if (productRegistration.SaveRegistration(ref Msg, true, 6, false, ""))
            {
                txtEmail.Enabled = false;

                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967618233), Msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Only for the version matching this text is the branch statement run, with
                // BRANCHID appended.
                if (cbVersion.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424355232))
                {
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287381701) + ZenbeVia.General.BRANCHID);
                }

            }
        }
        /// <summary>
        /// Kept separate so the constructor can fill the demo code before loading stored details.
        /// btnManualReg_Click parses this label with Convert.ToInt32, so non-numeric text there
        /// throws.
        /// </summary>
        private void GetDemoCode()
        {
            lblDemoCode.Text = ProductRegistrations.General.GetDemoCode();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reverses the UTF-16 characters of s. For example "84" becomes "48".
        /// </summary>
        private string ReverseString(string s)
        {
            char[] charArray = s.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }


        /// <summary>
        /// Manual registration with a typed key. A demo key is tried first. If it does not match or
        /// its save fails, five full-key tiers are tried in order, each accepting either of two
        /// computed values. The first tier that matches and saves returns; if none do, an error
        /// message is shown.
        /// </summary>
        private void btnManualReg_Click(object sender, EventArgs e)
        {
            // IsLogged is always true here, so this stops whenever no branch is set.
            if (ZenbeVia.General.BRANCHID == 0 && IsLogged)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1614827812), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981781419), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            string Msg = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932276814);
            if (txtBillName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" || txtMobNo.Text.Trim() == "" || txtEmail.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388883940), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719669130), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            // Required for every path below. An empty key never reaches the demo or full-key
            // comparisons.
            if (txtKey.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356474665), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209907249), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            string demCode = ProductRegistrations.General.GetSystemDemoKey(ZenbeVia.General.PRODUCTCODE);                                             
            // The length test keeps Substring from getting a negative length. The key must be the
            // system demo key followed by exactly four more characters.
            if (txtKey.Text.Length >= 4 && demCode == txtKey.Text.Substring(0, txtKey.Text.Length - 4))
            {
                // Takes the first two of those four characters and reverses them. For a key ending
                // in "8412", "84" becomes "48" and demoView is 48 / 2 = 24 by integer division.
                // The last two characters are not read.
                string numberPart = ReverseString(txtKey.Text.Substring(txtKey.Text.Length - 4, 2));
                // Convert.ToInt32 throws when those two characters are not digits, and nothing in
                // this handler catches it.
                int demoView = Convert.ToInt32(numberPart) / 2;
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                // In the demo path the serial box is overwritten with a fixed text before saving,
                // which fires txtProductSerial_TextChanged.
                txtProductSerial.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201826632);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                productRegistration.Key = txtKey.Text;
                productRegistration.ProdVersion = cbVersion.Text;
                // Passes true and the parsed count. If this save fails, control falls through to
                // the full-key checks below instead of returning.
                if (productRegistration.SaveRegistration(ref Msg, true, demoView, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727200431)))
                {
                    SaveRegDetails();
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23861168), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551090246), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    if (cbVersion.Text == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256526056)) 
                        ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -47097791) + ZenbeVia.General.BRANCHID);
                    return;
                }


            }
            // Full keys need an exact 12-character serial; unlike btnRegisterOnline_Click, this
            // check does not trim.
            if(txtProductSerial.Text.Length!=12)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1156740939), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -135196037), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            #region Fullver

            string key = "";
            string altKey = "";
            // Each tier asks GetSystemKey for two base keys from the serial, using two fixed
            // texts. Both results are parsed as Int64 below.
            key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983679247)).ToString();
            altKey = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706840828)).ToString();
            // The expected key is the base key plus the square of the demo code. For base 1000 and
            // demo code "12", 1000 + 144 = 1144, so the typed key must be "1144". The square is
            // computed in int before widening, so demo codes above 46340 wrap in the default
            // unchecked context.
            long key1 = Convert.ToInt64(key) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            long key2 = Convert.ToInt64(altKey) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            // A match with either key1 or key2 is accepted. The comparison is exact text, so
            // leading zeros or spaces fail.
            if (txtKey.Text == key1.ToString() || txtKey.Text == key2.ToString())
            {

                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                // Key stores the tier's first base key without the demo-code square, even when the
                // typed key matched key2.
                productRegistration.Key = key;
                productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335379882);
                productRegistration.ProductSerial = txtProductSerial.Text;
                // Every full-key tier passes false, 99999 and true. Only the version text and the
                // last argument change between tiers.
                if (productRegistration.SaveRegistration(ref Msg, false, 99999, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 164068910)))
                {

                    SaveRegDetails();
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414952362), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731374664), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                   
                    
                    // Only this first tier also runs the branch statement and clears
                    // MaintainProducton. The later tiers save and return without doing either.
                    ZenbeVia.DB.ExecuteNonQuery(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1006115368) + ZenbeVia.General.BRANCHID);
                    ZenbeVia.Settings.MainSettings.MaintainProducton = false;
                    return;

                }
            }
            // Second tier: same arithmetic with two other fixed texts, and its own version text on
            // success.
            key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467207753)).ToString();
            key1 = Convert.ToInt64(key) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            altKey = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589588344)).ToString();
            key2 = Convert.ToInt64(altKey) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            if (txtKey.Text == key1.ToString() || txtKey.Text == key2.ToString())
            {
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                productRegistration.Key = key;
                productRegistration.ProductSerial = txtProductSerial.Text;
                productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293112764);
                if (productRegistration.SaveRegistration(ref Msg, false, 99999, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -695120431)))
                {
                    SaveRegDetails();
                   
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1475490162), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840941328), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }
            }
            // Third tier, built the same way. It is reached only if both earlier tiers failed to
            // match or to save.
            key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641727021)).ToString();
            key1 = Convert.ToInt64(key) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            altKey = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799292973)).ToString();
            key2 = Convert.ToInt64(altKey) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            if (txtKey.Text == key1.ToString() || txtKey.Text == key2.ToString())
            {
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                productRegistration.Key = key;
                productRegistration.ProductSerial = txtProductSerial.Text;
                productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932226446);
                if (productRegistration.SaveRegistration(ref Msg, false, 99999, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524553976)))
                {
                    SaveRegDetails();
                   
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798598952), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836135998), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }
            }
            // Fourth tier, built the same way with its own pair of fixed texts.
            key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 145931683)).ToString();
            key1 = Convert.ToInt64(key) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            altKey = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573485432)).ToString();
            key2 = Convert.ToInt64(altKey) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            if (txtKey.Text == key1.ToString() || txtKey.Text == key2.ToString())
            {
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                productRegistration.Key = key;
                productRegistration.ProductSerial = txtProductSerial.Text;
                productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1728003585);
                if (productRegistration.SaveRegistration(ref Msg, false, 99999, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424077070)))
                {
                    SaveRegDetails();
                   
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074537500), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603716315), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }
            }
            // Fifth and last tier, built the same way. If it also fails, the block below runs.
            key = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682527579)).ToString();
            key1 = Convert.ToInt64(key) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            altKey = ProductRegistrations.General.GetSystemKey(txtProductSerial.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834786628)).ToString();
            key2 = Convert.ToInt64(altKey) + Convert.ToInt32(lblDemoCode.Text) * Convert.ToInt32(lblDemoCode.Text);
            if (txtKey.Text == key1.ToString() || txtKey.Text == key2.ToString())
            {
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                productRegistration.SystemCode = txtSysCode.Text;
                productRegistration.BillingName = txtBillName.Text;
                productRegistration.Address1 = txtAddress1.Text;
                productRegistration.Address2 = txtAddress2.Text;
                productRegistration.City = txtPlace.Text;
                productRegistration.State = txtState.Text;
                productRegistration.Country = txtCountry.Text;
                productRegistration.ContactPerson = txtContactPerson.Text;
                productRegistration.ContactPhone = txtPhoneNo.Text;
                productRegistration.MobilePhone = txtMobNo.Text;
                productRegistration.Email = txtEmail.Text;
                productRegistration.DemoCode = lblDemoCode.Text;
                productRegistration.Key = key;
                productRegistration.ProductSerial = txtProductSerial.Text;
                productRegistration.ProdVersion = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868853472);
                if (productRegistration.SaveRegistration(ref Msg, false, 99999, true, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805635965)))
                {
                    SaveRegDetails();

                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1320042774), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771175182), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }
            }
            {

                // This bare block runs whenever no tier matched and saved successfully, reporting
                // that the key was not accepted.
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 834953075), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388796452), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
        #endregion


            }

        /// <summary>
        /// Makes this machine the server for the serial. The linked branches are refreshed first.
        /// Then, unless the serial's 12th character equals a fixed text, the server system code is
        /// saved remotely and locally and the global server flag is set.
        /// </summary>
        private void btnSetAsServer_Click(object sender, EventArgs e)
        {
            try
            {
                ProductRegistrations.ProductRegistration productRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                DataTable dt = productRegistration.SelectProductSerialLinkedBranches(txtProductSerial.Text);
                UpdateLinkedSerialBranches(dt);
                // Substring(11, 1) throws for serials shorter than 12 characters. The catch below
                // then shows its message. When the character equals the fixed text, nothing
                // further happens and no message is shown.
                if (txtProductSerial.Text.Substring(11, 1) != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504994035))
                {
                    // The local Registration.SaveServer and the global flag are updated only when
                    // the remote SaveServerSysCode returns true.
                    if (productRegistration.SaveServerSysCode(txtProductSerial.Text, txtSysCode.Text))
                    {
                        Registration reg = new Registration();
                        reg.ProductSerial = txtProductSerial.Text;
                        reg.SystemCode = txtSysCode.Text;
                        reg.SaveServer();
                        // Set only after both saves. The failed branch leaves the flag as it was.
                        ZenbeVia.General.IsServerIsActive = true;
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1696114015), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834047398), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603715993), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
     
            }
        }

        /// <summary>
        /// The button is enabled only for a 12-character serial whose last character equals a fixed
        /// text. The &amp;&amp; stops Substring(11) from running on shorter text.
        /// </summary>
        private void txtProductSerial_TextChanged(object sender, EventArgs e)
        {
            if (txtProductSerial.Text.Length == 12 && txtProductSerial.Text.Substring(11) == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694857811))
            {
                btnSetAsServer.Enabled = true;
            }
            else
            {
                btnSetAsServer.Enabled = false;
            }
        }

        /// <summary>
        /// Shows server-side details for the serial captured at construction. The form is enlarged
        /// before the lookup, so it stays at 550 even when a message returns early or an exception
        /// is swallowed.
        /// </summary>
        private void lnkShowRegDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Anything other than exactly 12 characters, including an empty snapshot, only
                // shows the message in the else branch.
                if (RegisteredProductSerial.Length == 12)
                {
                    this.Height = 550;
                    DataSet ds = new DataSet();
                    Registration reg = new Registration();
                    ds = reg.GetRegDetailsFromServer(RegisteredProductSerial);
                    // A result with no tables ends here with a message.
                    if (ds.Tables.Count == 0)
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387596125), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    // A first cell equal to this fixed text is treated as a status marker and ends
                    // here with a message.
                    if(ds.Tables[0].Rows[0][0].ToString() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428630538))
                    {
                        ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 93457385), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;

                    }
                    // The result needs two tables: table 1 fills the grid, and row 0 of table 0
                    // fills the labels. A missing table or row throws, and the catch below ignores
                    // it.
                    dgvRegisterdSystems.DataSource = ds.Tables[1];
                    lblSerial.Text = RegisteredProductSerial;
                    lblUsers.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662453699)].ToString();
                    lblActivated.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 532514745)].ToString();
                    lblServerSystemCode.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408310189)].ToString();
                    lblActivatedDate.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967590311)].ToString();
                    lblActivationStatus.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524928194)].ToString();
                    // lblUsers is set a second time from this column, so this value is the one
                    // that stays on screen.
                    lblUsers.Text = ds.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407923891)].ToString();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -743217448), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                     }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Back to the collapsed height set in the constructor, which hides pnlRegDetails
            // again.
            this.Height = 350;
        }

        private void iDToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
           
            // Shows the text of ProductRegistrations.General.GetUniqueSystemDetails in a message
            // box when the title is clicked.
            ZenbeVia.General.ShowMessageBox(ProductRegistrations.General.GetUniqueSystemDetails(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Runs after the constructor, so GetRegInfoFromDB has already used the generated system
        /// code. For the matching product type the code box is cleared, and later handlers use
        /// whatever the user types into txtSysCode.
        /// </summary>
        private void frmRegistration_Shown(object sender, EventArgs e)
        {
            
            
            if(v_ProductType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -533872564))
            {
                txtSysCode.ReadOnly = true;
            }
            else
            {
                txtSysCode.Enabled = true;
                txtSysCode.Text = "";

            }
        }

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the Dispose check
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Child controls are added to Controls in InitializeComponent, and the base Form disposes
        /// them. This override only handles the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control, wires the event handlers and sets the initial state.
        /// Several controls start hidden. btnSetAsServer starts disabled. txtProductSerial is
        /// limited to 12 characters and txtKey to 30 with a masking character. cbVersion is a
        /// DropDownList with six fixed items. txtRegdetailsUpdateQuery is filled from resources and
        /// read by UpdateRegTables.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistration));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtRegdetailsUpdateQuery = new ZenbeVia.Windows.Forms.TextBox();
            this.lblContactMsg = new ZenbeVia.Windows.Forms.Label();
            this.pnlRegDetails = new ZenbeVia.Windows.Forms.Panel();
            this.btnHide = new ZenbeVia.Windows.Forms.Button();
            this.lblActivationStatus = new ZenbeVia.Windows.Forms.Label();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.lblServerSystemCode = new ZenbeVia.Windows.Forms.Label();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.lblActivatedDate = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.lblActivated = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.lblUsers = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.lblSerial = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.dgvRegisterdSystems = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkAdditionalPCSystemcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvSystemCode = new ZenbeVia.Windows.Forms.DataGridView();
            this.SystemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblRemainingDays = new ZenbeVia.Windows.Forms.Label();
            this.btnSetAsServer = new ZenbeVia.Windows.Forms.Button();
            this.cbVersion = new ZenbeVia.Windows.Forms.ComboBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtServerSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.btnDemo = new ZenbeVia.Windows.Forms.Button();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.btnRegisterOnline = new ZenbeVia.Windows.Forms.Button();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtContactPerson = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtPhoneNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtMobNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtCountry = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtState = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtPlace = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillName = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lnkShowRegDetails = new ZenbeVia.Windows.Forms.LinkLabel();
            this.txtKey = new ZenbeVia.Windows.Forms.TextBox();
            this.btnManualReg = new ZenbeVia.Windows.Forms.Button();
            this.lblDemoCode = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtSysCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.pnlRegDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisterdSystems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemCode)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtRegdetailsUpdateQuery
            // 
            this.txtRegdetailsUpdateQuery.AllowEmptyString = true;
            this.txtRegdetailsUpdateQuery.AutoFocusToPreviousControl = true;
            this.txtRegdetailsUpdateQuery.AutoFoucsToNextControl = true;
            this.txtRegdetailsUpdateQuery.ControlCode = null;
            this.txtRegdetailsUpdateQuery.ControlValue = null;
            this.txtRegdetailsUpdateQuery.HideSelection = false;
            this.txtRegdetailsUpdateQuery.Location = new System.Drawing.Point(735, 272);
            this.txtRegdetailsUpdateQuery.Multiline = true;
            this.txtRegdetailsUpdateQuery.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -292241180);
            this.txtRegdetailsUpdateQuery.Size = new System.Drawing.Size(113, 80);
            this.txtRegdetailsUpdateQuery.TabIndex = 42;
            this.txtRegdetailsUpdateQuery.Text = resources.GetString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365567850));
            this.txtRegdetailsUpdateQuery.Visible = false;
            // 
            // lblContactMsg
            // 
            this.lblContactMsg.AutoSize = true;
            this.lblContactMsg.ControlCode = null;
            this.lblContactMsg.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682051731), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblContactMsg.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblContactMsg.Location = new System.Drawing.Point(28, 232);
            this.lblContactMsg.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437114446);
            this.lblContactMsg.Size = new System.Drawing.Size(356, 16);
            this.lblContactMsg.TabIndex = 41;
            this.lblContactMsg.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051325421);
            // 
            // pnlRegDetails
            // 
            this.pnlRegDetails.ControlCode = null;
            this.pnlRegDetails.Controls.Add(this.btnHide);
            this.pnlRegDetails.Controls.Add(this.lblActivationStatus);
            this.pnlRegDetails.Controls.Add(this.label29);
            this.pnlRegDetails.Controls.Add(this.lblServerSystemCode);
            this.pnlRegDetails.Controls.Add(this.label31);
            this.pnlRegDetails.Controls.Add(this.lblActivatedDate);
            this.pnlRegDetails.Controls.Add(this.label25);
            this.pnlRegDetails.Controls.Add(this.lblActivated);
            this.pnlRegDetails.Controls.Add(this.label27);
            this.pnlRegDetails.Controls.Add(this.lblUsers);
            this.pnlRegDetails.Controls.Add(this.label23);
            this.pnlRegDetails.Controls.Add(this.lblSerial);
            this.pnlRegDetails.Controls.Add(this.label20);
            this.pnlRegDetails.Controls.Add(this.label18);
            this.pnlRegDetails.Controls.Add(this.dgvRegisterdSystems);
            this.pnlRegDetails.Location = new System.Drawing.Point(3, 322);
            this.pnlRegDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641727719);
            this.pnlRegDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRegDetails.Size = new System.Drawing.Size(553, 192);
            this.pnlRegDetails.TabIndex = 38;
            // 
            // btnHide
            // 
            this.btnHide.ButtonValue = null;
            this.btnHide.ControlCode = null;
            this.btnHide.Location = new System.Drawing.Point(140, 166);
            this.btnHide.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840690458);
            this.btnHide.Size = new System.Drawing.Size(78, 23);
            this.btnHide.TabIndex = 52;
            this.btnHide.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369148959);
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // lblActivationStatus
            // 
            this.lblActivationStatus.AutoSize = true;
            this.lblActivationStatus.ControlCode = null;
            this.lblActivationStatus.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641911386), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblActivationStatus.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblActivationStatus.Location = new System.Drawing.Point(119, 139);
            this.lblActivationStatus.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074536436);
            this.lblActivationStatus.Size = new System.Drawing.Size(99, 16);
            this.lblActivationStatus.TabIndex = 51;
            this.lblActivationStatus.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424365364);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570511884), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label29.Location = new System.Drawing.Point(4, 139);
            this.label29.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365118016);
            this.label29.Size = new System.Drawing.Size(47, 16);
            this.label29.TabIndex = 50;
            this.label29.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201614424);
            // 
            // lblServerSystemCode
            // 
            this.lblServerSystemCode.AutoSize = true;
            this.lblServerSystemCode.ControlCode = null;
            this.lblServerSystemCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590275036), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblServerSystemCode.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblServerSystemCode.Location = new System.Drawing.Point(119, 114);
            this.lblServerSystemCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486581445);
            this.lblServerSystemCode.Size = new System.Drawing.Size(99, 16);
            this.lblServerSystemCode.TabIndex = 49;
            this.lblServerSystemCode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885442692);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573010690), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label31.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label31.Location = new System.Drawing.Point(4, 114);
            this.label31.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742772680);
            this.label31.Size = new System.Drawing.Size(113, 16);
            this.label31.TabIndex = 48;
            this.label31.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 146338218);
            // 
            // lblActivatedDate
            // 
            this.lblActivatedDate.AutoSize = true;
            this.lblActivatedDate.ControlCode = null;
            this.lblActivatedDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868593256), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblActivatedDate.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblActivatedDate.Location = new System.Drawing.Point(119, 93);
            this.lblActivatedDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29961706);
            this.lblActivatedDate.Size = new System.Drawing.Size(99, 16);
            this.lblActivatedDate.TabIndex = 47;
            this.lblActivatedDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -589776780);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752421968), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label25.Location = new System.Drawing.Point(4, 93);
            this.label25.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135056216);
            this.label25.Size = new System.Drawing.Size(104, 16);
            this.label25.TabIndex = 46;
            this.label25.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827478971);
            // 
            // lblActivated
            // 
            this.lblActivated.AutoSize = true;
            this.lblActivated.ControlCode = null;
            this.lblActivated.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112469956), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblActivated.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblActivated.Location = new System.Drawing.Point(119, 68);
            this.lblActivated.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -47098901);
            this.lblActivated.Size = new System.Drawing.Size(99, 16);
            this.lblActivated.TabIndex = 45;
            this.lblActivated.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67222303);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589327390), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label27.Location = new System.Drawing.Point(4, 68);
            this.label27.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414383926);
            this.label27.Size = new System.Drawing.Size(67, 16);
            this.label27.TabIndex = 44;
            this.label27.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662452811);
            // 
            // lblUsers
            // 
            this.lblUsers.AutoSize = true;
            this.lblUsers.ControlCode = null;
            this.lblUsers.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586918537), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblUsers.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblUsers.Location = new System.Drawing.Point(119, 45);
            this.lblUsers.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818501693);
            this.lblUsers.Size = new System.Drawing.Size(99, 16);
            this.lblUsers.TabIndex = 43;
            this.lblUsers.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356480739);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543333683), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label23.Location = new System.Drawing.Point(4, 45);
            this.label23.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048586899);
            this.label23.Size = new System.Drawing.Size(42, 16);
            this.label23.TabIndex = 42;
            this.label23.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048884245);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.ControlCode = null;
            this.lblSerial.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608572729), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.lblSerial.Location = new System.Drawing.Point(119, 20);
            this.lblSerial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1368562709);
            this.lblSerial.Size = new System.Drawing.Size(99, 16);
            this.lblSerial.TabIndex = 41;
            this.lblSerial.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719670396);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359508083), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label20.Location = new System.Drawing.Point(4, 20);
            this.label20.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315609364);
            this.label20.Size = new System.Drawing.Size(99, 16);
            this.label20.TabIndex = 40;
            this.label20.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424365364);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(358, 3);
            this.label18.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428664720);
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -159755162);
            // 
            // dgvRegisterdSystems
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvRegisterdSystems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRegisterdSystems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegisterdSystems.ControlCode = null;
            this.dgvRegisterdSystems.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436474974), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413623336))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegisterdSystems.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRegisterdSystems.FirstVisibleWritableColumnIndex = 0;
            this.dgvRegisterdSystems.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583457845);
            this.dgvRegisterdSystems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvRegisterdSystems.Location = new System.Drawing.Point(262, 20);
            this.dgvRegisterdSystems.MoveToNextOnEnterKey = true;
            this.dgvRegisterdSystems.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799666083);
            this.dgvRegisterdSystems.RequiredColumnIndex = 0;
            this.dgvRegisterdSystems.ShowAutoSummary = false;
            this.dgvRegisterdSystems.ShowSummaryRow = false;
            this.dgvRegisterdSystems.Size = new System.Drawing.Size(288, 167);
            this.dgvRegisterdSystems.TabIndex = 38;
            this.dgvRegisterdSystems.UserNavigation = false;
            // 
            // chkAdditionalPCSystemcode
            // 
            this.chkAdditionalPCSystemcode.AutoFoucsToNextControl = true;
            this.chkAdditionalPCSystemcode.AutoSize = true;
            this.chkAdditionalPCSystemcode.ControlCode = null;
            this.chkAdditionalPCSystemcode.ControlValue = null;
            this.chkAdditionalPCSystemcode.Location = new System.Drawing.Point(625, 87);
            this.chkAdditionalPCSystemcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524933294);
            this.chkAdditionalPCSystemcode.Size = new System.Drawing.Size(159, 17);
            this.chkAdditionalPCSystemcode.TabIndex = 35;
            this.chkAdditionalPCSystemcode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983683851);
            this.chkAdditionalPCSystemcode.UseVisualStyleBackColor = true;
            this.chkAdditionalPCSystemcode.Visible = false;
            // 
            // dgvSystemCode
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSystemCode.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSystemCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSystemCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SystemCode});
            this.dgvSystemCode.ControlCode = null;
            this.dgvSystemCode.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727460891), 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23124826))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSystemCode.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSystemCode.FirstVisibleWritableColumnIndex = 0;
            this.dgvSystemCode.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 532519469);
            this.dgvSystemCode.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSystemCode.Location = new System.Drawing.Point(584, 65);
            this.dgvSystemCode.MoveToNextOnEnterKey = true;
            this.dgvSystemCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1871439206);
            this.dgvSystemCode.RequiredColumnIndex = 0;
            this.dgvSystemCode.ShowAutoSummary = false;
            this.dgvSystemCode.ShowSummaryRow = false;
            this.dgvSystemCode.Size = new System.Drawing.Size(149, 81);
            this.dgvSystemCode.TabIndex = 34;
            this.dgvSystemCode.UserNavigation = false;
            this.dgvSystemCode.Visible = false;
            // 
            // SystemCode
            // 
            this.SystemCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2317276);
            this.SystemCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961702759);
            // 
            // lblRemainingDays
            // 
            this.lblRemainingDays.AutoSize = true;
            this.lblRemainingDays.ControlCode = null;
            this.lblRemainingDays.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229278025), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemainingDays.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lblRemainingDays.Location = new System.Drawing.Point(401, 13);
            this.lblRemainingDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752420724);
            this.lblRemainingDays.Size = new System.Drawing.Size(105, 13);
            this.lblRemainingDays.TabIndex = 32;
            this.lblRemainingDays.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -589971510);
            this.lblRemainingDays.Visible = false;
            // 
            // btnSetAsServer
            // 
            this.btnSetAsServer.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnSetAsServer.ButtonValue = null;
            this.btnSetAsServer.ControlCode = null;
            this.btnSetAsServer.Enabled = false;
            this.btnSetAsServer.Location = new System.Drawing.Point(413, 216);
            this.btnSetAsServer.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272429203);
            this.btnSetAsServer.Size = new System.Drawing.Size(148, 26);
            this.btnSetAsServer.TabIndex = 31;
            this.btnSetAsServer.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799665741);
            this.btnSetAsServer.UseVisualStyleBackColor = false;
            this.btnSetAsServer.Click += new System.EventHandler(this.btnSetAsServer_Click);
            // 
            // cbVersion
            // 
            this.cbVersion.AllowDrop = true;
            this.cbVersion.AllowEmptyString = true;
            this.cbVersion.AllowNonListItem = false;
            this.cbVersion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVersion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVersion.AutoFocusToPreviousControl = true;
            this.cbVersion.AutoFoucsToNextControl = true;
            this.cbVersion.ControlCode = null;
            this.cbVersion.ControlValue = null;
            this.cbVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVersion.FormattingEnabled = true;
            this.cbVersion.HasControlKeyPressed = false;
            this.cbVersion.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407661311),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550675276),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -828206330),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1561143562),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570984716),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589586800)});
            this.cbVersion.Location = new System.Drawing.Point(180, 188);
            this.cbVersion.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19125528);
            this.cbVersion.Size = new System.Drawing.Size(82, 21);
            this.cbVersion.TabIndex = 29;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(133, 188);
            this.label16.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291664646);
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798575138);
            // 
            // txtServerSystemCode
            // 
            this.txtServerSystemCode.AllowEmptyString = true;
            this.txtServerSystemCode.AutoFocusToPreviousControl = true;
            this.txtServerSystemCode.AutoFoucsToNextControl = true;
            this.txtServerSystemCode.ControlCode = null;
            this.txtServerSystemCode.ControlValue = null;
            this.txtServerSystemCode.HideSelection = false;
            this.txtServerSystemCode.Location = new System.Drawing.Point(380, 162);
            this.txtServerSystemCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827374786);
            this.txtServerSystemCode.Size = new System.Drawing.Size(181, 20);
            this.txtServerSystemCode.TabIndex = 28;
            this.txtServerSystemCode.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(271, 163);
            this.label17.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513563804);
            this.label17.Size = new System.Drawing.Size(103, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702724935);
            this.label17.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(168, 213);
            this.label15.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608537757);
            this.label15.Size = new System.Drawing.Size(229, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513084586);
            // 
            // btnDemo
            // 
            this.btnDemo.ButtonValue = null;
            this.btnDemo.ControlCode = null;
            this.btnDemo.ForeColor = System.Drawing.Color.Navy;
            this.btnDemo.Location = new System.Drawing.Point(270, 188);
            this.btnDemo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662458169);
            this.btnDemo.Size = new System.Drawing.Size(157, 26);
            this.btnDemo.TabIndex = 28;
            this.btnDemo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1006110830);
            this.btnDemo.UseVisualStyleBackColor = true;
            this.btnDemo.Click += new System.EventHandler(this.btnDemo_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(7, 213);
            this.label13.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37518336);
            this.label13.Size = new System.Drawing.Size(140, 13);
            this.label13.TabIndex = 26;
            this.label13.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142522978);
            // 
            // btnRegisterOnline
            // 
            this.btnRegisterOnline.BackColor = System.Drawing.Color.Transparent;
            this.btnRegisterOnline.ButtonValue = null;
            this.btnRegisterOnline.ControlCode = null;
            this.btnRegisterOnline.ForeColor = System.Drawing.Color.Magenta;
            this.btnRegisterOnline.Location = new System.Drawing.Point(433, 188);
            this.btnRegisterOnline.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215667804);
            this.btnRegisterOnline.Size = new System.Drawing.Size(128, 26);
            this.btnRegisterOnline.TabIndex = 24;
            this.btnRegisterOnline.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 489221931);
            this.btnRegisterOnline.UseVisualStyleBackColor = false;
            this.btnRegisterOnline.Click += new System.EventHandler(this.btnRegisterOnline_Click);
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.AllowEmptyString = true;
            this.txtProductSerial.AutoFocusToPreviousControl = true;
            this.txtProductSerial.AutoFoucsToNextControl = true;
            this.txtProductSerial.ControlCode = null;
            this.txtProductSerial.ControlValue = null;
            this.txtProductSerial.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124309406), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProductSerial.ForeColor = System.Drawing.Color.Blue;
            this.txtProductSerial.HideSelection = false;
            this.txtProductSerial.Location = new System.Drawing.Point(380, 131);
            this.txtProductSerial.MaxLength = 12;
            this.txtProductSerial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1614823454);
            this.txtProductSerial.Size = new System.Drawing.Size(181, 29);
            this.txtProductSerial.TabIndex = 11;
            this.txtProductSerial.TextChanged += new System.EventHandler(this.txtProductSerial_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476130328), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(270, 136);
            this.label11.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468737818);
            this.label11.Size = new System.Drawing.Size(108, 20);
            this.label11.TabIndex = 23;
            this.label11.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -551489132);
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(380, 107);
            this.txtEmail.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175627594);
            this.txtEmail.Size = new System.Drawing.Size(181, 20);
            this.txtEmail.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(285, 112);
            this.label10.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968098461);
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 30199549);
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.AllowEmptyString = true;
            this.txtContactPerson.AutoFocusToPreviousControl = true;
            this.txtContactPerson.AutoFoucsToNextControl = true;
            this.txtContactPerson.ControlCode = null;
            this.txtContactPerson.ControlValue = null;
            this.txtContactPerson.HideSelection = false;
            this.txtContactPerson.Location = new System.Drawing.Point(380, 83);
            this.txtContactPerson.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863609925);
            this.txtContactPerson.Size = new System.Drawing.Size(181, 20);
            this.txtContactPerson.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(285, 88);
            this.label9.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464167726);
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584067026);
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.AllowEmptyString = true;
            this.txtPhoneNo.AutoFocusToPreviousControl = true;
            this.txtPhoneNo.AutoFoucsToNextControl = true;
            this.txtPhoneNo.ControlCode = null;
            this.txtPhoneNo.ControlValue = null;
            this.txtPhoneNo.HideSelection = false;
            this.txtPhoneNo.Location = new System.Drawing.Point(380, 61);
            this.txtPhoneNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437111700);
            this.txtPhoneNo.Size = new System.Drawing.Size(181, 20);
            this.txtPhoneNo.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(285, 65);
            this.label7.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584708252);
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201854970);
            // 
            // txtMobNo
            // 
            this.txtMobNo.AllowEmptyString = true;
            this.txtMobNo.AutoFocusToPreviousControl = true;
            this.txtMobNo.AutoFoucsToNextControl = true;
            this.txtMobNo.ControlCode = null;
            this.txtMobNo.ControlValue = null;
            this.txtMobNo.HideSelection = false;
            this.txtMobNo.Location = new System.Drawing.Point(380, 39);
            this.txtMobNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -159754358);
            this.txtMobNo.Size = new System.Drawing.Size(181, 20);
            this.txtMobNo.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(285, 43);
            this.label8.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534162482);
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706222812);
            // 
            // txtCountry
            // 
            this.txtCountry.AllowEmptyString = true;
            this.txtCountry.AutoFocusToPreviousControl = true;
            this.txtCountry.AutoFoucsToNextControl = true;
            this.txtCountry.ControlCode = null;
            this.txtCountry.ControlValue = null;
            this.txtCountry.HideSelection = false;
            this.txtCountry.Location = new System.Drawing.Point(77, 155);
            this.txtCountry.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19056880);
            this.txtCountry.Size = new System.Drawing.Size(188, 20);
            this.txtCountry.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(5, 156);
            this.label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864220166);
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005821902);
            // 
            // txtState
            // 
            this.txtState.AllowEmptyString = true;
            this.txtState.AutoFocusToPreviousControl = true;
            this.txtState.AutoFoucsToNextControl = true;
            this.txtState.ControlCode = null;
            this.txtState.ControlValue = null;
            this.txtState.HideSelection = false;
            this.txtState.Location = new System.Drawing.Point(77, 131);
            this.txtState.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388833194);
            this.txtState.Size = new System.Drawing.Size(188, 20);
            this.txtState.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(5, 133);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201445528);
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572001500);
            // 
            // txtPlace
            // 
            this.txtPlace.AllowEmptyString = true;
            this.txtPlace.AutoFocusToPreviousControl = true;
            this.txtPlace.AutoFoucsToNextControl = true;
            this.txtPlace.ControlCode = null;
            this.txtPlace.ControlValue = null;
            this.txtPlace.HideSelection = false;
            this.txtPlace.Location = new System.Drawing.Point(77, 107);
            this.txtPlace.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -551515804);
            this.txtPlace.Size = new System.Drawing.Size(188, 20);
            this.txtPlace.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(5, 110);
            this.label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836643012);
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863320495);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = true;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(77, 84);
            this.txtAddress2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706809214);
            this.txtAddress2.Size = new System.Drawing.Size(188, 20);
            this.txtAddress2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(5, 65);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968539118);
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -743242146);
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(77, 62);
            this.txtAddress1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912331861);
            this.txtAddress1.Size = new System.Drawing.Size(188, 20);
            this.txtAddress1.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(5, 88);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543335751);
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474621036);
            // 
            // txtBillName
            // 
            this.txtBillName.AllowEmptyString = true;
            this.txtBillName.AutoFocusToPreviousControl = true;
            this.txtBillName.AutoFoucsToNextControl = true;
            this.txtBillName.ControlCode = null;
            this.txtBillName.ControlValue = null;
            this.txtBillName.HideSelection = false;
            this.txtBillName.Location = new System.Drawing.Point(77, 40);
            this.txtBillName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428192420);
            this.txtBillName.Size = new System.Drawing.Size(188, 20);
            this.txtBillName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(5, 42);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538498280);
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981149475);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146505665), 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(6, 9);
            this.lblTitle.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414676890);
            this.lblTitle.Size = new System.Drawing.Size(135, 19);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835009125);
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-14, 26);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286744967);
            this.lineSeprator1.Size = new System.Drawing.Size(615, 11);
            this.lineSeprator1.TabIndex = 0;
            this.lineSeprator1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.lnkShowRegDetails);
            this.groupBox1.Controls.Add(this.txtKey);
            this.groupBox1.Controls.Add(this.btnManualReg);
            this.groupBox1.Controls.Add(this.lblDemoCode);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txtSysCode);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(9, 251);
            this.groupBox1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892961735);
            this.groupBox1.Size = new System.Drawing.Size(552, 68);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293108768);
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780077502), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label19.Location = new System.Drawing.Point(13, 17);
            this.label19.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880104686);
            this.label19.Size = new System.Drawing.Size(44, 20);
            this.label19.TabIndex = 34;
            this.label19.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437111928);
            // 
            // lnkShowRegDetails
            // 
            this.lnkShowRegDetails.AutoSize = true;
            this.lnkShowRegDetails.ControlCode = null;
            this.lnkShowRegDetails.Location = new System.Drawing.Point(384, 44);
            this.lnkShowRegDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211693037);
            this.lnkShowRegDetails.Size = new System.Drawing.Size(161, 13);
            this.lnkShowRegDetails.TabIndex = 33;
            this.lnkShowRegDetails.TabStop = true;
            this.lnkShowRegDetails.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752419524);
            this.lnkShowRegDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowRegDetails_LinkClicked);
            // 
            // txtKey
            // 
            this.txtKey.AllowEmptyString = true;
            this.txtKey.AutoFocusToPreviousControl = true;
            this.txtKey.AutoFoucsToNextControl = true;
            this.txtKey.BackColor = System.Drawing.Color.MistyRose;
            this.txtKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKey.ControlCode = null;
            this.txtKey.ControlValue = null;
            this.txtKey.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211074961), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.HideSelection = false;
            this.txtKey.Location = new System.Drawing.Point(59, 17);
            this.txtKey.MaxLength = 30;
            this.txtKey.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648136558);
            this.txtKey.PasswordChar = '*';
            this.txtKey.Size = new System.Drawing.Size(83, 22);
            this.txtKey.TabIndex = 26;
            // 
            // btnManualReg
            // 
            this.btnManualReg.ButtonValue = null;
            this.btnManualReg.ControlCode = null;
            this.btnManualReg.Location = new System.Drawing.Point(148, 15);
            this.btnManualReg.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586315005);
            this.btnManualReg.Size = new System.Drawing.Size(80, 24);
            this.btnManualReg.TabIndex = 27;
            this.btnManualReg.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719594346);
            this.btnManualReg.UseVisualStyleBackColor = true;
            this.btnManualReg.Click += new System.EventHandler(this.btnManualReg_Click);
            // 
            // lblDemoCode
            // 
            this.lblDemoCode.BackColor = System.Drawing.SystemColors.Window;
            this.lblDemoCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDemoCode.ControlCode = null;
            this.lblDemoCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868593256), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDemoCode.Location = new System.Drawing.Point(255, 14);
            this.lblDemoCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1049193493);
            this.lblDemoCode.Size = new System.Drawing.Size(55, 23);
            this.lblDemoCode.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(231, 21);
            this.label14.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828055263);
            this.label14.Size = new System.Drawing.Size(18, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994796486);
            // 
            // txtSysCode
            // 
            this.txtSysCode.AllowEmptyString = true;
            this.txtSysCode.AutoFocusToPreviousControl = true;
            this.txtSysCode.AutoFoucsToNextControl = true;
            this.txtSysCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtSysCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSysCode.ControlCode = null;
            this.txtSysCode.ControlValue = null;
            this.txtSysCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335722810), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysCode.HideSelection = false;
            this.txtSysCode.Location = new System.Drawing.Point(384, 14);
            this.txtSysCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -12064075);
            this.txtSysCode.Size = new System.Drawing.Size(165, 26);
            this.txtSysCode.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(314, 19);
            this.label12.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590242898);
            this.label12.Size = new System.Drawing.Size(69, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428204980);
            // 
            // frmRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(567, 516);
            this.Controls.Add(this.txtRegdetailsUpdateQuery);
            this.Controls.Add(this.lblContactMsg);
            this.Controls.Add(this.pnlRegDetails);
            this.Controls.Add(this.chkAdditionalPCSystemcode);
            this.Controls.Add(this.dgvSystemCode);
            this.Controls.Add(this.lblRemainingDays);
            this.Controls.Add(this.btnSetAsServer);
            this.Controls.Add(this.cbVersion);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtServerSystemCode);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnDemo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnRegisterOnline);
            this.Controls.Add(this.txtProductSerial);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPhoneNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMobNo);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBillName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827476247);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144142352);
            this.Shown += new System.EventHandler(this.frmRegistration_Shown);
            this.pnlRegDetails.ResumeLayout(false);
            this.pnlRegDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisterdSystems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemCode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBillName;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtPlace;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtState;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtCountry;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPhoneNo;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtMobNo;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtContactPerson;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label11;
        /// <summary>
        /// Limited to 12 characters. Its TextChanged handler controls btnSetAsServer, and several
        /// handlers overwrite its text.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Button btnRegisterOnline;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the demo code from GetDemoCode. It is sent with every registration and squared
        /// into the expected full keys.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblDemoCode;
        private ZenbeVia.Windows.Forms.Label label14;
        /// <summary>
        /// System code from GetSystemCode. It keys the stored-details lookup and is sent with every
        /// registration.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtSysCode;
        private ZenbeVia.Windows.Forms.Label label12;
        /// <summary>
        /// Masked key entry read by btnManualReg_Click, which compares it with the demo key and the
        /// computed full keys.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtKey;
        private ZenbeVia.Windows.Forms.Button btnManualReg;
        private ZenbeVia.Windows.Forms.Button btnDemo;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label16;
        /// <summary>
        /// Its text decides which follow-up steps run after online, demo and manual registration.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbVersion;
        private ZenbeVia.Windows.Forms.TextBox txtServerSystemCode;
        private ZenbeVia.Windows.Forms.Label label17;
        /// <summary>
        /// Enabled only by txtProductSerial_TextChanged, and disabled in InitializeComponent.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnSetAsServer;
        private ZenbeVia.Windows.Forms.DataGridView dgvSystemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemCode;
        private ZenbeVia.Windows.Forms.CheckBox chkAdditionalPCSystemcode;
        private ZenbeVia.Windows.Forms.Label lblRemainingDays;
        private ZenbeVia.Windows.Forms.LinkLabel lnkShowRegDetails;
        /// <summary>
        /// Lower panel showing server-side details. It is revealed by enlarging the form, not by
        /// toggling Visible.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlRegDetails;
        private ZenbeVia.Windows.Forms.Label label18;
        /// <summary>
        /// Bound to table 1 of the server lookup in lnkShowRegDetails_LinkClicked.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvRegisterdSystems;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblActivationStatus;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label lblServerSystemCode;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Label lblActivatedDate;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblActivated;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label lblUsers;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label lblSerial;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.Label lblContactMsg;
        /// <summary>
        /// Hidden multiline box whose text, loaded from resources, UpdateRegTables runs as a
        /// statement.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtRegdetailsUpdateQuery;
    }
}
