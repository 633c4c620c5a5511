/*
 * Handles part of the product master form: switching between a generated and a hand-typed product
 * code, closing the form, clearing a few fields on the shared product object obj, and checking the
 * form before a save. ValidateControls is the main routine. It runs its checks in a fixed order,
 * and each failing check shows a message box and returns false, so only the first problem found is
 * reported. It reads the form-level isEdit flag and PreviousCode, and in one case it changes
 * isEdit. It relies on CheckUnitDuplicated for the unit combos and on ValidateDuplicatebarcode for
 * the barcodes. obj is also used here to generate new codes and to supply the batch id for the
 * unit-history lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        private void chkManual_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ticking manual mode lets the user type the code and moves focus to txtCode.
            if (chkManual.Checked)
            {
                txtCode.Enabled = true;
                txtCode.Focus();
            }
            else
            {
                // Unticking locks the code box again and moves focus to the product name.
                txtCode.Enabled = false;
                cbItemName.Focus();
                // A fresh code is generated only for a new product. When editing, the existing
                // code stays in the box, because replacing it would look like a code change and
                // would trigger the new-product prompt in ValidateControls.
                if (!isEdit)
                {
                    txtCode.Text = obj.generateproductcode();
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {

            // Records the close in the user action log before the form is closed, so the entry is
            // written even though the form is closing.
            ZenbeVia.General.SaveUserActions("PU010", "Form Closed", FormCode, "");
            this.Close();
        }

        /// <summary>
        /// Clears five fields on obj: the text fields become empty strings and the numeric fields
        /// become zero.
        /// </summary>
        private void SetProductsValues()
        {

            obj.SupplyMethod = "";
            obj.Remarks = "";
            obj.MargingPerc = 0;
            obj.SupplierID = 0;
            obj.ItemAliasCode = "";
        }

        /// <summary>
        /// Returns true when any two of the six combos cbUnit to cbUnit6 hold the same positive
        /// unit id. Convert.ToInt32 turns a null SelectedValue into 0, so an empty combo gives 0.
        /// </summary>
        private bool CheckUnitDuplicated()
        {
            bool DuplicateSelected = false;
            int Unit1 = 0;
            int Unit2 = 0;
            int Unit3 = 0;
            int Unit4 = 0;
            int Unit5 = 0;
            int Unit6 = 0;
            // The first unit is read as it is. Each of the other five is kept only when it is
            // positive, so an empty or non-positive selection stays 0.
            Unit1 = Convert.ToInt32(cbUnit.SelectedValue);
            if (Convert.ToInt32(cbUnit2.SelectedValue) > 0)
            {
                Unit2 = Convert.ToInt32(cbUnit2.SelectedValue);
            }
            if (Convert.ToInt32(cbUnit3.SelectedValue) > 0)
            {
                Unit3 = Convert.ToInt32(cbUnit3.SelectedValue);
            }
            if (Convert.ToInt32(cbUnit4.SelectedValue) > 0)
            {
                Unit4 = Convert.ToInt32(cbUnit4.SelectedValue);
            }
            if (Convert.ToInt32(cbUnit5.SelectedValue) > 0)
            {
                Unit5 = Convert.ToInt32(cbUnit5.SelectedValue);
            }
            if (Convert.ToInt32(cbUnit6.SelectedValue) > 0)
            {
                Unit6 = Convert.ToInt32(cbUnit6.SelectedValue);
            }
            // The chain stops at the first unit that matches another. The Unit > 0 guard stops two
            // empty combos, both 0, from counting as a duplicate. For example, cbUnit = 4 and
            // cbUnit3 = 4 give Unit1 == Unit3, so the result is true. cbUnit = 4 with all the
            // others empty gives false at every branch.
            if (Unit1 > 0 && (!(Unit1 != Unit2 && Unit1 != Unit3 && Unit1 != Unit4 && Unit1 != Unit5) || Unit1 == Unit6))
            {
                DuplicateSelected = true;
            }
            else if (Unit2 > 0 && (!(Unit1 != Unit2 && Unit2 != Unit3 && Unit2 != Unit4 && Unit2 != Unit5) || Unit2 == Unit6))
            {
                DuplicateSelected = true;
            }
            else if (Unit3 > 0 && (!(Unit1 != Unit3 && Unit2 != Unit3 && Unit3 != Unit4 && Unit3 != Unit5) || Unit3 == Unit6))
            {
                DuplicateSelected = true;
            }
            else if (Unit4 > 0 && (!(Unit1 != Unit4 && Unit2 != Unit4 && Unit3 != Unit4 && Unit4 != Unit5) || Unit4 == Unit6))
            {
                DuplicateSelected = true;
            }
            else if (Unit5 > 0 && (!(Unit1 != Unit5 && Unit2 != Unit5 && Unit3 != Unit5 && Unit4 != Unit5) || Unit5 == Unit6))
            {
                DuplicateSelected = true;
            }
            else if (Unit6 > 0 && (!(Unit1 != Unit6 && Unit2 != Unit6 && Unit3 != Unit6 && Unit4 != Unit6) || Unit5 == Unit6))
            {
                DuplicateSelected = true;
            }
            return DuplicateSelected;
        }
        private Boolean DuplicateUnitExists()
        {
            List<int> Units = new List<int>();
            Boolean DuplicateExists = false;
            Units.Add(Convert.ToInt32("0" + cbUnit.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit2.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit3.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit4.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit5.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit6.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit7.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit8.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit9.SelectedValue));
            Units.Add(Convert.ToInt32("0" + cbUnit10.SelectedValue));
            return DuplicateExists;
        }

        /// <summary>
        /// Returns true only when the form may be saved. The checks run in this order: master-entry
        /// lock, duplicate units, item type, edit-only or new-only checks, product name, the
        /// default sales, purchase and report units, group, unit, barcodes, brand, tax category and
        /// category.
        /// </summary>
        private Boolean ValidateControls()
        {
            // Nothing is validated while master entry is switched off in the main settings. The
            // lock message appears first, even when the form has other errors.
            if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry)
            {
                ZenbeVia.General.ShowMessageBox("Master Entry is locked.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Only the first six unit combos are compared here; cbUnit7 to cbUnit10 are not part
            // of this duplicate check.
            if (CheckUnitDuplicated())
            {
                ZenbeVia.General.ShowMessageBox("Duplicate Unit selected. Please select again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Any item type outside this fixed upper-case list is replaced in the combo text with
            // DEFAULT before saving. The comparison ignores case, so "Home Use" is accepted as it
            // is typed.
            if (cbItemType.Text.ToUpper() == "ELECTRICALS" || cbItemType.Text.ToUpper() == "MOBILE PHONES" || cbItemType.Text.ToUpper() == "DARSHANA" || cbItemType.Text.ToUpper() == "PCO-VOUCHER" || cbItemType.Text.ToUpper() == "HOME USE" || cbItemType.Text.ToUpper() == "DEFAULT")
            {
                cbItemType.Text = cbItemType.Text;
            }
            else
            {
                cbItemType.Text = "DEFAULT";
            }
            if (isEdit)
            {
                // In edit mode all ten unit ids are collected. An empty or non-positive combo
                // becomes 0, so the lookup below receives exactly ten values.
                IxdeNex.Masters.ProductUnits objUnits = new IxdeNex.Masters.ProductUnits();
                int Unit1;
                int Unit2 = 0;
                int Unit3 = 0;
                int Unit4 = 0;
                int Unit5 = 0;
                int Unit6 = 0;
                int Unit7 = 0;
                int Unit8 = 0;
                int Unit9 = 0;
                int Unit10 = 0;
                Unit1 = Convert.ToInt32(cbUnit.SelectedValue);
                if (Convert.ToInt32(cbUnit2.SelectedValue) > 0)
                {
                    Unit2 = Convert.ToInt32(cbUnit2.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit3.SelectedValue) > 0)
                {
                    Unit3 = Convert.ToInt32(cbUnit3.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit4.SelectedValue) > 0)
                {
                    Unit4 = Convert.ToInt32(cbUnit4.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit5.SelectedValue) > 0)
                {
                    Unit5 = Convert.ToInt32(cbUnit5.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit6.SelectedValue) > 0)
                {
                    Unit6 = Convert.ToInt32(cbUnit6.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit7.SelectedValue) > 0)
                {
                    Unit7 = Convert.ToInt32(cbUnit7.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit8.SelectedValue) > 0)
                {
                    Unit8 = Convert.ToInt32(cbUnit8.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit9.SelectedValue) > 0)
                {
                    Unit9 = Convert.ToInt32(cbUnit9.SelectedValue);
                }
                if (Convert.ToInt32(cbUnit10.SelectedValue) > 0)
                {
                    Unit10 = Convert.ToInt32(cbUnit10.SelectedValue);
                }
                // A changed code only counts when a previous code was recorded. An empty
                // PreviousCode skips this prompt.
                if (txtCode.Text != PreviousCode && PreviousCode != "")
                {
                    // Answering Yes clears isEdit, so the record is treated as a new product, and
                    // returns true at once. On that path the name, default unit, group, unit,
                    // barcode, brand, tax and category checks further down are not run. Answering
                    // No falls through to the unit-history check.
                    if (ZenbeVia.General.ShowMessageBox("Changing Product Code will cause to enter new Product, Confirm to Change?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                    {
                        isEdit = false;
                        return true;
                    }

                }
                try
                {
                    // Asks whether the product's batch has transactions in units other than the
                    // ten now selected. Each returned row blocks the change.
                    DataSet ds = objUnits.IsOtherUnitExistsInPrevTransaction(obj.ProductBatchID, Unit1, Unit2, Unit3, Unit4, Unit5, Unit6, Unit7, Unit8, Unit9, Unit10);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        string bills = "";
                        // The seriesid of every returned row is appended with a trailing comma.
                        // For example, rows S1 and S2 build "S1,S2," which then leads the message
                        // text.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            bills = bills + ds.Tables[0].Rows[i]["seriesid"].ToString() + ",";
                        }
                        ZenbeVia.General.ShowMessageBox(bills + " were already exists. Cannot change or remove other units.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                catch (Exception)
                {

                }

            }
            else
            {
                // For a new product, a SelectedIndex above -1 means the typed name matches an
                // existing entry in the name list. The warning only appears when the
                // duplication-message box is ticked, and answering No cancels the save.
                if (cbItemName.SelectedIndex > -1 && chkProductDuplicationMsg.Checked)
                {
                    if (ZenbeVia.General.ShowMessageBox("Product with this name already exists. Do you want to continue saving?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            // An empty name stops the save and returns the cursor to the name box.
            if (cbItemName.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please enter Product name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbItemName.Select();
                return false;
            }

            // A default sales unit is optional. When one is chosen, its value must match the
            // SelectedValue of one of cbUnit1 to cbUnit10 that has a selection. The empty branches
            // mean a match was found, and only the final else rejects.
            if (cbDefSalesUnit.SelectedIndex != -1)
            {

                // Values are compared as strings, so each candidate unit combo must have a
                // selection; the SelectedIndex test skips any that do not.
                if (cbUnit1.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString())
                {
                }
                else if (cbUnit2.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString())
                {
                }
                else if (cbUnit3.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString())
                {
                }
                else if (cbUnit4.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString())
                {
                }
                else if (cbUnit5.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString())
                {
                }
                else if (cbUnit6.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString())
                {
                }
                else if (cbUnit7.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString())
                {
                }
                else if (cbUnit8.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString())
                {
                }
                else if (cbUnit9.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString())
                {
                }
                else if (cbUnit10.SelectedIndex > -1 && cbDefSalesUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString())
                {
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Default sales unit must be selected from unit combo values.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Applies the same rule as for the sales unit: a chosen default purchase unit must
            // equal the value of one of the selected unit combos cbUnit1 to cbUnit10.
            if (cbDefPurchaseUnit.SelectedIndex != -1)
            {
                if (cbUnit1.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString())
                {
                }
                else if (cbUnit2.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString())
                {
                }
                else if (cbUnit3.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString())
                {
                }
                else if (cbUnit4.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString())
                {
                }
                else if (cbUnit5.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString())
                {
                }
                else if (cbUnit6.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString())
                {
                }
                else if (cbUnit7.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString())
                {
                }
                else if (cbUnit8.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString())
                {
                }
                else if (cbUnit9.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString())
                {
                }
                else if (cbUnit10.SelectedIndex > -1 && cbDefPurchaseUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString())
                {
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Default purchase unit must be selected from unit combo values.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // Applies the same rule to the default report unit. All three default-unit checks run
            // in turn, so the sales unit is reported first when several are wrong.
            if (cbDefReportUnit.SelectedIndex != -1)
            {
                if (cbUnit1.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit1.SelectedValue.ToString())
                {
                }
                else if (cbUnit2.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit2.SelectedValue.ToString())
                {
                }
                else if (cbUnit3.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit3.SelectedValue.ToString())
                {
                }
                else if (cbUnit4.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit4.SelectedValue.ToString())
                {
                }
                else if (cbUnit5.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit5.SelectedValue.ToString())
                {
                }
                else if (cbUnit6.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit6.SelectedValue.ToString())
                {
                }
                else if (cbUnit7.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit7.SelectedValue.ToString())
                {
                }
                else if (cbUnit8.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit8.SelectedValue.ToString())
                {
                }
                else if (cbUnit9.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit9.SelectedValue.ToString())
                {
                }
                else if (cbUnit10.SelectedIndex > -1 && cbDefReportUnit.SelectedValue.ToString() == cbUnit10.SelectedValue.ToString())
                {
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Default report unit must be selected from unit combo values.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // The group, unit, barcode, brand, tax and category checks form one else-if chain, so
            // at most one of them is reported per call.
            if (cbItemGroup.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please enter Product group", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbItemName.Select();
                return false;
            }
            else if (cbUnit.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please select unit", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbItemName.Select();
                return false;
            }
            else if ((txtManualBarcode.Text + txtBarcode2.Text + txtBarCode3.Text + txtBarCode4.Text + txtBarCode5.Text + txtBarCode6.Text + txtBarCode7.Text + txtBarCode8.Text + txtBarCode9.Text + txtBarCode10.Text).Trim().Length > 3 && !ValidateDuplicatebarcode())
            {
                return false;
            }
            else if (cbBrands.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select a Brand", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // The batch panel is made visible before focusing, so the brand combo can take
                // focus.
                pnlBatch.Visible = true;
                cbBrands.Focus();
                return false;
            }
            else if (cbTaxCategory.SelectedIndex < 0)
            {
                // If the tax combo is hidden, it cannot be focused, so the message tells the user
                // to click edit first instead.
                if (cbTaxCategory.Visible == true)
                {
                    ZenbeVia.General.ShowMessageBox("Please select tax category", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbTaxCategory.Focus();
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please click edit and select tax category", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                return false;
            }
            else if (cbCategory.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select product category", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // The batch panel is shown so that the category combo inside it can take focus.
                pnlBatch.Visible = true;
                cbCategory.Focus();
                return false;
            }
            // This is reached only when every check passes, or when the user has already confirmed
            // a save for an existing name.
            return true;
        }
    }
}
