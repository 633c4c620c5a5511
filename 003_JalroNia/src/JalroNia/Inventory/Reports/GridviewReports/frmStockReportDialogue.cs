/*
 * Collects stock report filters from the user and passes them to one of two stock report forms. A
 * caller may preset the public ID and text fields before showing the dialog; the Load handler
 * turns each preset into a selected combo and a ticked checkbox. A Standard Format checkbox
 * chooses which report form btnShow_Click opens. Its state is kept between runs as the first line
 * of a file named CommonSettings.cs in the process's working directory. The dialog closes itself
 * once the report form is shown.
 */
using System;
using ZenbeVia;
using JalroNia.Inventory.Reports.GridviewReports;
using System.IO;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmStockReportDialogue : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Filters a caller can preset before the form loads. An ID of -1 means "no filter", and
        /// Load leaves that control untouched and unticked.
        /// </summary>
        public long ProductGroupID, ProductID, BrandID, ProductCategoryID, WarehouseID, SupplierID, GroupCategoryID, SectionID;
        /// <summary>
        /// Text presets. An empty PCode or Location means no filter. ValuationMethod must match a
        /// value in cbStockValueMethod, and StockLevel uses the same short codes that btnShow_Click
        /// sends.
        /// </summary>
        public string PCode, ValuationMethod, Location, StockLevel, ReportType;

        //********* Form Constructor
        public frmStockReportDialogue()
        {
            //set default values to avoid garbege values
            ProductGroupID = -1; ProductID = -1; BrandID = -1; ProductCategoryID = -1; WarehouseID = -1; SupplierID = -1; GroupCategoryID = -1; SectionID = -1;
            // These defaults match the dialog's own defaults: FIFO valuation and "Y", which is the
            // code rbAllStock produces, and rbAllStock is checked in the designer.
            PCode = ""; ValuationMethod = "FIFO"; Location = ""; StockLevel = "Y"; ReportType = "Details";
            InitializeComponent();
            dtpAsOnDate.Value = ZenbeVia.General.SoftwareDate;
            // The date never starts before today. A software date of yesterday becomes today,
            // while a software date of tomorrow is kept.
            if (ZenbeVia.General.SoftwareDate < System.DateTime.Today) dtpAsOnDate.Value = System.DateTime.Today;
            //set batchwise default
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria == "FIFO") chkBatchWise.Checked = true;
            //fix warehouse
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                // Any failure while selecting the preset warehouse is swallowed, and the warehouse
                // filter stays editable in that case.
                try
                {
                    cbWareHouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehose.Checked = true;
                    // Locks the warehouse filter so the user cannot widen the report beyond the
                    // preset warehouse.
                    chkWarehose.Enabled = cbWareHouse.Enabled = false;
                }
                catch (Exception) { }
            }
        }
        //********* Form Load event
        private void frmStockReportDialogue_Load(object sender, EventArgs e)
        {
            // Both lists are refreshed before the presets below set SelectedValue on them, so each
            // preset has items to match.
            cbSupplier.refreshAccountLedgers();
            cbProduct.RefreshProducts();
            if (this.ProductGroupID != -1)
            {
                cbProductGroup.SelectedValue = this.ProductGroupID;
                chkProductGroup.Checked = true;
            }
            if (this.ProductID != -1)
            {
                cbProduct.SelectedValue = this.ProductID;
                chkProduct.Checked = true;
            }
            if (this.BrandID != -1)
            {
                cbBrand.SelectedValue = this.BrandID;
                chkBrand.Checked = true;
            }
            // PCode is set through Text rather than SelectedValue, so the product code is matched
            // by its visible text.
            if (PCode != "")
            {
                cbProductCode.Text = this.PCode;
                chkProductCode.Checked = true;
            }
            if (this.ProductCategoryID != -1)
            {
                cbProductCategory.SelectedValue = this.ProductCategoryID;
                chkProductCategory.Checked = true;
            }
            // The warehouse list is refreshed here, after the constructor already selected the
            // preset warehouse. The preset is therefore selected again on the next line. After
            // that, a caller-supplied WarehouseID overrides it even though the combo may be
            // disabled.
            cbWareHouse.RefreshWarehouse(true);
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0) cbWareHouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
            if (this.WarehouseID != -1)
            {
                cbWareHouse.SelectedValue = this.WarehouseID;
                chkWarehose.Checked = true;
            }
            if (SupplierID != -1)
            {
                cbSupplier.SelectedValue = SupplierID;
                ckbSupplier.Checked = true;
            }
            if (this.GroupCategoryID != -1)
            {
                this.cbGroupCategory.SelectedValue = this.GroupCategoryID;
                this.chkGroupCategory.Checked = true;
            }
            if (this.SectionID != -1)
            {
                this.cbSections.SelectedValue = this.SectionID;
                this.chkSection.Checked = true;
            }
            if (this.Location != "")
            {
                this.chkLocation.Checked = true;
                // Location, like PCode, is applied as free text rather than through SelectedValue.
                this.cbLocation.Text = this.Location;
            }
            cbStockValueMethod.SelectedValue = this.ValuationMethod;

            // Runs last, so the saved Standard Format choice overrides the designer default.
            // Setting Checked here raises chkStdFormat_CheckedChanged when the value changes,
            // which writes the same value back to the file.
            ShowStockReportStandardFormat();
        }

        private void chkStdFormat_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file with a single line, "True" or "False", which
                // ShowStockReportStandardFormat reads back on the next load. Any I/O error is
                // ignored, and the choice is then not kept.
                StreamWriter streamWriter = new StreamWriter("CommonSettings.cs");
                streamWriter.WriteLine(chkStdFormat.Checked.ToString());
                streamWriter.Close();
            }
            catch (Exception ex)
            { }
        }

        private void ShowStockReportStandardFormat()
        {
            try
            {
                string fileData = null;
                StreamReader streamReader = new StreamReader("CommonSettings.cs");
                // Only the first line is read. Convert.ToBoolean accepts "True" or "False" in any
                // case and returns false for null, which is what an empty file gives. Any other
                // text throws, the exception is caught, and the checkbox keeps its current state.
                fileData = streamReader.ReadLine();
                streamReader.Close();
                this.chkStdFormat.Checked = Convert.ToBoolean(fileData);
            }
            catch (Exception ex)
            { }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The two branches fill the same filter properties in the same way. Any change to the
            // mapping must be made in both branches.
            if (chkStdFormat.Checked == false)
            {
                JalroNia.Inventory.Reports.GridviewReports.frmStockReports frm = new JalroNia.Inventory.Reports.GridviewReports.frmStockReports();
                frm.IsBatchwiseStockreport = chkBatchWise.Checked;
                // Every ID starts at -1 so that unticked filters reach the report as "no filter".
                // A ticked filter with no selection converts a null SelectedValue to 0, not to -1.
                frm.ProductGroupID = frm.ProductID = frm.BrandID = frm.ProductCategoryID = frm.WarehouseID = frm.SupplierID = frm.GroupCategoryID = frm.SectionID = -1;
                frm.ReportType = this.ReportType;
                if (chkProductGroup.Checked)
                {
                    frm.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    frm.ProductGroup = cbProductGroup.Text;
                }

                if (chkProduct.Checked)
                {
                    frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    frm.Product = cbProduct.Text;
                }
                if (chkBrand.Checked)
                {
                    frm.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frm.Brand = cbBrand.Text;
                }
                // Location is set explicitly to "" when unticked. ProductCode and Barcode are only
                // assigned when ticked and otherwise keep the report form's own initial values.
                if (chkLocation.Checked)
                {
                    frm.Location = cbLocation.Text;
                }
                else
                    frm.Location = "";
                if (chkProductCategory.Checked)
                {
                    frm.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                    frm.Category = cbProductCategory.Text;
                }
                if (chkWarehose.Checked)
                {
                    frm.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
                    frm.Warehouse = cbWareHouse.Text;
                }
                if (chkProductCode.Checked)
                {
                    frm.ProductCode = cbProductCode.Text;
                }
                if (chkBarcode.Checked)
                {
                    frm.Barcode = txtBarcode.Text;
                }
                if (ckbSupplier.Checked)
                {
                    frm.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                    frm.Supplier = cbSupplier.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    frm.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    frm.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    frm.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    frm.Section = cbSections.Text;
                }
                // Assumes a valuation method is selected. Load selects one from ValuationMethod,
                // and a null SelectedValue would throw here.
                frm.ValuationMethod = cbStockValueMethod.SelectedValue.ToString();
                frm.ValuationMethodName = cbStockValueMethod.Text;
                // Maps the checked radio button to the stock level code the report form reads. The
                // buttons share panel1, so only one is checked, and the chain stops at the first
                // match.
                if (rbAllStock.Checked)
                {
                    frm.StockLevel = "Y";
                }
                else if (rbNegativeStock.Checked)
                {
                    frm.StockLevel = "*";
                }
                else if (rbPositiveStock.Checked)
                {
                    frm.StockLevel = "**";
                }
                else if (rbZeroStock.Checked)
                {
                    frm.StockLevel = "*0";
                }
                else if (rbAboveMaxStock.Checked)
                {
                    frm.StockLevel = "KG";
                }
                else if (this.rbBelowMinStock.Checked)
                {
                    frm.StockLevel = "LA";
                }
                else if (rbBelowReorderlevel.Checked)
                {
                    frm.StockLevel = "LO";
                }
                // Only the date part is passed, so the time of day held by the picker does not
                // affect the report.
                frm.AsonDate = dtpAsOnDate.Value.Date;
                frm.Show();
                // Closes the dialog after the grid report is shown. The report form stays open on
                // its own.
                Close();
            }
            else
            {
                JalroNia.Inventory.Reports.DevExpressReports.frmStockReports frm = new JalroNia.Inventory.Reports.DevExpressReports.frmStockReports();
                frm.IsBatchwiseStockreport = chkBatchWise.Checked;
                frm.ProductGroupID = frm.ProductID = frm.BrandID = frm.ProductCategoryID = frm.WarehouseID = frm.SupplierID = frm.GroupCategoryID = frm.SectionID = -1;
                frm.ReportType = this.ReportType;
                if (chkProductGroup.Checked)
                {
                    frm.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    frm.ProductGroup = cbProductGroup.Text;
                }

                if (chkProduct.Checked)
                {
                    frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    frm.Product = cbProduct.Text;
                }
                if (chkBrand.Checked)
                {
                    frm.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frm.Brand = cbBrand.Text;
                }
                if (chkLocation.Checked)
                {
                    frm.Location = cbLocation.Text;
                }
                else
                    frm.Location = "";
                if (chkProductCategory.Checked)
                {
                    frm.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                    frm.Category = cbProductCategory.Text;
                }
                if (chkWarehose.Checked)
                {
                    frm.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
                    frm.Warehouse = cbWareHouse.Text;
                }
                if (chkProductCode.Checked)
                {
                    frm.ProductCode = cbProductCode.Text;
                }
                if (chkBarcode.Checked)
                {
                    frm.Barcode = txtBarcode.Text;
                }
                if (ckbSupplier.Checked)
                {
                    frm.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                    frm.Supplier = cbSupplier.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    frm.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    frm.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    frm.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    frm.Section = cbSections.Text;
                }
                frm.ValuationMethod = cbStockValueMethod.SelectedValue.ToString();
                frm.ValuationMethodName = cbStockValueMethod.Text;
                if (rbAllStock.Checked)
                {
                    frm.StockLevel = "Y";
                }
                else if (rbNegativeStock.Checked)
                {
                    frm.StockLevel = "*";
                }
                else if (rbPositiveStock.Checked)
                {
                    frm.StockLevel = "**";
                }
                else if (rbZeroStock.Checked)
                {
                    frm.StockLevel = "*0";
                }
                else if (rbAboveMaxStock.Checked)
                {
                    frm.StockLevel = "KG";
                }
                else if (this.rbBelowMinStock.Checked)
                {
                    frm.StockLevel = "LA";
                }
                else if (rbBelowReorderlevel.Checked)
                {
                    frm.StockLevel = "LO";
                }
                frm.AsonDate = dtpAsOnDate.Value.Date;
                // The standard-format report is built before it is attached to the main MDI form,
                // shown and maximized.
                frm.ShowReport();
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                Close();
            }

         }

        //********* Form Close event
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Dispose runs the designer's Dispose override, which releases the components
            // container along with the form.
            this.Dispose();
            this.Close();
        }

    }//Class Ends
}//Namespace Ends
