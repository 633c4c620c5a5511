/*
 * Copies the item form's batch controls into the shared obj and checks the form's ten barcode
 * boxes for repeats before saving. SetProductBatchValues reads text boxes, combos, date pickers
 * and InventorySettings. Any field it does not take from the form gets a fixed default: 0, 1, an
 * empty string, or obj.BasicUnitID. ValidateDuplicatebarcode first compares the boxes with each
 * other, then asks IxdeNex.Masters.Products about each one along with obj.ProductBatchID. It stops
 * at the first problem, shows a message box and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills obj from the form without validating anything first. A SelectedValue or barcode
        /// text that is not a number makes the Convert calls throw FormatException. Values read
        /// back from obj, namely BasicUnitID, ProductID and ProductName, are used as they stand, so
        /// they must already be set when this runs.
        /// </summary>
        private void SetProductBatchValues()
        {
            // Only an existing item keeps the number shown in txtAutoBarcode; a new item always
            // sends 0.
            if (isEdit)
            {
                // Prefixing "0" turns an empty box into "0", which gives 0, and leaves a number
                // unchanged: "125" becomes "0125", which parses to 125.
                obj.AutoBarcode =
                    Convert.ToInt64("0" + txtAutoBarcode.Text);
            }
            else
            {
                obj.AutoBarcode = 0;
            }
            obj.MannualBarcode = txtManualBarcode.Text;
            obj.Specification = txtSpecification.Text;

            // With warehouses switched off, every batch goes to warehouse 1. When they are on, a
            // null SelectedValue concatenates to "0", so no selection gives 0 rather than
            // throwing.
            if (InventorySettings.MaintainWarehouse)
                obj.WarehouseID = Convert.ToInt64("0" + this.cbWarehouseCombo.SelectedValue);
            else
                obj.WarehouseID = 1;
            // No control on this form picks a shelf, so it is fixed at 1.
            obj.ShelfID = 1;

            // Taking .Date drops the time part of both pickers, so only the chosen day is stored.
            obj.MfgDate = dtpMnfDate.Value.Date;
            obj.ExpiryDate = dtpExpDate.Value.Date;
            obj.BatchNo = txtBatch.Text;

            // Brand falls back to 1 only when the combo has no items at all. If it has items but
            // nothing is selected, the "0" prefix yields 0 instead.
            if (cbBrands.Items.Count > 0)
                obj.BrandID = Convert.ToInt64("0" + cbBrands.SelectedValue);
            else
                obj.BrandID = 1;

            obj.MRP = General.Val(txtMrp.Text);

            // UPC code, model number and packing have no controls here. Packing is one of the
            // basic unit, whatever obj.BasicUnitID holds at this point.
            obj.UPCCode = "";
            obj.ModelNumber = "";
            obj.Packing = 1;
            obj.PackingUnitID = obj.BasicUnitID;

            // Each default unit takes its combo's value when an entry is selected and otherwise
            // falls back to the basic unit, so none of these IDs is left unset. No "0" prefix is
            // used here; Convert.ToInt64 on a null object returns 0.
            if (cbDefPurchaseUnit.SelectedIndex > -1)
            {
                obj.DefPurchaseUnitID = Convert.ToInt64(cbDefPurchaseUnit.SelectedValue);
            }
            else
            {
                obj.DefPurchaseUnitID = obj.BasicUnitID;
            }

            if (cbDefSalesUnit.SelectedIndex > -1)
            {
                obj.DefSalesUnitID = Convert.ToInt64(cbDefSalesUnit.SelectedValue);
            }
            else
            {
                obj.DefSalesUnitID = obj.BasicUnitID;
            }

            if (cbDefReportUnit.SelectedIndex > -1)
            {
                obj.DefReportUnitID = Convert.ToInt64(cbDefReportUnit.SelectedValue);
            }
            else
            {
                obj.DefReportUnitID = obj.BasicUnitID;
            }

            // Location stores the combo's displayed text, not its value, and only when a list
            // entry is selected. Text typed without a selection is saved as an empty string.
            if (cbLocation.SelectedIndex > -1)
            {
                obj.Location = cbLocation.Text;
            }
            else
            {
                obj.Location = "";
            }

            // Copied from the form's own PrevBasicUnitID field rather than from a control.
            obj.PrevBasicUnitID = PrevBasicUnitID;

            // Every call resets the online status to modGlobal.OnlineStatus_Initial, for new and
            // edited items alike.
            obj.OnlineStatus = modGlobal.OnlineStatus_Initial;
            obj.IsActive = chkIsActive.Checked;

            // Opening stock is always zero, and the opening date is General.SoftwareDate, not
            // either of the picker dates above.
            obj.OpeningStockNOs = 0;
            obj.OpeningDate = General.SoftwareDate.Date;
            obj.WarrantyPeriod = "";
            obj.PartNumber = "";

            // The batch points at its own product: RefItemID and RefItemName copy obj.ProductID
            // and obj.ProductName, so those must be filled first. Landing cost, stock in and
            // margin start at zero.
            obj.RefItemID = obj.ProductID;
            obj.RefItemName = obj.ProductName;
            obj.LandingCost = 0;
            obj.StockInNOs = 0;
            obj.MargingPerc = 0;

            obj.BaseUnitRemarks = txtUnitRemarks1.Text;

            obj.MinSalePrice = General.Val(txtMinSalesPrice.Text);

            // Convert.ToInt32 of a null SelectedValue is 0, so an empty second-unit combo takes
            // the else branch and clears all six Unit2 fields. Selecting a unit with ID 4 stores
            // Unit2ID 4 and reads quantity, barcode and price from their boxes.
            if (Convert.ToInt32(cbUnit2.SelectedValue) > 0)
            {
                obj.Unit2ID = Convert.ToInt32(cbUnit2.SelectedValue);
                obj.Unit2Qty = General.Val(txtUnit2.Text);
                obj.Unit2Barcode = txtBarcode2.Text;
                obj.Unit2SalesPrice = General.Val(txtPrice2.Text);
                // Unit2MRP and Unit2MinSalesRate are zero in both branches; only ID, quantity,
                // barcode and price come from the form.
                obj.Unit2MRP = 0;
                obj.Unit2MinSalesRate = 0;
            }
            else
            {
                obj.Unit2ID = 0;
                obj.Unit2Qty = 0;
                obj.Unit2Barcode = "";
                obj.Unit2SalesPrice = 0;
                obj.Unit2MRP = 0;
                obj.Unit2MinSalesRate = 0;
            }
            // Third unit follows the same rule, reading cbUnit3, txtUnit3, txtBarCode3 and
            // txtPrice3. Any value not above 0 clears every Unit3 field.
            if (Convert.ToInt32(cbUnit3.SelectedValue) > 0)
            {
                obj.Unit3ID = Convert.ToInt32(cbUnit3.SelectedValue);
                obj.Unit3Qty = General.Val(txtUnit3.Text);
                obj.Unit3Barcode = txtBarCode3.Text;
                obj.Unit3SalesPrice = General.Val(txtPrice3.Text);
                obj.Unit3MRP = 0;
                obj.Unit3MinSalesRate = 0;
            }
            else
            {
                obj.Unit3ID = 0;
                obj.Unit3Qty = 0;
                obj.Unit3Barcode = "";
                obj.Unit3SalesPrice = 0;
                obj.Unit3MRP = 0;
                obj.Unit3MinSalesRate = 0;
            }
        }

        /// <summary>
        /// Returns true when the ten barcode boxes hold no repeats among themselves and the product
        /// lookup reports none of them. On the first problem it shows a message box and returns
        /// false, so later boxes are never looked at.
        /// </summary>
        bool ValidateDuplicatebarcode()
        {
            // ValidateStatus is never reassigned, so reaching the end of the method always returns
            // true.
            bool ValidateStatus = true;
            // This gate measures all ten texts joined together and trimmed only at the ends.
            // Manual "12" with the rest empty gives length 2, so both checks are skipped and the
            // method returns true. Any total over three characters runs them, even when it is
            // spread across several boxes.
            if ((txtManualBarcode.Text + txtBarcode2.Text + txtBarCode3.Text + txtBarCode4.Text +
                txtBarCode5.Text + txtBarCode6.Text + txtBarCode7.Text + txtBarCode8.Text + txtBarCode9.Text + txtBarCode10.Text).Trim().Length > 3)
            {
                // The in-form check takes the boxes in order, manual first. Each trimmed,
                // non-empty value is compared with those already listed. List.Contains uses
                // ordinal, case-sensitive equality, so "ab1" and "AB1" do not count as a repeat.
                List<string> duplicatebarcodelist = new List<string>();
                // The manual barcode comes first, so there is nothing yet to compare it with; it
                // is only added. Blank boxes are skipped everywhere, so several empty boxes never
                // count as duplicates.
                if (txtManualBarcode.Text.Trim() != "")
                    duplicatebarcodelist.Add(txtManualBarcode.Text.Trim());

                if (txtBarcode2.Text.Trim() != "")
                {
                    // Example: manual "1001" and box 3 "1001" pass box 2 but fail here at box 3's
                    // check, since "1001" is already in the list.
                    if (duplicatebarcodelist.Contains(txtBarcode2.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarcode2.Text.Trim());
                }

                if (txtBarCode3.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode3.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode3.Text.Trim());
                }

                if (txtBarCode4.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode4.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode4.Text.Trim());
                }

                if (txtBarCode5.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode5.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode5.Text.Trim());
                }

                if (txtBarCode6.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode6.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode6.Text.Trim());
                }

                if (txtBarCode7.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode7.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode7.Text.Trim());
                }

                if (txtBarCode8.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode8.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode8.Text.Trim());
                }

                if (txtBarCode9.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode9.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode9.Text.Trim());
                }

                if (txtBarCode10.Text.Trim() != "")
                {
                    if (duplicatebarcodelist.Contains(txtBarCode10.Text.Trim()))
                    {
                        ZenbeVia.General.ShowMessageBox("Barcodes are Duplicate With in PackUnit", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    duplicatebarcodelist.Add(txtBarCode10.Text.Trim());
                }

                // The database check runs only after every in-form comparison has passed. Each box
                // is queried in the same order as above, together with obj.ProductBatchID. The
                // raw, untrimmed text is sent, and empty boxes are queried as well.
                IxdeNex.Masters.Products Items = new IxdeNex.Masters.Products();
                DataSet ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtManualBarcode.Text);

                // A hit is any row in the first returned table, and the message names the BatchNo
                // and ProductName from its first row. A result with no tables or no rows counts as
                // free.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Second box uses the same query and message; the first box with a match ends the
                // method, so later boxes are not queried.
                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarcode2.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode3.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Boxes four through ten are checked by the database here, even though
                // SetProductBatchValues copies only the manual, second and third barcodes into
                // obj.
                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode4.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode5.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode6.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode7.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode8.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode9.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // Tenth and final box; if it finds no row as well, control falls through to return
                // ValidateStatus.
                ds = Items.CheckDuplicateBarcodeExistsForProducts(obj.ProductBatchID, txtBarCode10.Text);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ZenbeVia.General.ShowMessageBox("Batch No " + ds.Tables[0].Rows[0]["BatchNo"]
                            + " Exists for " + ds.Tables[0].Rows[0]["ProductName"] + " Under Barcode No!",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return ValidateStatus;
        }
    }
}
