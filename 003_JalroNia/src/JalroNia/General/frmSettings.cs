/*
 * Loads and saves application settings through a tabbed form whose input controls are mapped to
 * stored rows by tags. The constructor narrows each ledger and tax combo to its account type and
 * fills those lists, then calls LoadSettingsToForm. That method binds the printer and
 * decimal-point lists and copies matching rows from Settings.LoadSettings into the check boxes,
 * combos and text boxes of the General, Inventory, Accounts and Branch panels. A row matches a
 * control when its AuxiliaryId equals the Tag of the control's parent panel and its SettTag equals
 * the control's own Tag. SaveSettings walks the same four panels and writes each value back
 * through EditSettingsChanges with the same pair of tags, and the Save button reloads afterwards.
 * The remaining handlers log user actions, close the form and open or run the linked-server tools.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using JalroNia.General.Classes;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using TextBox = ZenbeVia.Windows.Forms.TextBox;

namespace JalroNia.General
{
    public partial class frmSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// One settings store serves both LoadSettingsToForm and SaveSettings, and it also supplies
        /// the codes passed with each saved value.
        /// </summary>
        private Classes.Settings clsAppSettings;
        private string SelectedNode;

        /// <summary>
        /// The designer leaves every ledger combo at LedgerType.All. Each one is switched to its
        /// own type and refreshed here, after InitializeComponent has created it and before
        /// LoadSettingsToForm runs. That way the lists already hold their entries when stored
        /// values are applied through SelectedValue. Both return combos get the same ledger type as
        /// their main sales or purchase combo.
        /// </summary>
        public frmSettings()
        {
            clsAppSettings = new Classes.Settings();
            InitializeComponent();
            SelectedNode = "";
            cbDefaultSuspenseAccount.AccLedgerType = AccLedgerCombo.LedgerType.SuspenseAccount;
            cbDefaultSuspenseAccount.refreshAccountLedgers();
            cbDefaultCashAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
            cbDefaultCashAccount.refreshAccountLedgers();
            cbDefaultPurchaseAccount.AccLedgerType = AccLedgerCombo.LedgerType.Purchase_Account;
            cbDefaultPurchaseAccount.refreshAccountLedgers();
            cbDefaultPurchaseReturnAccount.AccLedgerType = AccLedgerCombo.LedgerType.Purchase_Account;
            cbDefaultPurchaseReturnAccount.refreshAccountLedgers();
            cbDefaultSalesAccount.AccLedgerType = AccLedgerCombo.LedgerType.Sales_Account;
            cbDefaultSalesAccount.refreshAccountLedgers();
            cbDefaultSalesReturnAccount.AccLedgerType = AccLedgerCombo.LedgerType.Sales_Account;
            cbDefaultSalesReturnAccount.refreshAccountLedgers();
            cbBilldiscGiven.AccLedgerType = AccLedgerCombo.LedgerType.Discount_Given;
            cbBilldiscGiven.refreshAccountLedgers();
            cbBilldiscRcvd.AccLedgerType = AccLedgerCombo.LedgerType.Discount_Received;
            cbBilldiscRcvd.refreshAccountLedgers();

            // The two tax combos are filled by account group through RefreshAccGroup rather than
            // by ledger. The types set here match the values the designer already gave them.
            cbPurchaseTaxAccount.DutiesAndTaxType = DutiesTaxCombo.DTType.Purchase;
            cbPurchaseTaxAccount.RefreshAccGroup();

            cbSalesTaxAccount.DutiesAndTaxType = DutiesTaxCombo.DTType.Sales;
            cbSalesTaxAccount.RefreshAccGroup();

            // Loading comes last, so every list above is filled before values are selected in it.
            LoadSettingsToForm();
        }

        /// <summary>
        /// Runs in two guarded stages: the first binds the fixed lists, and the second copies
        /// stored rows into controls. Each stage has its own empty catch, so a failure while
        /// binding does not stop the restore. Any exception inside the restore stage ends it at
        /// that control and leaves every later control with its current value.
        /// </summary>
        private void LoadSettingsToForm()
        {
            var objGeneral = new DataSet();
            try
            {
                var  index = 0;
                // The array has one slot for each installed printer.
                var names = new string[System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count];
                // Copies each installed printer name into the array in enumeration order, and the
                // array becomes the combo's DataSource. With a string array and no ValueMember,
                // the selected value of cbDefaultPrinter is the printer name itself, which is why
                // that combo is stored as text.
                foreach (
                    string printerName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    names[index] = printerName;
                    index++;
                }
                cbDefaultPrinter.DataSource = names;

                // Twenty slots are allocated, but the loop fills only indexes 0 to 6 with the
                // strings "0" to "6". The other thirteen slots stay null and are still part of the
                // bound list.
                var decimalPointsSource = new string[20];
                for (var i = 0; i < 7; i++)
                {
                    decimalPointsSource[i] = i.ToString();
                }
                cbDecimalPoints.DataSource = decimalPointsSource;


            }
            catch (Exception)
            {
            }

            var objget = new DataSet();
            // LoadSettings is called outside the try, so an exception it throws propagates out of
            // the constructor. A null result instead fails at the first Tables access below and is
            // swallowed by the catch.
            objget = clsAppSettings.LoadSettings();


            try
            {
              

                // The same restore pattern repeats for four panels. Each direct child that is a
                // check box, combo or text box is compared with every row of the first table, and
                // it takes SettValue from a row whose AuxiliaryId equals the panel Tag and whose
                // SettTag equals its own Tag. Example: chkShowReminders sits in pnGeneral (Tag
                // "General") with Tag "ShowReminders", so a row General / ShowReminders / "True"
                // checks it. Rows are scanned to the end, so when two rows match, the later one
                // wins. Children of grpRemoteDatabase are not visited.
                foreach (Object obj in pnGeneral.Controls)
                {
                    
                    if (obj is CheckBox)
                    {

                        // With no table, or with an empty first table, the control keeps its
                        // designer value.
                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {
                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((CheckBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    // Here the raw field is converted, while the other panels
                                    // convert its string form. In both cases "True" and "False"
                                    // parse in any letter case, and any other text throws, which
                                    // ends the restore.
                                    if (((CheckBox)obj).Tag.ToString() ==
                                        objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((CheckBox)obj).Checked =
                                            Convert.ToBoolean(objget.Tables[0].Rows[i]["SettValue"]);
                                    }
                                }
                            }
                        }
                       
                    }
                    if (obj is ComboBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (int i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((ComboBox) obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((ComboBox) obj).Tag.ToString() ==
                                        objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        // Only these two tags are restored by item text. Every
                                        // other combo is restored by SelectedValue parsed as
                                        // Int64, so a non-numeric stored value throws here; an
                                        // empty value is skipped. The catch below then swallows
                                        // the error and leaves the remaining controls unloaded.
                                        if (((ComboBox) obj).Tag.ToString() == "SelectedStyle" ||
                                            ((ComboBox) obj).Tag.ToString() == "DefaultPrinter")
                                        {
                                            ((ComboBox) obj).SelectedItem =
                                                objget.Tables[0].Rows[i]["SettValue"].ToString();
                                        }
                                        else if (objget.Tables[0].Rows[i]["SettValue"].ToString() != "")
                                            ((ComboBox) obj).SelectedValue =
                                                Convert.ToInt64(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    // Text boxes take SettValue as plain text with no parsing, so an empty stored
                    // value clears the box instead of being skipped.
                    if (obj is TextBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {
                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((TextBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((TextBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((TextBox)obj).Text = objget.Tables[0].Rows[i]["SettValue"].ToString();
                                    }
                                }
                            }
                        }
                 
                    }

                    
                }

                // Inventory combos have no text path. Every matching non-empty SettValue is parsed
                // as Int64 and applied as SelectedValue.
                foreach (Object obj in pnInventory.Controls)
                {

                    if (obj is CheckBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {
                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((CheckBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((CheckBox)obj).Tag.ToString() ==
                                        objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((CheckBox)obj).Checked =
                                            Convert.ToBoolean(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }
                
                    }
                    if (obj is ComboBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((ComboBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((ComboBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        if (objget.Tables[0].Rows[i]["SettValue"].ToString() != "")
                                            ((ComboBox)obj).SelectedValue =
                                                Convert.ToInt64(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    // txtPriceCode masks its characters on screen, but its stored value is read
                    // and written as plain text like any other box.
                    if (obj is TextBox)
                    {
                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((TextBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((TextBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((TextBox)obj).Text = objget.Tables[0].Rows[i]["SettValue"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                // pnAccounts (Tag "Accounts") is matched the same way. In the designer its inputs
                // are check boxes, alongside its title and separator.
                foreach (Object obj in pnAccounts.Controls)
                {

                    if (obj is CheckBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {
                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((CheckBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((CheckBox)obj).Tag.ToString() ==
                                        objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((CheckBox)obj).Checked =
                                            Convert.ToBoolean(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }

                    }
                    if (obj is ComboBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((ComboBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((ComboBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        if (objget.Tables[0].Rows[i]["SettValue"].ToString() != "")
                                            ((ComboBox)obj).SelectedValue =
                                                Convert.ToInt64(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    if (obj is TextBox)
                    {
                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((TextBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((TextBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((TextBox)obj).Text = objget.Tables[0].Rows[i]["SettValue"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
                // pnBranch (Tag "Branch") is restored last. pnPrinting is not visited here or in
                // SaveSettings.
                foreach (Object obj in pnBranch.Controls)
                {

                    if (obj is CheckBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {
                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((CheckBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((CheckBox)obj).Tag.ToString() ==
                                        objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((CheckBox)obj).Checked =
                                            Convert.ToBoolean(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }

                    }
                    if (obj is ComboBox)
                    {

                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((ComboBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((ComboBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        if (objget.Tables[0].Rows[i]["SettValue"].ToString() != "")
                                            ((ComboBox)obj).SelectedValue =
                                                Convert.ToInt64(objget.Tables[0].Rows[i]["SettValue"].ToString());
                                    }
                                }
                            }
                        }
                    }

                    if (obj is TextBox)
                    {
                        if (objget.Tables.Count > 0 && objget.Tables[0].Rows.Count > 0)
                        {

                            for (var i = 0; i < objget.Tables[0].Rows.Count; i++)
                            {
                                if (((TextBox)obj).Parent.Tag.ToString() ==
                                    objget.Tables[0].Rows[i]["AuxiliaryId"].ToString())
                                {
                                    if (((TextBox)obj).Tag.ToString() == objget.Tables[0].Rows[i]["SettTag"].ToString())
                                    {
                                        ((TextBox)obj).Text = objget.Tables[0].Rows[i]["SettValue"].ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Writes every check box, combo and text box of the four panels, whether changed or not,
        /// with one EditSettingsChanges call each and in the same panel order as loading. Each call
        /// passes the panel Tag, a code from clsAppSettings chosen by panel and control kind, the
        /// column name "SettValue", the control Tag and the value text. That pair of tags is what
        /// lets LoadSettingsToForm find the value again. Nothing here catches exceptions, so a
        /// failing write or conversion stops the remaining writes and the closing log entry, and
        /// the exception reaches saveButton1_Click.
        /// </summary>
        private void SaveSettings()
        {

            // Reused for every check box and reassigned before each write, so its initial value is
            // never written.
            var isTrue = "False";
           
            foreach (Object obj in pnGeneral.Controls)
            {
                if (obj is CheckBox)
                {
                    // The value is written as "True" or "False", the exact strings
                    // Convert.ToBoolean accepts when the settings are loaded again.
                    if (((CheckBox)obj).Checked)
                       isTrue = "True";
                    else
                       isTrue = "False";

                    // General-panel check boxes are sent with strSettingsShippingcode, the same
                    // code the Branch panel uses for its check boxes.
                    clsAppSettings.EditSettingsChanges(((CheckBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsShippingcode, "SettValue",
                        ((CheckBox)obj).Tag.ToString(), isTrue);


                }

                if (obj is ComboBox)
                {
                   // Combos from all four panels are sent with strSettingsauxillaryCode. For a
                   // selected item the stored text is SelectedValue.ToString(). For
                   // cbDefaultPrinter that text is the printer name, and for the other combos it
                   // is later read back through an Int64 parse.
                   var cb= ((ComboBox) obj);
                    string strValue;
                    // An unselected combo is saved as an empty string, which the next load skips.
                    if (cb.SelectedIndex == -1)
                    {
                        strValue="";
                    }
                    else
                    {
                        strValue = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryCode, "SettValue",
                        ((ComboBox)obj).Tag.ToString(), strValue);
                }


                // General text boxes use strSettingsauxillaryTextCode. The Inventory and Accounts
                // panels each use their own text code, and the Branch panel reuses this one.
                if (obj is TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryTextCode, "SettValue",
                        ((TextBox)obj).Tag.ToString(), ((TextBox)obj).Text.ToString());
                }

                
            }


            // Inventory check boxes are sent with strSettingsInventorycode and its text boxes with
            // strSettingInventoryTextCode, which is the only place each of those codes is used.
            foreach (Object obj in pnInventory.Controls)
            {
                if (obj is CheckBox)
                {
                    if (((CheckBox)obj).Checked)
                        isTrue = "True";
                    else
                        isTrue = "False";

                    clsAppSettings.EditSettingsChanges(((CheckBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsInventorycode, "SettValue",
                        ((CheckBox)obj).Tag.ToString(), isTrue);


                }

                if (obj is ComboBox)
                {
                    var cb = ((ComboBox)obj);
                    string strValue;
                    if (cb.SelectedIndex == -1)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryCode, "SettValue",
                        ((ComboBox)obj).Tag.ToString(), strValue);
                }


                if (obj is TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingInventoryTextCode, "SettValue",
                        ((TextBox)obj).Tag.ToString(), ((TextBox)obj).Text);
                }
            }
            // Accounts check boxes are sent with strSettingsAccountscode and its text boxes with
            // strSettingsaccountTextCode.
            foreach (Object obj in pnAccounts.Controls)
            {
                if (obj is CheckBox)
                {
                    if (((CheckBox)obj).Checked)
                       isTrue = "True";
                    else
                       isTrue = "False";

                    clsAppSettings.EditSettingsChanges(((CheckBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsAccountscode, "SettValue",
                        ((CheckBox)obj).Tag.ToString(), isTrue);


                }

                if (obj is ComboBox)
                {
                    var cb = ((ComboBox)obj);
                    string strValue;
                    if (cb.SelectedIndex == -1)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryCode, "SettValue",
                        ((ComboBox)obj).Tag.ToString(), strValue);
                }


                if (obj is TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsaccountTextCode, "SettValue",
                        ((TextBox)obj).Tag.ToString(), ((TextBox)obj).Text);
                }
            }
            // Branch writes mirror the General panel's codes for every control kind, so the two
            // panels differ in the stored rows only by their panel Tag.
            foreach (Object obj in pnBranch.Controls)
            {
                if (obj is CheckBox)
                {
                    if (((CheckBox)obj).Checked)
                        isTrue = "True";
                    else
                        isTrue = "False";

                    clsAppSettings.EditSettingsChanges(((CheckBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsShippingcode, "SettValue",
                        ((CheckBox)obj).Tag.ToString(), isTrue);


                }

                if (obj is ComboBox)
                {
                    var cb = ((ComboBox)obj);
                    string strValue;
                    if (cb.SelectedIndex == -1)
                    {
                        strValue = "";
                    }
                    else
                    {
                        strValue = cb.SelectedValue.ToString();
                    }
                    clsAppSettings.EditSettingsChanges(((ComboBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryCode, "SettValue",
                        ((ComboBox)obj).Tag.ToString(), strValue);
                }


                if (obj is TextBox)
                {
                    clsAppSettings.EditSettingsChanges(((TextBox)obj).Parent.Tag.ToString(),
                        clsAppSettings.strSettingsauxillaryTextCode, "SettValue",
                        ((TextBox)obj).Tag.ToString(), ((TextBox)obj).Text.ToString());
                }

            }
            // The action is logged only after all four panels have been written. The first
            // argument is the same action code used by the load and close entries.
            ZenbeVia.General.SaveUserActions("22355","Save Settings",this.FormCode,"");
        }

      

        /// <summary>
        /// Logs the close and disposes the form without saving, so edits made since the last Save
        /// are discarded.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("22355", "Save Settings - Close Button Clicked",
                this.FormCode, "");

            this.Dispose();
        }

        /// <summary>
        /// Saving and then reloading makes the form show the values read back from the store rather
        /// than what was typed. For example, an unselected combo is saved as an empty string and
        /// then stays as it is on reload.
        /// </summary>
        private void saveButton1_Click(object sender, EventArgs e)
        {
            SaveSettings();
            LoadSettingsToForm();
        }
 
        private void SaveCompanySettings()
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }
        private void SaveBranchSettings()
        {
            try
            {

            }
            catch (Exception)
            {
            }
        }
        private void SaveUserSettings()
        {

            try
            {

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only logs that the form was opened; the settings themselves were already loaded by the
        /// constructor.
        /// </summary>
        private void frmSettings_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("22355","Load Settigns Form",this.FormCode,"");
        }

        /// <summary>
        /// Opens the linked-server dialog modally. The handler returns after the dialog closes and
        /// reads nothing back from it.
        /// </summary>
        private void btnLinkedServerSettings_Click(object sender, EventArgs e)
        {
            var frmLinkedServer = new frmLinkedServer();
            frmLinkedServer.ShowDialog();
        }

        /// <summary>
        /// UpdateRemoteServer reports its outcome as a boolean, and the user sees either an
        /// information box or an error box. An exception thrown by the update is not caught here.
        /// </summary>
        private void btnUpdateRemoteServer_Click(object sender, EventArgs e)
        {
            var linkedServer=new LinkedServer();
            if (linkedServer.UpdateRemoteServer())
                ZenbeVia.General.ShowMessageBox("Data Synchronized Successfully", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            else
                ZenbeVia.General.ShowMessageBox("Data Not Synchronized", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }
    }
}
