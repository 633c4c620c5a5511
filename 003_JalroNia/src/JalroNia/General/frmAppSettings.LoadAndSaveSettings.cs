/*
 * Loads, edits and saves application settings on a form that groups them into panels inside
 * pnlMain, one panel per category, with each setting control identified by its Tag.
 * LoadSettingsToForm reads the stored rows from clsAppSettings.LoadSettings and sends each row, by
 * its CategoryName, to a panel. There LoadSettinsgToControls finds the control whose kind and Tag
 * match. btnSave_Click validates, then passes every panel and its Tag to SaveControlSettings,
 * which writes values through clsAppSettings.EditSettingsChanges before the global settings are
 * reloaded. The tree view shows one panel at a time, and the other handlers enable, disable or
 * reset dependent controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using JalroNia.General.Classes;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using System.Drawing.Printing;

namespace JalroNia.General
{
    public partial class frmAppSettings : Form
    {

        /// <summary>
        /// Gives each listed account, currency, warehouse and brand combo a default of its first
        /// item when it has items and nothing is selected. The last two combos work the other way
        /// round and are cleared instead.
        /// </summary>
        private void SetComboDefaultValue()
        {
            if (cbCurrency.Items.Count > 0 && cbCurrency.SelectedIndex==-1) cbCurrency.SelectedIndex = 0;
            if (cbDefaultCashAccount.Items.Count > 0 && cbDefaultCashAccount.SelectedIndex == -1) cbDefaultCashAccount.SelectedIndex = 0;
            if (cbDefaultSuspenseAccount.Items.Count > 0 && cbDefaultSuspenseAccount.SelectedIndex == -1) cbDefaultSuspenseAccount.SelectedIndex = 0;
            if (cbWareHouse.Items.Count > 0 && cbWareHouse.SelectedIndex == -1) cbWareHouse.SelectedIndex = 0;
            if (cbSalesTaxAccount.Items.Count > 0 && cbSalesTaxAccount.SelectedIndex == -1) cbSalesTaxAccount.SelectedIndex = 0;
            if (cbPurchaseTaxAccount.Items.Count > 0 && cbPurchaseTaxAccount.SelectedIndex == -1) cbPurchaseTaxAccount.SelectedIndex = 0;
            if (cbPurchaseReturnAccount.Items.Count > 0 && cbPurchaseReturnAccount.SelectedIndex == -1) cbPurchaseReturnAccount.SelectedIndex = 0;
            if (cbPurchaseAccount.Items.Count > 0 && cbPurchaseAccount.SelectedIndex == -1) cbPurchaseAccount.SelectedIndex = 0;
            if (cbDefaultSalesReturnAccount.Items.Count > 0 && cbDefaultSalesReturnAccount.SelectedIndex == -1) cbDefaultSalesReturnAccount.SelectedIndex = 0;
            if (cbDefaultSalesAccount.Items.Count > 0 && cbDefaultSalesAccount.SelectedIndex == -1) cbDefaultSalesAccount.SelectedIndex = 0;
            if (cbDefaultBrand.Items.Count > 0 && cbDefaultBrand.SelectedIndex == -1) cbDefaultBrand.SelectedIndex = 0;
            if(cbBilldiscRcvd.Items.Count>0 && cbBilldiscRcvd.SelectedIndex == -1) cbBilldiscRcvd.SelectedIndex = 0;
            if (cbBilldiscGiven.Items.Count > 0 && cbBilldiscGiven.SelectedIndex == -1) cbBilldiscGiven.SelectedIndex = 0;
            // Prefixing "0" turns a null or empty SelectedValue into "0", so an unset round-off
            // ledger parses to 0 and its selection is cleared. A value of 15 becomes "015", parses
            // to 15 and is kept; a non-numeric value would throw a FormatException.
            if (cbRoundOffLedger.Items.Count > 0 && Convert.ToInt32("0" + cbRoundOffLedger.SelectedValue) == 0) cbRoundOffLedger.SelectedIndex = -1;
            if (cbAdditionalAmountAccount.Items.Count > 0 && Convert.ToInt32("0" + cbAdditionalAmountAccount.SelectedValue) == 0) cbAdditionalAmountAccount.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills cbDefaultPrinter with the names of the installed printers, copied into a fixed
        /// array of 20 slots that is then bound as the data source. Any exception is swallowed and
        /// leaves the combo as it was.
        /// </summary>
        private void LoadPriterCombo()
        {
            DataSet ds = new DataSet();
            try
            {
                
                int i = 0;
                string[] MyPrinters = new string[20];
                
                foreach(String Printer in PrinterSettings.InstalledPrinters)
                {
                    MyPrinters[i] = Printer;
                    
                    i++;
                }
                   
                cbDefaultPrinter.DataSource = MyPrinters;
            }
            catch (Exception ex)
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            
            Close();
        }

        /// <summary>
        /// Shows the panel that belongs to the selected tree node's Tag. HideAllPanel runs before
        /// the switch, so a Tag that matches no case, or "Attendance Management", leaves every
        /// panel hidden; a node with no Tag changes nothing.
        /// </summary>
        private void tvSettings_AfterSelect(object sender, TreeViewEventArgs e) {
            if (e.Node.Tag!= null) {
                string key = e.Node.Tag.ToString();
                HideAllPanel();
                switch (e.Node.Tag.ToString()) {
                    case "General":
                        HideAllPanel();
                        pnlMainGen.Visible = true;
                        break;
                    case "Auto Backup":
                        HideAllPanel();
                        pnlAutoBack.Visible = true;
                        break;
                    case "Print":
                        HideAllPanel();
                        pnlPrint.Visible = true;
                        break;
                    case "Accounts":
                        HideAllPanel();
                        pnlAccounts.Visible = true;
                        break;
                    case "Inventory":
                        HideAllPanel();
                        pnlInventory.Visible = true;
                        break;
                    case "Branch":
                        HideAllPanel();
                        pnlBranch.Visible = true;
                        break;
                    case "Products":
                        HideAllPanel();
                        pnlProducts.Visible = true;
                        break;
                    case "Miscellaneous":
                        HideAllPanel();
                        pnlMiscellaneous.Visible = true;
                        break;
                    case "Taxes":
                        HideAllPanel();
                        pnlTaxes.Visible = true;
                        break;
                    case "Attendance Management":
                        HideAllPanel();
                        break;
                    case "Fixed Assets Management":
                        HideAllPanel();
                        pnlFAM.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Every direct child of pnlMain must be a Panel, because the cast throws for any other
        /// control.
        /// </summary>
        private void HideAllPanel() {
            foreach (Control c in pnlMain.Controls) {
                ((System.Windows.Forms.Panel)c).Visible = false;
            }
            lblProcessing.Visible = false;
        }

        /// <summary>
        /// Each settings row carries CategoryName, which picks the panel, and ControlPanel, which
        /// names the control kind as a SettingsControlType member name. SettingsName is matched
        /// against a control's Tag, and SettingsValue is the stored string. Only the first table is
        /// read, and an empty result loads nothing.
        /// </summary>
        private void LoadSettingsToForm()
        {
            DataSet ds = new DataSet();
            ds = clsAppSettings.LoadSettings();
            try {
                
                if (ds.Tables.Count > 0) {
                    if (ds.Tables[0].Rows.Count > 0) {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                            switch (ds.Tables[0].Rows[i]["CategoryName"].ToString()) {
                                case "General":
                                    LoadSettinsgToControls(ref pnlMainGen, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Auto Backup":
                                    LoadSettinsgToControls(ref pnlAutoBack, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Print":
                                    LoadSettinsgToControls(ref pnlPrint, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Products":
                                    LoadSettinsgToControls(ref pnlProducts, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Inventory":
                                    LoadSettinsgToControls(ref pnlInventory, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Accounts":
                                    LoadSettinsgToControls(ref pnlAccounts, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Branch":
                                    LoadSettinsgToControls(ref pnlBranch, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Taxes":
                                    LoadSettinsgToControls(ref pnlTaxes, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Attendance Management":
                                    // Rows in the "Attendance Management" category are matched
                                    // against the controls of pnlTaxes.
                                    LoadSettinsgToControls(ref pnlTaxes, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                case "Miscellaneous":
                                    LoadSettinsgToControls(ref pnlMiscellaneous, ds.Tables[0].Rows[i]["ControlPanel"].ToString(), ds.Tables[0].Rows[i]["SettingsName"].ToString(), ds.Tables[0].Rows[i]["SettingsValue"].ToString());
                                    break;
                                default:
                                    break;
                            }                           
                        }                        
                    }
                }
            }catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Searches only the direct children of pnl, so controls inside nested containers are never
        /// matched. A control must be of the kind named by ControlType and have a Tag equal to
        /// SettingsName. Only the first match is updated, after which the loop stops. A matching
        /// control with a null Tag throws a NullReferenceException.
        /// </summary>
        private void LoadSettinsgToControls(ref Panel pnl, string ControlType,
            string SettingsName, string SettingsValue)
        {
            foreach (Control c in pnl.Controls)
            {
                if (ControlType == ZenbeVia.Enum.SettingsControlType.Applicable_Combo_Control.ToString()
                    && c is System.Windows.Forms.ComboBox)
                {
                    if(((ComboBox)c).Tag.ToString().Equals(SettingsName))
                    {
                        // A combo whose ControlValue is "-1" stores its free text, so the saved
                        // string goes back into Text. Any other combo is first cleared and then
                        // selected by value.
                        if (((ComboBox)c).ControlValue.ToString().Equals("-1"))
                            ((ComboBox)c).Text = SettingsValue;
                        else
                        {
                            ((ComboBox)c).SelectedIndex = -1;
                            ((ComboBox)c).SelectedValue = SettingsValue;
                        }
                         break;
                    }
                }
                else if (ControlType == ZenbeVia.Enum.SettingsControlType.Applicable_Check_Control.ToString()
                    && c is System.Windows.Forms.CheckBox)
                {
                    // Convert.ToBoolean accepts only "True" or "False" in any letter case. The
                    // values saved by SaveControlSettings come from bool.ToString, so they fit
                    // this rule.
                    if (((CheckBox)c).Tag.ToString().Equals(SettingsName))
                    {
                        ((CheckBox)c).Checked = Convert.ToBoolean(SettingsValue);
                        break;
                    }
                }
                else if (ControlType == ZenbeVia.Enum.SettingsControlType.Applicable_TextBox_Control.ToString()
                    && c is System.Windows.Forms.TextBox)
                {
                    if (((TextBox)c).Tag.ToString().Equals(SettingsName))
                    {
                        ((TextBox)c).Text = SettingsValue;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the direct children of pnl to storage under SettingsType, which is the panel's
        /// Tag. Each call passes the control kind, the field being stored (DisplayValue,
        /// SelectedValue or IsApplicable), the control's Tag and the value as a string.
        /// </summary>
        private void SaveControlSettings(Panel pnl,string SettingsType) {
            foreach (Control c in pnl.Controls)
            {
                if (c is System.Windows.Forms.ComboBox)
                {
                    // This try covers only combos, so a failing combo is skipped silently and the
                    // rest of the panel is still saved. Errors from check boxes and text boxes
                    // reach btnSave_Click instead.
                    try
                    {
                        // A text-style combo (ControlValue "-1") saves its Text every time, even
                        // when it has not been changed.
                        if (((ComboBox)c).ControlValue.ToString().Equals("-1"))
                            clsAppSettings.EditSettingsChanges(SettingsType,
                                ZenbeVia.Enum.SettingsControlType.Applicable_Combo_Control.ToString(),
                                ZenbeVia.Enum.SettingsName.DisplayValue.ToString(),
                                ((ComboBox)c).Tag.ToString(), ((ComboBox)c).Text);
                        else
                        {
                            // A value-bound combo is written only when IsValueChanged is set. A
                            // null SelectedValue, meaning no selection, is stored as "-1".
                            if (((ComboBox)c).SelectedValue != null && ((ComboBox)c).IsValueChanged)
                                clsAppSettings.EditSettingsChanges(SettingsType, ZenbeVia.Enum.SettingsControlType.Applicable_Combo_Control.ToString(),
                                    ZenbeVia.Enum.SettingsName.SelectedValue.ToString(),
                             ((ComboBox)c).Tag.ToString(), ((ComboBox)c).SelectedValue.ToString());
                            if (((ComboBox)c).SelectedValue == null && ((ComboBox)c).IsValueChanged)
                                clsAppSettings.EditSettingsChanges(SettingsType,
                                    ZenbeVia.Enum.SettingsControlType.Applicable_Combo_Control.ToString(),
                                    ZenbeVia.Enum.SettingsName.SelectedValue.ToString(),
                             ((ComboBox)c).Tag.ToString(), "-1");
                        }
                    }
                    catch(Exception ex) { }
                }
                // Check boxes and text boxes are written only when IsValueChanged is set, so
                // untouched controls cost no call.
                if (c is System.Windows.Forms.CheckBox)
                {
                    if (((CheckBox)c).IsValueChanged)
                    {
                        clsAppSettings.EditSettingsChanges(SettingsType, ZenbeVia.Enum.SettingsControlType.Applicable_Check_Control.ToString(),
                            ZenbeVia.Enum.SettingsName.IsApplicable.ToString(),
                            ((CheckBox)c).Tag.ToString(), ((CheckBox)c).Checked.ToString());
                    }
                }
                if (c is System.Windows.Forms.TextBox)
                {
                    if (((TextBox)c).IsValueChanged)
                    {
                        clsAppSettings.EditSettingsChanges(SettingsType, ZenbeVia.Enum.SettingsControlType.Applicable_TextBox_Control.ToString(),
                           ZenbeVia.Enum.SettingsName.DisplayValue.ToString(),
                           ((TextBox)c).Tag.ToString(), ((TextBox)c).Text);
                    }
                }
            }
            
        }

        /// <summary>
        /// Sets up the backup inputs for the chosen method. "Automation" enables the duration, the
        /// path and the path button. "On user sign out" disables all three and forces the duration
        /// to "1". Any other text keeps the path usable but disables the duration and sets it to
        /// "0".
        /// </summary>
        private void cbBackUpMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBackUpMethod.Text == "Automation")
            {
                txtBackUpDuration.Enabled = true;
                txtBackUpPath.Enabled = true;
                btnSetPath.Enabled = true;
            }
            else if (cbBackUpMethod.Text == "On user sign out")
            {
                txtBackUpDuration.Enabled = false;
                txtBackUpPath.Enabled = false;
                btnSetPath.Enabled = false;
                txtBackUpDuration.Text = "1";
            }
            else
            {
                btnSetPath.Enabled = true;
                txtBackUpPath.Enabled = true;
                txtBackUpDuration.Enabled = false;
                txtBackUpDuration.Text = "0";
            }
        }

        /// <summary>
        /// The folder picker's result is not checked, so whatever SelectedPath holds after the
        /// dialog closes is copied into the text box.
        /// </summary>
        private void btnSetPath_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                folder.ShowDialog();
                txtBackUpPath.Text = folder.SelectedPath;
                // The flag is set here by hand because SaveControlSettings skips any text box
                // whose IsValueChanged is false. Setting it ensures the chosen path gets written.
                txtBackUpPath.IsValueChanged = true;
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Returns true only when the default sales account, sales return account and decimal
        /// points all have a selection. In addition, when separate cash sales prefixes are on, the
        /// cash sales voucher prefix must not be empty.
        /// </summary>
        private bool validate()
        {
            bool valiFlag = false;
            if (cbDefaultSalesAccount.SelectedIndex != -1 && cbDefaultSalesReturnAccount.SelectedIndex != -1
               && cbDecimalPoints.SelectedIndex != -1 )
            {
                valiFlag = true;
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(@"Mandatory fields should not be empty.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                valiFlag = false;
            }

            // This check runs even when the mandatory check has failed. With both the mandatory
            // fields and the prefix empty, the user sees two messages and the method returns
            // false.
            if (chkMaintainSeperatePrefixforcashsales.Checked)
            {
                if (txtCashSalesVoucherPrefix.Text == "")
                {
                    ZenbeVia.General.ShowMessageBox(@"Please enter valid Cash Sales Voucher Prefix", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            return valiFlag;
        }

        /// <summary>
        /// Validation failure stops the save before anything is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!validate())return;

            try
            {
                // Only children that are Panel instances are saved, and each one must have a
                // non-null Tag, because the Tag becomes the category passed to
                // SaveControlSettings.
                foreach (Control c in pnlMain.Controls)
                {
                    if (c is Panel)
                    {
                        SaveControlSettings((Panel)c, ((Panel)c).Tag.ToString());
                    }
                }
                ZenbeVia.General.ShowMessageBox(@"Settings saved successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Reloads the global settings so the rest of the application sees the values just
                // saved.
                ZenbeVia.Settings.LoadAllSettings();

                // UpdateSettingsDoneStatus on a new Branch runs only when the Close button is
                // disabled.
                if (!btnClose.Enabled)
                {
                    new JalroNia.General.Classes.Branch().UpdateSettingsDoneStatus();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
                
        /// <summary>
        /// Turning taxes on enables pnlTaxes. It shows the e-invoice and bill-discount tax options
        /// only when the selected country value is 1, and Convert.ToInt32 of a null selection gives
        /// 0, so with no country selected they stay hidden. Turning taxes off disables the panel
        /// and hides the e-invoice option.
        /// </summary>
        private void chkMaintainTaxes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainTaxes.Checked)
            {
                pnlTaxes.Enabled = true;
                if (Convert.ToInt32(cbCountry.SelectedValue) == 1)
                {
                    chkMaintainKsaEinvoice.Visible = true;
                    chkEnableTaxOnBilldiscount.Visible = true;
                }
            }
            else
            {
                pnlTaxes.Enabled = false;
                chkMaintainKsaEinvoice.Visible = false;
            }
        }

        /// <summary>
        /// Unchecking the sales counter option also unchecks the user-wise counter and shift close
        /// authorisation options and disables them, so neither can stay on without the counter.
        /// </summary>
        private void chkAllowSalesCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowSalesCounter.Checked)
            {
                chkUserWiseCounter.Enabled = true;
                chkEnableAuthorisatonForShiftClose.Enabled = true;
            }
            else
            {
                chkUserWiseCounter.Checked = false;
                chkUserWiseCounter.Enabled = false;
                chkEnableAuthorisatonForShiftClose.Checked = false;
                chkEnableAuthorisatonForShiftClose.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the post-dated day count only while post-dated transactions are allowed. Any
        /// text already entered stays in the box after it is disabled.
        /// </summary>
        private void chkPostdatedTransactions_CheckedChanged(object sender, EventArgs e)
        {
            if(chkPostdatedTransactions.Checked)
                txtPostdays.Enabled = true;
            else
                txtPostdays.Enabled = false;
        }

        /// <summary>
        /// Enables the pre-dated day count only while pre-dated transactions are allowed, in the
        /// same way as the post-dated option.
        /// </summary>
        private void chkPredatedTransactions_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPredatedTransactions.Checked)
                txtPredays.Enabled = true;
            else
                txtPredays.Enabled = false;
        }
    }
}
