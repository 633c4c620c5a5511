/*
 * Imports products, parties or employees from a chosen Excel workbook into the application's
 * masters through Excel interop. The user picks a file with btnbrowse_Click and a target with the
 * check boxes, of which at most one stays checked. btnimport_Click then runs one of three import
 * methods. Each one reads a sheet with a fixed name into a DataTable, taking column names from the
 * first sheet row, and then walks the data rows by column position. For each row, text values go
 * into shared string fields such as ProductGroupName or LedgerName, and the Check* helpers read
 * those fields to look up an id by stored procedure or to create the missing master, so each field
 * must be set before its helper is called.
 */
namespace JalroNia.General
{
    using General = ZenbeVia.General;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZenbeVia;
    using IxdeNex.Masters;
    using CydaVo.Masters;
    using CydaVo.Transactions;
    using ZenbeVia.Windows.Forms;
    using System.ComponentModel;
    using Microsoft.Office.Interop.Excel;
    using System.Data;
    public class ImportExcel : ZenbeVia.Windows.Forms.Form
    {

        #region "Products Import Variable Declaration"
        /// <summary>
        /// Per-row values copied out of the sheet before a Check* helper runs. Apart from
        /// CheckUnitByName, the helpers take no arguments and read these fields instead, so a value
        /// set for one row stays until a later row overwrites it. ProdID holds the id
        /// CheckProductCode returned for the current product row, which is 0 when the code is
        /// unknown.
        /// </summary>
        Int64 ProdID = 0;
        string ProductGroupName = "";
        string ProductCode = "";
        string ProductCategoryName = "";
        string BasicUnit = "";
        string DesignationName = "";
        string WarehouseName = "";
        string Shelf = "";
        string Brand = "";
        string TaxPercentage = "";
        string LedgerName = "";
        string PriceCategoryName = "";
        string FormType = "";
        string PartyCategoryName = "";
        string AccLedgerName = "";
        string LedgerCode = "";
        string PartyType = "";
        string SalesRoute = "";
        string Unit2 = "";
        string Unit3 = "";
        #endregion

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtFilePath;
        private ZenbeVia.Windows.Forms.Button btnbrowse;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Button btnimport;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployees;
        private ZenbeVia.Windows.Forms.CheckBox chkParties;
        private ZenbeVia.Windows.Forms.CloseButton btnclose;
        private ZenbeVia.Windows.Forms.Label lblInsert;
        /// <summary>
        /// Shared by all three imports. Each import sets Minimum to 1, Maximum to the data row
        /// count and Step to 1, then calls PerformStep for each processed row. The bar starts
        /// hidden, and btnimport_Click shows it.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;

        #region "Excel Col's List"
        /// <summary>
        /// Zero-based column positions in the ImportProducts sheet, used as DataTable column
        /// indexes through Convert.ToInt32. The sheet's columns must appear in exactly this order,
        /// whatever their headers say. A sheet with fewer than 27 columns makes the first
        /// out-of-range read throw, which lands in the import's catch. SI_Col is not read by the
        /// import.
        /// </summary>
        private enum ProductsExcelCols
        {
            SI_Col = 0,
            PCode_Col = 1,
            AutoBarcode_Col = 2,
            MBarcode_Col = 3,
            PName_Col = 4,
            GroupName_Col = 5,
            PCategory_Col = 6,
            Unit_Col = 7,
            TaxCategory_Col = 8,
            Brand_Col = 9,
            SPrice_Col = 10,
            PPrice_Col = 11,
            MRP_Col = 12,
            Stock_Col = 13,
            StockNOs_Col = 14,
            Batch_Col = 15,
            ExpDate_Col = 16,
            Specification_Col = 17,
            AliasName_Col = 18,
            secondLangName_Col = 19,
            BatchCriteria_Col = 20,
            Unit2_Col = 21,
            Unit2ConvValue_Col = 22,
            Unit2Price_Col = 23,
            Unit3_Col = 24,
            Unit3ConvValue_Col = 25,
            Unit3Price_Col = 26,

        }

        /// <summary>
        /// Zero-based column positions in the 'Parties excel' sheet, read the same way as the
        /// product columns. OpBalance, DrCr and OBDate drive the optional opening-balance voucher
        /// written after a new party is saved. SI_Col, at position 0, is not read.
        /// </summary>
        private enum PartiesExcelCols
        {
            SI_Col = 0,
            Code_Col = 1,
            PartyType_Col = 2,
            PartyName_Col = 3,
            DisplayName_Col = 4,
            Address1_Col = 5,
            Address2_Col = 6,
            Address3_Col = 7,
            Address4_Col = 8,
            OfficePhone_Col = 9,
            MobilePhone_Col = 10,
            FaxNumber_Col = 11,
            Email_Col = 12,
            BillwiseBillApplicable_Col = 13,
            CreditDays_Col = 14,
            CreditAmount_Col = 15,
            PriceCategoryName_Col = 16,
            FormType_Col = 17,
            PartyCategoryName_Col = 18,
            TaxNumber_Col = 19,
            CSTNumber_Col = 20,
            Route_Col = 21,
            OpBalance = 22,
            DrCr = 23,
            OBDate = 24,

        }
        #endregion


        public ImportExcel()
        {
            // Builds the controls and wires every event handler. The per-row fields keep their
            // declared defaults until an import sets them.
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user choose the workbook. The dialog opens in the folder of the running
        /// executable and offers .xlsx files first, then .xls. Only an OK result updates
        /// txtFilePath, which is the path every import opens.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            file.Filter = "Excel2010Files|*.xlsx|ExcelFiles|*.xls";
            if (file.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = file.FileName;
            }
        }

        /// <summary>
        /// Reads the ImportProducts sheet. Inside one database transaction, it creates a product
        /// through SaveProducts for each code not yet known, or saves a batch through SaveBatch
        /// against the existing product. Rows with an empty product code are skipped. After the
        /// loop, the Save value left by the last saved row decides between committing, after
        /// UpdateImportMultiUnitAndPrice, and rolling back. Any exception shows the row it reached.
        /// </summary>
        private void ExcelImportProducts()
        {
            // Save keeps the result of the most recent SaveProducts or SaveBatch call and stays 0
            // when no row reached a save. RowNo is the zero-based DataTable index of the row being
            // processed and is used only in the messages.
            long Save = 0;
            int RowNo = 0;
            // Created before the try so the catch can still call Workbooks.Close on this instance.
            Microsoft.Office.Interop.Excel._Application oExcel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                object[,] values;
                Workbook oBook;
                Worksheet oSheet;
                Range oRange;
                oBook = oExcel.Workbooks.Open(txtFilePath.Text);
                // The sheet must be named exactly ImportProducts. A missing sheet throws here, and
                // the exception is handled by the catch at the end of the method.
                oSheet = (Worksheet)oBook.Sheets["ImportProducts"];
                oRange = oSheet.UsedRange;
                // Value2 returns a multi-cell range as a two-dimensional array indexed from 1 in
                // both dimensions, which is why the loops below run from 1 up to each length. Date
                // cells arrive as serial numbers rather than DateTime values.
                values = (object[,])oRange.Value2;
                // When the used range is a single cell, Value2 returns that value rather than an
                // array, so the cast above throws before these lengths are read.
                int rows = values.GetLength(0);
                int cols = values.GetLength(1);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rows > 0)
                {
                    if (cols > 0)
                    {
                        for (int j = 1; j <= cols; j++)
                        {
                            // Sheet row 1 supplies the DataTable column names, each header cell
                            // cast to string. Later reads use positions, so header text matters
                            // only in that it must be present and unique within the row.
                            dt.Columns.Add(new DataColumn((string)values[1, j]));
                        }
                        // Data starts at sheet row 2. With a used range of 5 rows, i runs from 2
                        // to 5 and the table gets 4 rows indexed 0 to 3, so DataTable index n is
                        // sheet row n + 2.
                        for (int i = 2; i <= rows; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 1; j <= cols; j++)
                            {
                                // Cells are stored under their header name as raw Value2 objects.
                                // Later reads call ToString on them and compare the text with an
                                // empty string to spot blank cells.
                                dr[(string)values[1, j]] = values[i, j];
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
                // The workbook is closed and Excel quit as soon as the data is copied, so the row
                // loop works only on the DataTable.
                if (oBook != null) oBook.Close(System.Type.Missing, System.Type.Missing, System.Type.Missing);
                if (oExcel != null) oExcel.Quit();
                // Progress runs from 1 to the number of data rows and moves one step per row that
                // has a product code.
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                // Opens the transaction that the CommitTrans or RollbackTrans after the loop, or
                // the RollbackTrans in the catch, ends.
                ZenbeVia.DB.BeginTrans();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Recorded before any conversion so both failure messages can say where the
                    // import stopped.
                    RowNo = i;
                    Products savPro = new Products();
                    // A product code is required. Rows whose code text is empty are passed over
                    // and leave Save, the progress bar and the shared fields unchanged.
                    savPro.ProductCode = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PCode_Col)]).ToString();
                    if (savPro.ProductCode == "")
                    {

                    }
                    else
                    {
                        ProductCode = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PCode_Col)]).ToString();
                        // CheckProductCode returns 0 when the code is not found in the current
                        // branch or the lookup throws. So 0 selects the new-product branch, and
                        // any other value selects the existing-product branch, which adds a batch.
                        ProdID = CheckProductCode();

                        if (ProdID == 0)
                        {
                            savPro.ProductName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PName_Col)]).ToString();

                            ProductGroupName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.GroupName_Col)]).ToString();
                            // Each lookup needs its shared field set on the line before. The
                            // helper finds the master by name or creates it, and returns 0 if the
                            // lookup or creation throws; that 0 is then stored as the id.
                            savPro.ProductGroupID = CheckProductGroupByName();

                            BasicUnit = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit_Col)]).ToString();
                            savPro.BasicUnitID = CheckUnitByName(BasicUnit);

                            TaxPercentage = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)]).ToString();
                            // The tax column holds a percentage, not a category name. Empty or
                            // non-numeric text makes CheckTaxCategoryByPercentage return 0.
                            savPro.TaxCategoryID = CheckTaxCategoryByPercentage();

                            ProductCategoryName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PCategory_Col)]).ToString();
                            savPro.ProductCategoryID = CheckProductCategoryByName();

                            savPro.SupplyMethod = "";
                            savPro.HSNCode = "";
                            savPro.CommodityCode = "";
                            savPro.IsActive = true;
                            savPro.ItemAliasCode = "";
                            // Alias and second-language name are copied only for new products. The
                            // existing-product branch sets both to empty strings.
                            savPro.ItemAlias = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.AliasName_Col)]).ToString() ?? "";
                            savPro.Remarks = "";
                            savPro.StockMin = 0;
                            savPro.StockMax = 0;
                            savPro.ReOrderLevel = 0;
                            savPro.ReOrderQty = 0;
                            savPro.ItemNameinSecondLanguage = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.secondLangName_Col)]).ToString() ?? "";
                            savPro.MargingPerc = 0;
                            savPro.CanSale = true;
                            savPro.CanPurchase = true;
                            savPro.CanManufacture = true;
                            savPro.ItemType = "Trading";
                            savPro.SupplierID = 1;
                            // BatchCriteria defaults to the inventory setting. The sheet value
                            // replaces it only when the cell text is non-empty, and any exception
                            // while reading that column is swallowed, so the default stays.
                            savPro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;
                            try
                            {
                                if (((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)]).ToString() ?? "") == "")
                                {
                                    savPro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;
                                }
                                else
                                {
                                    savPro.BatchCriteria = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.BatchCriteria_Col)]).ToString() ?? "";
                                }
                            }
                            catch (Exception) { }
                            savPro.ProductID = 0;
                            // Convert.ToInt64 needs whole-number text in the auto-barcode column.
                            // An empty cell or text such as 12.5 throws and ends the import in the
                            // catch.
                            savPro.AutoBarcode = Convert.ToInt64(dt.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                            savPro.MannualBarcode = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)]).ToString();

                            Brand = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Brand_Col)]).ToString();
                            savPro.BrandID = CheckBrandByName();

                            // Shelf and warehouse are fixed to id 1 rather than read from the
                            // sheet.
                            savPro.ShelfID = 1;

                            savPro.WarehouseID = 1;

                            // The manufacturing date is fixed. An empty expiry cell gives a
                            // far-future expiry; otherwise the cell text is parsed by
                            // Convert.ToDateTime under the current culture, so it must be date
                            // text that culture accepts.
                            savPro.MfgDate = Convert.ToDateTime("1900-01-01");
                            if ((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)]).ToString() == "")
                            {
                                savPro.ExpiryDate = Convert.ToDateTime("2999-12-31");
                            }
                            else
                            {
                                savPro.ExpiryDate = Convert.ToDateTime((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)]).ToString());
                            }
                            // Batch number is copied as text, so a numeric cell such as 1001
                            // becomes "1001".
                            savPro.BatchNo = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Batch_Col)]).ToString();
                            // Prefixing "0" lets an empty price cell parse as 0 and leaves a
                            // number unchanged: "" becomes "0", which is 0, and "12.5" becomes
                            // "012.5", which is 12.5. A negative price becomes text such as "0-3",
                            // which does not parse and throws.
                            savPro.StdPurchasePrice = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)]).ToString());
                            savPro.StdSalesPrice = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.SPrice_Col)]).ToString());
                            savPro.MRP = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.MRP_Col)]).ToString());
                            // The opening stock of a new product goes through General.Val, and the
                            // result is clamped at zero just before saving.
                            savPro.OpeningStock = General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)]).ToString());
                            savPro.ModelNumber = "";
                            savPro.Specification = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Specification_Col)]).ToString();
                            savPro.UPCCode = "";
                            savPro.Packing = 0;
                            savPro.PackingUnitID = 1;
                            // Sales, purchase and report units all default to the basic unit
                            // resolved above.
                            savPro.DefSalesUnitID = savPro.BasicUnitID;
                            savPro.DefPurchaseUnitID = savPro.BasicUnitID;
                            savPro.DefReportUnitID = savPro.BasicUnitID;
                            savPro.OnlineStatus = "";
                            savPro.StockInNOs = 0;
                            savPro.OpeningStockNOs = Convert.ToDouble("0.00" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)]).ToString());
                            savPro.OpeningDate = General.SoftwareDate;
                            savPro.WarrantyPeriod = "";
                            savPro.PartNumber = "";
                            savPro.RefItemID = 1;
                            savPro.RefItemName = "";
                            // A new product's landing cost starts equal to its standard purchase
                            // price; the existing-product branch sets it to 0.
                            savPro.LandingCost = savPro.StdPurchasePrice;
                            savPro.WarrantyPeriod = "";
                            savPro.PartNumber = "";
                            // The second and third units are optional. When the unit cell is blank
                            // after trimming, its id, quantity and price are not assigned and keep
                            // the Products object's defaults. Otherwise the unit is found or
                            // created by short name, and its conversion value and price are read
                            // from the next two columns.
                            Unit2 = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2_Col)]).ToString();
                            if (Unit2.Trim() != "")
                            {
                                savPro.Unit2ID = CheckUnitByName(Unit2);
                                savPro.Unit2Qty = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)]).ToString()));
                                savPro.Unit2SalesPrice = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)]).ToString()));
                            }
                            Unit3 = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3_Col)]).ToString();
                            if (Unit3.Trim() != "")
                            {
                                savPro.Unit3ID = CheckUnitByName(Unit3);
                                savPro.Unit3Qty = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)]).ToString()));
                                savPro.Unit3SalesPrice = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)]).ToString()));
                            }
                            // Negative opening stock is clamped to 0 before the save.
                            if (savPro.OpeningStock < 0)
                                savPro.OpeningStock = 0;
                            // SaveProducts stores the new product. Its return value overwrites
                            // Save, so only the latest saved row's result is tested after the
                            // loop.
                            Save = savPro.SaveProducts();
                        }
                        else
                        {
                            // An existing code means the row is saved as a batch against ProdID.
                            // This branch mirrors the new-product one, with these differences:
                            // alias and second-language name are blank, batch criteria comes only
                            // from the inventory setting, the expiry cell is trimmed before the
                            // blank test, stock NOs go through General.Val, and landing cost is 0.
                            savPro.ProductID = ProdID;
                            savPro.ProductName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PName_Col)]).ToString();

                            ProductGroupName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.GroupName_Col)]).ToString();
                            savPro.ProductGroupID = CheckProductGroupByName();

                            BasicUnit = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit_Col)]).ToString();
                            savPro.BasicUnitID = CheckUnitByName(BasicUnit);

                            TaxPercentage = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.TaxCategory_Col)]).ToString();
                            savPro.TaxCategoryID = CheckTaxCategoryByPercentage();

                            ProductCategoryName = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PCategory_Col)]).ToString();
                            savPro.ProductCategoryID = CheckProductCategoryByName();

                            savPro.SupplyMethod = "";
                            savPro.HSNCode = "";
                            savPro.CommodityCode = "";
                            savPro.IsActive = true;
                            savPro.ItemAliasCode = "";
                            savPro.ItemAlias = "";
                            savPro.Remarks = "";
                            savPro.StockMin = 0;
                            savPro.StockMax = 0;
                            savPro.ReOrderLevel = 0;
                            savPro.ReOrderQty = 0;
                            savPro.ItemNameinSecondLanguage = "";
                            savPro.MargingPerc = 0;
                            savPro.CanSale = true;
                            savPro.CanPurchase = true;
                            savPro.CanManufacture = true;
                            savPro.ItemType = "Trading";
                            savPro.SupplierID = 1;
                            savPro.BatchCriteria = ZenbeVia.Settings.InventorySettings.BatchCriteria;

                            savPro.AutoBarcode = Convert.ToInt64(dt.Rows[i][Convert.ToInt32(ProductsExcelCols.AutoBarcode_Col)].ToString());
                            savPro.MannualBarcode = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)]).ToString();

                            Brand = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Brand_Col)]).ToString();
                            savPro.BrandID = CheckBrandByName();

                            savPro.ShelfID = 1;

                            savPro.WarehouseID = 1;

                            savPro.MfgDate = Convert.ToDateTime("1900-01-01");
                            if ((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)]).ToString().Trim() == "")
                            {
                                savPro.ExpiryDate = Convert.ToDateTime("2999-12-31");
                            }
                            else
                            {
                                savPro.ExpiryDate = Convert.ToDateTime((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.ExpDate_Col)]).ToString());
                            }
                            savPro.BatchNo = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Batch_Col)]).ToString();
                            savPro.StdPurchasePrice = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)]).ToString());
                            savPro.StdSalesPrice = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.SPrice_Col)]).ToString());
                            savPro.MRP = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.MRP_Col)]).ToString());
                            savPro.OpeningStock = Convert.ToDouble((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)]).ToString());
                            savPro.ModelNumber = "";
                            savPro.Specification = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Specification_Col)]).ToString();
                            savPro.UPCCode = "";
                            savPro.Packing = 0;
                            savPro.PackingUnitID = 1;
                            savPro.DefSalesUnitID = savPro.BasicUnitID;
                            savPro.DefPurchaseUnitID = savPro.BasicUnitID;
                            savPro.DefReportUnitID = savPro.BasicUnitID;
                            savPro.OnlineStatus = "";
                            savPro.StockInNOs = 0;
                            savPro.OpeningStockNOs = General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.StockNOs_Col)]).ToString());
                            savPro.OpeningDate = General.SoftwareDate;
                            savPro.WarrantyPeriod = "";
                            savPro.PartNumber = "";
                            savPro.RefItemID = 1;
                            savPro.RefItemName = "";
                            savPro.LandingCost = 00;
                            savPro.WarrantyPeriod = "";
                            savPro.PartNumber = "";
                            
                            Unit2 = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2_Col)]).ToString();
                            if (Unit2.Trim() != "")
                            {
                                savPro.Unit2ID = CheckUnitByName(Unit2);
                                savPro.Unit2Qty = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2ConvValue_Col)]).ToString()));
                                savPro.Unit2SalesPrice = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit2Price_Col)]).ToString()));
                            }
                            Unit3 = (dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3_Col)]).ToString();
                            if (Unit3.Trim() != "")
                            {
                                savPro.Unit3ID = CheckUnitByName(Unit3);
                                savPro.Unit3Qty = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3ConvValue_Col)]).ToString()));
                                savPro.Unit3SalesPrice = (General.Val((dt.Rows[i][Convert.ToInt32(ProductsExcelCols.Unit3Price_Col)]).ToString()));
                            }
                            if (savPro.OpeningStock < 0)
                                savPro.OpeningStock = 0;
                            // SaveBatch stores the row against the existing product, and as with
                            // SaveProducts its result replaces Save.
                            Save = savPro.SaveBatch();
                        }
                        // Progress moves only for rows that had a product code, whichever branch
                        // they took.
                        progressBar1.PerformStep();
                    }
                }
                // The commit decision uses only the value left in Save by the last saved row. If
                // every row was skipped for an empty code, Save is still 0 and the transaction is
                // rolled back.
                if (Save > 0)
                {
                    Products updateMultiUnitAndPrice = new Products();
                    // Once all rows are saved and before CommitTrans, a fresh Products object runs
                    // UpdateImportMultiUnitAndPrice.
                    updateMultiUnitAndPrice.UpdateImportMultiUnitAndPrice();
                    ZenbeVia.DB.CommitTrans();
                    progressBar1.Hide();
                    oExcel.Workbooks.Close();
                    General.ShowMessageBox("Import Done Sucessfully", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                    // Clearing the Products box and hiding the label readies the form for another
                    // run; the progress bar was hidden above.
                    chkProducts.Checked = false;
                    lblInsert.Visible = false;
                }
                else
                {
                    oExcel.Workbooks.Close();
                    // RowNo + 1 turns the last zero-based index into a one-based data row number,
                    // so after index 4 the message says row 5. ProductCode holds the last
                    // non-empty code read.
                    General.ShowMessageBox("Import Unsuccessful. Saved Upto Row:" + (RowNo + 1).ToString() + " & ProductCode: " + ProductCode + ".Check Your Excel Format", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                // RowNo is raised by one here and again in the message, so a failure at index 0 is
                // reported as Row 2, the sheet row of the first data line under the header.
                // ProductCode is the last non-empty code read before the failure.
                RowNo = RowNo + 1;
                ZenbeVia.DB.RollbackTrans();
                oExcel.Workbooks.Close();
                General.ShowMessageBox("Error at Row: " + (RowNo + 1).ToString() + ", ProductCode: " + ProductCode, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

         /// <summary>
         /// Runs one import according to the checked box, in the order products, parties,
         /// employees. The progress bar and the Inserting label are shown first, even when no box
         /// is checked and nothing runs.
         /// </summary>
         private void btnimport_Click(object sender, EventArgs e)
         {
            progressBar1.Visible = true;
            lblInsert.Visible = true;
            if (chkProducts.Checked == true)
            {
                ExcelImportProducts();
            }
            else if (chkParties.Checked == true)
            {
                ExcelImportParties();
            }
            else if (chkEmployees.Checked == true)
            {
                ExcelImportEmployee();
            }
        }

        /// <summary>
        /// Reads the 'Parties excel' sheet. Each row whose code is not yet a ledger code gets these
        /// steps: its account ledger is found or created; price category, form type, party category
        /// and sales route are resolved; the party is saved; and a positive opening balance is
        /// posted as a voucher with one detail line. Rows with an empty code or an existing ledger
        /// code are skipped.
        /// </summary>
        private void ExcelImportParties()
        {
            int RowNo = 0;
             Microsoft.Office.Interop.Excel._Application oExcel = new Microsoft.Office.Interop.Excel.Application();
             try
             {
                 object[,] values;
                 Workbook oBook;
                 Worksheet oSheet;
                 Range oRange;
                 oBook = oExcel.Workbooks.Open(txtFilePath.Text);
                 // The sheet name must be exactly 'Parties excel'.
                 oSheet = (Worksheet)oBook.Sheets["Parties excel"];
                 oRange = oSheet.UsedRange;
                 values = (object[,])oRange.Value2;
                 int rows = values.GetLength(0);
                 int cols = values.GetLength(1);
                 System.Data.DataTable dt = new System.Data.DataTable();
                 if (rows > 0)
                 {
                     if (cols > 0)
                     {
                         for (int j = 1; j <= cols; j++)
                         {
                             dt.Columns.Add(new DataColumn((string)values[1, j]));
                         }
                         for (int i = 2; i <= rows; i++)
                         {
                             DataRow dr = dt.NewRow();
                             for (int j = 1; j <= cols; j++)
                             {
                                 dr[(string)values[1, j]] = values[i, j];
                             }
                             dt.Rows.Add(dr);
                         }
                     }
                 }
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RowNo = i;
                    Parties savParties = new Parties();
                    // The party code is both the skip test and the key checked against existing
                    // ledger codes.
                    LedgerCode = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Code_Col)]).ToString();
                    if (LedgerCode == "")
                    {
                    }
                    else
                    {
                        // CheckLedgerCode returns 0 when no ledger has this code or the lookup
                        // fails, and only then is the row imported. A row whose code already
                        // exists is passed over without touching the existing party, though the
                        // progress bar still moves.
                        if (CheckLedgerCode() == 0)
                        {
                            // LedgerName, PartyType and LedgerCode must all be set before
                            // CheckLedgerByName. It looks the ledger up by name, and when it
                            // creates one it also uses the code and, through GetPartyAccGroupID,
                            // the party type.
                            LedgerName = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.PartyName_Col)]).ToString();
                            PartyType = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.PartyType_Col)]).ToString();
                            savParties.LedgerID = CheckLedgerByName();

                            savParties.PartyCode = LedgerCode;
                            savParties.PartyName = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.PartyName_Col)]).ToString();
                            savParties.DisplayName = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.DisplayName_Col)]).ToString();
                            savParties.Address1 = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Address1_Col)]).ToString();
                            savParties.Address2 = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Address2_Col)]).ToString();
                            savParties.Address3 = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Address3_Col)]).ToString();
                            savParties.Address4 = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Address4_Col)]).ToString();
                            savParties.OfficePhone = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)]).ToString();
                            // Office phone also fills WorkPhone, and mobile also fills
                            // ContactPhone, since the sheet has one column for each pair.
                            savParties.WorkPhone = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OfficePhone_Col)]).ToString();
                            savParties.MobilePhone = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)]).ToString();
                            savParties.ContactPhone = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.MobilePhone_Col)]).ToString();
                            savParties.FaxNumber = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.FaxNumber_Col)]).ToString();
                            savParties.WebURL = "";
                            savParties.Email = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Email_Col)]).ToString();

                            // Convert.ToBoolean accepts only true or false text, in any letter
                            // case. A blank cell or a value such as Y or 1 throws and ends the
                            // import in the catch.
                            savParties.BillwiseBillApplicable = Convert.ToBoolean((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.BillwiseBillApplicable_Col)]).ToString());
                            // The "0" prefix makes blank credit days and credit amount parse as 0.
                            // Credit days must be a whole number: "30" gives 30, but "30.5"
                            // becomes "030.5" and throws.
                            savParties.CreditDays = Convert.ToInt32("0" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.CreditDays_Col)]).ToString());
                            savParties.CreditAmount = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.CreditAmount_Col)]).ToString());

                            PriceCategoryName = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.PriceCategoryName_Col)]).ToString();
                            savParties.PriceCategoryID = CheckPriceCategoryByName();

                            // FormType is also copied into the opening voucher's FormType below,
                            // so it must keep this row's value until then.
                            FormType = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.FormType_Col)]).ToString();
                            savParties.FormTypeID = CheckFormType();

                            PartyCategoryName = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.PartyCategoryName_Col)]).ToString();
                            savParties.PartyCategoryID = CheckPartyCategoryName();

                            // Validity runs from twenty years before today to a hundred years
                            // after, taken from the machine's current date.
                            savParties.StartDate = System.DateTime.Today.AddYears(-20);
                            savParties.ExpiryDate = System.DateTime.Today.AddYears(100);

                            savParties.IsActive = true;
                            savParties.TaxNumber = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.TaxNumber_Col)]).ToString();
                            savParties.CSTNumber = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.CSTNumber_Col)]).ToString();
                            savParties.PartyType = PartyType;

                            SalesRoute = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.Route_Col)]).ToString();
                            savParties.SalesRouteID = CheckSalerouteByName();

                            savParties.PartyPhotoWEB = "";

                            // Only a positive result from Save leads to the opening-balance
                            // voucher.
                            int SaveParties = savParties.Save();
                            if (SaveParties > 0)
                            {
                                /************************Opening Balance Adjustment********************************/
                                AccTransactionMaster objMaster = new AccTransactionMaster();
                                AccTransactionDetails objDetails = new AccTransactionDetails();
                                // The voucher is written only when the balance cell, read with the
                                // "0" prefix, is above zero, so blank and zero balances create
                                // none. A negative entry such as -500 becomes "0-500", which does
                                // not parse and throws.
                                if ((Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString())) > 0)
                                {
                                    // Both the next voucher number and the master's VoucherType
                                    // use the "AA" voucher type.
                                    objMaster.VoucherNumber = General.getNextVoucherNumber("", "AA", "");
                                    objMaster.AccTransactionMasterID = 0;
                                    objMaster.DepartmentID = 1;
                                    objMaster.CostCentreID = 1;
                                    objMaster.EmployeeID = 1;
                                    objMaster.TransactionDate = System.DateTime.Now;
                                    objMaster.BankDate = System.DateTime.Now;
                                    objMaster.VoucherPrefix = "";
                                    objMaster.ReferenceNumber = "0";
                                    objMaster.ReferenceDate = System.DateTime.Now;
                                    objMaster.DueDate = System.DateTime.Now;
                                    objMaster.Particulars = "";
                                    // These totals are provisional, because the DrCr branch below
                                    // replaces both of them.
                                    objMaster.TotalDebit = Convert.ToDouble("0.00" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                    objMaster.TotalCredit = Convert.ToDouble("0.00" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                    objMaster.TotDiscount = 0;
                                    objMaster.EmpIncentive = 0;
                                    objMaster.CommonNarration = "";
                                    objMaster.Remarks = "";
                                    objMaster.VoucherType = "AA";
                                    objMaster.FormType = FormType;
                                    objMaster.CurrencyID = General.LOCALCURRENCYID;
                                    objMaster.CurrencyRate = 0;
                                    objMaster.CheckStatus = "N/A";
                                    objMaster.CheckBouncedDate = System.DateTime.Now;
                                    objMaster.InvTransactionID = 0;
                                    objMaster.CreditNoteTransID = 0;
                                    objMaster.DebitNoteTransID = 0;
                                    objMaster.OnlineTrans = "N";
                                    objMaster.IsPosted = true;
                                    objMaster.isEdit = false;
                                    // DrCr is compared case-sensitively with "CR" and "DR". Any
                                    // other text, blank included, sets debit and credit to the
                                    // same amount.
                                    objMaster.DrCr = (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.DrCr)]).ToString();
                                    // A blank OBDate uses the software date. Otherwise the text
                                    // must parse with Convert.ToDateTime, and the result replaces
                                    // the current time set above.
                                    if((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OBDate)]).ToString()=="")
                                    {
                                        objMaster.TransactionDate = General.SoftwareDate;
                                    }
                                    else
                                    {
                                        objMaster.TransactionDate = Convert.ToDateTime((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OBDate)]).ToString());
                                    }
                                    // For a balance of 1500: CR gives credit 1500 and debit 0, DR
                                    // gives debit 1500 and credit 0, and a blank DrCr gives 1500
                                    // for both totals.
                                    if (objMaster.DrCr == "CR")
                                    {
                                        objMaster.TotalCredit = Convert.ToDouble((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                        objMaster.TotalDebit = 0;
                                    }
                                    else if (objMaster.DrCr == "DR")
                                    {
                                        objMaster.TotalDebit = Convert.ToDouble((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                        objMaster.TotalCredit = 0;
                                    }
                                    else
                                    {
                                        objMaster.TotalDebit = objMaster.TotalCredit = Convert.ToDouble((dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                    }
                                    Int64 SaveTransactionMaster = objMaster.Save();
                                    // Details are written only after the master saves with a
                                    // positive id, which links them through
                                    // AccTransactionMasterID.
                                    if (SaveTransactionMaster > 0)
                                    {
                                        objDetails.AccTransactionMasterID = SaveTransactionMaster;
                                        objDetails.AdjAmount = 0;

                                        objDetails.Amount = Convert.ToDouble("0" + (dt.Rows[i][Convert.ToInt32(PartiesExcelCols.OpBalance)]).ToString());
                                        objDetails.BankDate = Convert.ToDateTime("2015-06-04");
                                        objDetails.CheckStatus = "N/A";
                                        objDetails.ChequeNumber = "";
                                        objDetails.CurrencyID = 1;
                                        objDetails.Discount = 0;
                                        objDetails.ExchangeRate = 1;
                                        objDetails.Incentives = 0;
                                        objDetails.isDisplay = true;
                                        // isDr is true in both cases; the side is expressed by
                                        // which ledger is LedgerID. For DR the party ledger is
                                        // LedgerID and the default suspense ledger is the related
                                        // ledger. For CR or any other text the two are swapped.
                                        objDetails.isDr = true;
                                        objDetails.Narration = "Opening Balance";
                                        if (objMaster.DrCr == "DR")
                                        {
                                            objDetails.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                            objDetails.LedgerID = savParties.LedgerID;
                                        }
                                        else
                                        {
                                            objDetails.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                                            objDetails.RelatedLedgerID = savParties.LedgerID;
                                        }
                                        Int64 SaveDetails = objDetails.Save();
                                    }
                                }
                            }

                        }
                        // Moves once per row with a non-empty code, whether the row was imported
                        // or skipped as existing.
                        progressBar1.PerformStep();
                    }                  
                }
                // The completion message is shown after the loop whatever the individual Save
                // results were. The progress bar, label and Parties box are then reset.
                General.ShowMessageBox(MultiLang.GetLangText(1023), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar1.Hide();
                lblInsert.Visible = false;
                chkParties.Checked = false;
             }
             catch (Exception ex)
             {
                 // The catch first shows a column-order hint, then the failing row, numbered as in
                 // the product import: index 0 is reported as Row 2.
                 General.ShowMessageBox("Please Check the Columns Order Like, '\n' 1.AccLedgerName, '\n' 2.AccGroupName, '\n' 3.DOB, '\n' 4.DOJ", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                 RowNo = RowNo + 1;
                 ZenbeVia.DB.RollbackTrans();
                 oExcel.Workbooks.Close();
                 General.ShowMessageBox("Error at Row: " + (RowNo + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
             }
        }

        /// <summary>
        /// The three box handlers keep at most one box checked: checking one clears the other two.
        /// Clearing a box raises its own handler with Checked false, which changes nothing, so the
        /// handlers do not loop.
        /// </summary>
        private void chkProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProducts.Checked == true)
            {
                chkEmployees.Checked = false;
                chkParties.Checked = false;
            }
        }

        private void chkParties_CheckedChanged(object sender, EventArgs e)
        {
            if (chkParties.Checked == true)
            {
                chkEmployees.Checked = false;
                chkProducts.Checked = false;
            }
        }

        private void chkEmployees_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployees.Checked == true)
            {
                chkProducts.Checked = false;
                chkParties.Checked = false;
            }
        }

        /// <summary>
        /// Reads the 'Employee excel' sheet and saves one employee per data row by fixed column
        /// positions 0 to 33, with no skip test on blank or existing codes. Designation and account
        /// ledger are found or created by name through the shared fields. Any exception, including
        /// a failed conversion, stops the loop and shows the error message built from language
        /// texts 1044, 1045 and 1007.
        /// </summary>
        private void ExcelImportEmployee()
        {
            try
            {
                Microsoft.Office.Interop.Excel._Application oExcel = new Microsoft.Office.Interop.Excel.Application();
                object[,] values;
                Workbook oBook;
                Worksheet oSheet;
                Range oRange;
                oBook = oExcel.Workbooks.Open(txtFilePath.Text);
                oSheet = (Worksheet)oBook.Sheets["Employee excel"];
                oRange = oSheet.UsedRange;
                values = (object[,])oRange.Value2;
                int rows = values.GetLength(0);
                int cols = values.GetLength(1);
                System.Data.DataTable dt = new System.Data.DataTable();
                if (rows > 0)
                {
                    if (cols > 0)
                    {
                        for (int j = 1; j <= cols; j++)
                        {
                            dt.Columns.Add(new DataColumn((string)values[1, j]));
                        }
                        for (int i = 2; i <= rows; i++)
                        {
                            DataRow dr = dt.NewRow();
                            for (int j = 1; j <= cols; j++)
                            {
                                dr[(string)values[1, j]] = values[i, j];
                            }
                            dt.Rows.Add(dr);
                        }
                    }
                }
                progressBar1.Minimum = 1;
                progressBar1.Maximum = dt.Rows.Count;
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The Employees box is created hidden, so this path runs only when that box
                    // has been checked.
                    ValraTo.Masters.Employees savEmployees = new ValraTo.Masters.Employees();

                    // Columns are read by raw index rather than an enum, so the sheet needs at
                    // least 34 columns in this order.
                    savEmployees.EmployeeCode = dt.Rows[i][0].ToString();
                    savEmployees.EmployeeName = dt.Rows[i][1].ToString();
                    savEmployees.ShortName = dt.Rows[i][2].ToString();
                    savEmployees.Address1 = dt.Rows[i][3].ToString();
                    savEmployees.Address2 = dt.Rows[i][4].ToString();
                    savEmployees.Address3 = dt.Rows[i][5].ToString();
                    savEmployees.StateName = dt.Rows[i][6].ToString();
                    savEmployees.PIN = dt.Rows[i][7].ToString();
                    savEmployees.Phone = dt.Rows[i][8].ToString();
                    savEmployees.Mobile = dt.Rows[i][9].ToString();
                    savEmployees.Email = dt.Rows[i][10].ToString();
                    // DesignationName and AccLedgerName must be set before their helpers run,
                    // because the helpers read only these fields.
                    DesignationName = dt.Rows[i][11].ToString();
                    savEmployees.DesignationID = CheckDesignationByName();
                    AccLedgerName = dt.Rows[i][12].ToString();
                    savEmployees.AccLedgerID = CheckAccLedgerByName();
                    savEmployees.Nationality = dt.Rows[i][13].ToString();
                    savEmployees.Gender = dt.Rows[i][14].ToString();
                    savEmployees.BloodGroup = dt.Rows[i][15].ToString();
                    savEmployees.PassportNo = dt.Rows[i][16].ToString();
                    savEmployees.PassportExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][17].ToString()));
                    savEmployees.VisaDetails = dt.Rows[i][18].ToString();
                    savEmployees.VisaExpDate = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][19].ToString()));
                    savEmployees.DOB = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][20].ToString()));
                    savEmployees.DOJ = DateTime.FromOADate(Convert.ToDouble(dt.Rows[i][21].ToString()));
                    // Boolean columns need true or false text. Value2 returns Excel booleans as
                    // bool, whose text is True or False.
                    savEmployees.IsResign = Convert.ToBoolean(dt.Rows[i][22].ToString());
                    savEmployees.ResignDate = DateTime.FromOADate(Convert.ToDouble( dt.Rows[i][23].ToString()));
                    savEmployees.Qualification = dt.Rows[i][24].ToString();
                    savEmployees.Notes = dt.Rows[i][25].ToString();
                    savEmployees.Remarks = dt.Rows[i][26].ToString();
                    savEmployees.IsActive = Convert.ToBoolean(dt.Rows[i][27].ToString());
                    savEmployees.Probotion_Period1 = dt.Rows[i][28].ToString();
                    savEmployees.Temporary1 = Convert.ToBoolean(dt.Rows[i][29].ToString());
                    savEmployees.EmpImage = "";
                    savEmployees.WageType = dt.Rows[i][30].ToString();
                    savEmployees.WageAmt = Convert.ToDouble("0" + dt.Rows[i][30].ToString());
                    // The "0" prefix makes blank leave and allowance columns parse as 0, while a
                    // value such as 2.5 becomes "02.5", which is 2.5.
                    savEmployees.CL = Convert.ToDouble("0" + dt.Rows[i][31].ToString());
                    savEmployees.DA = Convert.ToDouble("0" + dt.Rows[i][32].ToString());
                    savEmployees.PF = Convert.ToDouble("0" + dt.Rows[i][33].ToString());

                    // The save result is not tested, and each row's save is attempted in turn.
                    int Save = savEmployees.Save();
                    progressBar1.PerformStep();
                }

                General.ShowMessageBox(MultiLang.GetLangText(1023), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                progressBar1.Hide();
                lblInsert.Visible = false;
            }
            catch (Exception ex)
            {
                General.ShowErrorMessage("182", MultiLang.GetLangText(1044), MultiLang.GetLangText(1045), MultiLang.GetLangText(1007));
            }
        }



        #region "Functions"
        /// <summary>
        /// Finds the product group named by ProductGroupName in the current branch; the stored
        /// procedure's first cell is the id, with 0 meaning absent. A missing group is created as a
        /// top-level group with parent 0 and an empty short name. Any exception, such as an empty
        /// result set, returns 0.
        /// </summary>
        private int CheckProductGroupByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@ProductGroupName", ProductGroupName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_ProductGroup_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    ProductGroup savProGrp = new ProductGroup();
                    savProGrp.GroupName = ProductGroupName;
                    savProGrp.ShortName = "";
                    savProGrp.ParentGroupID = 0;
                    savProGrp.ChildCount = 0;
                    savProGrp.DiscountSlabID = 0;
                    savProGrp.SalesSlabID = 0;
                    savProGrp.PurchaseSlabID = 0;
                    savProGrp.SchemeID = 0;
                    savProGrp.IsDeletable = true;
                    savProGrp.IsEditable = true;
                    savProGrp.GStatus = "N/A";
                    savProGrp.Remarks = "";
                    SavID = savProGrp.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Same lookup-or-create pattern for the product category named by ProductCategoryName. A
        /// new category is marked common and has an empty code.
        /// </summary>
        private int CheckProductCategoryByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@ProductCategoryName", ProductCategoryName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_ProductCategory_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    ProductCategory savProCat = new ProductCategory();
                    savProCat.ProductCategoryCode = "";
                    savProCat.ProductCategoryName = ProductCategoryName;
                    savProCat.ShortName = "";
                    savProCat.isCommon = true;
                    savProCat.Remarks = "";
                    SavID = savProCat.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks a unit up by short name. The name is a parameter so the basic, second and third
        /// units share this helper. A missing unit is created with the name as both code and name
        /// and with zero conversion factors. Errors return 0.
        /// </summary>
        private int CheckUnitByName(string Unit)
        {
            try
            {
                object[,] ObjParam = {
                           {"@UnitofMeasureShortName", Unit},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_Unit_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    UnitofMeasures savUnit = new UnitofMeasures();
                    savUnit.UnitCode = Unit;
                    savUnit.UnitName = Unit;
                    savUnit.UnitType = "";
                    savUnit.Remarks = "";
                    savUnit.MultipleFactor = 0;
                    savUnit.SecondUnitID = 0;
                    savUnit.TotalUnitinBaseUnit = 0;
                    savUnit.DecimalPoints = 0;
                    SavID = savUnit.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the warehouse named by WarehouseName. A new warehouse is a common
        /// stock warehouse.
        /// </summary>
        private int CheckWarehouseByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@WarehouseName", WarehouseName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_WareHouse_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    Warehouse savWarehouse = new Warehouse();
                    savWarehouse.WarehouseName = WarehouseName;
                    savWarehouse.ShortName = "";
                    savWarehouse.Remarks = "";
                    savWarehouse.WarehouseType = "";
                    savWarehouse.IsStockWarehouse = true;
                    savWarehouse.isCommon = true;
                    SavID = savWarehouse.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Looks up the shelf named by Shelf but creates nothing: a missing shelf maps to id 1, and
        /// an error maps to 0.
        /// </summary>
        private int CheckShelfByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@ShelfName", Shelf},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_Shelf_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    SavID = 1;
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the brand named by Brand. A new brand is common, with an empty
        /// short name.
        /// </summary>
        private int CheckBrandByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@BrandName", Brand},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_Brand_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    Brands savBrands = new Brands();
                    savBrands.BrandName = Brand;
                    savBrands.BrandShortName = "";
                    savBrands.Remarks = "";
                    savBrands.isCommon = true;
                    SavID =savBrands.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// The percentage text is converted to double and sent as the category name parameter, so
        /// "5" and "5.0" look up the same value. A new category takes the original text as its name
        /// and the same percentage for sales and purchase VAT. Empty or non-numeric text throws
        /// inside the try, and 0 is returned.
        /// </summary>
        private int CheckTaxCategoryByPercentage()
        {
            try
            {
                object[,] ObjParam = {
                           {"@TaxCategoryName", System.Convert.ToDouble(TaxPercentage)},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_TaxCategory_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    TaxCategory savTaxCat = new TaxCategory();
                    savTaxCat.TaxCategoryName = TaxPercentage;
                    savTaxCat.SVatPerc = System.Convert.ToDouble(TaxPercentage);
                    savTaxCat.PVatPerc = System.Convert.ToDouble(TaxPercentage);
                    SavID =savTaxCat.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Picks the account group for a new party ledger. A PartyType of supplier in any letter
        /// case maps to Sundry Creditors, and every other type, blank included, to Sundry Debtors.
        /// There is no catch here, so an exception reaches CheckLedgerByName's catch, which returns
        /// 0.
        /// </summary>
        private Int64 GetPartyAccGroupID()
        {
            Int64 PartyGrpID;
            if (PartyType.ToString().ToUpper() == "SUPPLIER")
            {
                object[,] ObjParam = {
                           {"@BranchID", General.BRANCHID},
                           {"@AccGroupName", "Sundry Creditors"} };

                DataSet dtGrp = new DataSet();
                dtGrp = ZenbeVia.DB.ExecuteQuery_SP("CHK_AccGroup_SP", ObjParam);
                PartyGrpID = Convert.ToInt64(dtGrp.Tables[0].Rows[0][0].ToString());
            }
            else
            {
                object[,] ObjParam = {
                           {"@BranchID", General.BRANCHID},
                           {"@AccGroupName", "Sundry Debtors"} };

                DataSet dtGrp = new DataSet();
                dtGrp = ZenbeVia.DB.ExecuteQuery_SP("CHK_AccGroup_SP", ObjParam);
                PartyGrpID = Convert.ToInt64(dtGrp.Tables[0].Rows[0][0].ToString());
            }
            return PartyGrpID;
        }

        /// <summary>
        /// Finds the ledger named by LedgerName, or creates one with LedgerCode and the group from
        /// GetPartyAccGroupID. The id is parsed with Convert.ToInt32 before widening to Int64, so
        /// it must fit in an int. On error 0 is returned, and the party is then saved with ledger
        /// id 0.
        /// </summary>
        private Int64 CheckLedgerByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@LedgerName", LedgerName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_AccLedger_SP", ObjParam);
                Int64 SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    AccountLedgers savAccLedger = new AccountLedgers();
                    savAccLedger.LedgerCode = LedgerCode;
                    savAccLedger.LedgerName = LedgerName;
                    savAccLedger.AccGroupID = GetPartyAccGroupID();
                    savAccLedger.remarks = "";
                    savAccLedger.AliasName = "";
                    savAccLedger.Editable = true;
                    savAccLedger.IsBillwiseApplicable = true;
                    savAccLedger.IsIncomeLedger = true;
                    savAccLedger.Deletable = true;
                    savAccLedger.IsActive = true;
                    savAccLedger.Isprotected = true;
                    savAccLedger.IsCommon = true;
                    savAccLedger.AccTransactionID = 1;
                    SavID = savAccLedger.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the id of a ledger with LedgerCode through a scalar call. Convert.ToInt64 turns
        /// a null scalar into 0, and any error also gives 0, which the party import treats as a new
        /// code.
        /// </summary>
        private Int64 CheckLedgerCode()
        {
            try
            {
                object[,] ObjParam = {
                           {"@LedgerCode", LedgerCode},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("CHK_LedgerByCode_SP", ObjParam));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the sales route named by SalesRoute. A new route is top-level, with
        /// parent 0.
        /// </summary>
        private int CheckSalerouteByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@RouteName", SalesRoute},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_Route_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    SalesRoutes savRoutes = new SalesRoutes();
                    savRoutes.RouteName = SalesRoute;
                    savRoutes.ShortName = "";
                    savRoutes.ParentRouteID = 0;
                    savRoutes.Remarks = "";
                    SavID = savRoutes.save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the price category named by PriceCategoryName. A new one has zero
        /// discount and zero margin.
        /// </summary>
        private int CheckPriceCategoryByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@PriceCategoryName", PriceCategoryName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_PriceCategory_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    PriceCategory savPriceCat = new PriceCategory();
                    savPriceCat.PriceCategoryName = PriceCategoryName;
                    savPriceCat.ShortName = "";
                    savPriceCat.DiscountPerc = 0;
                    savPriceCat.Remarks = "";
                    savPriceCat.MarginPerc = 0;
                    SavID =savPriceCat.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Finds the voucher form type named by FormType. If none exists, it creates a default
        /// voucher entry that uses the text as both form type and voucher type, with numbering
        /// starting at 0.
        /// </summary>
        private int CheckFormType()
        {
            try
            {
                object[,] ObjParam = {
                           {"@FormType", FormType},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_FormType_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    Vouchers savVoucher = new Vouchers();
                    savVoucher.FormType = FormType;
                    savVoucher.VoucherType = FormType;
                    savVoucher.LastVoucherPrefix =  "";
                    savVoucher.LastVoucherNumber = 0;
                    savVoucher.PrintDesignFileName = "";
                    savVoucher.Descriptions = "";
                    savVoucher.isDefault = true;
                    SavID =savVoucher.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the party category named by PartyCategoryName. A new one has empty
        /// remarks.
        /// </summary>
        private int CheckPartyCategoryName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@PartyCategoryName", PartyCategoryName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_PartyCategory_SP", ObjParam);
                int SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    PartyCategory savPartyCategory = new PartyCategory();
                    savPartyCategory.PartyCategoryName = PartyCategoryName;
                    savPartyCategory.remarks = "";
                    SavID =savPartyCategory.Save();
                }
                return SavID;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Lookup-or-create for the designation named by DesignationName, used by the employee
        /// import.
        /// </summary>
        private int CheckDesignationByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@DesignationName", DesignationName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_Designation_SP", ObjParam);
                int Save = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (Save == 0)
                {
                    ValraTo.Masters.Designations savDesignation = new ValraTo.Masters.Designations();
                    savDesignation.DesignationName = DesignationName;
                    savDesignation.ShortName = "";
                    savDesignation.IsDeletable = true;
                    savDesignation.Remarks = "";
                    savDesignation.IsEditable = true;
                    Save = savDesignation.Save();
                }
                return Save;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Finds or creates the employee's account ledger named by AccLedgerName. A new ledger gets
        /// a fixed code and account group 1. As in CheckLedgerByName, the id must fit in an int,
        /// and errors return 0.
        /// </summary>
        private Int64 CheckAccLedgerByName()
        {
            try
            {
                object[,] ObjParam = {
                           {"@AccLedgerName", AccLedgerName},
                           {"@BranchID", General.BRANCHID} };

                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP("CHK_AccLedger_SP", ObjParam);
                Int64 SavID = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                if (SavID == 0)
                {
                    AccountLedgers savAccLedger = new AccountLedgers();
                    savAccLedger.LedgerCode = "0B01-0002";
                    savAccLedger.LedgerName = AccLedgerName;
                    savAccLedger.AccGroupID = 1;
                    savAccLedger.remarks = "";
                    savAccLedger.AliasName = "";
                    savAccLedger.Editable = true;
                    savAccLedger.IsBillwiseApplicable = true;
                    savAccLedger.IsIncomeLedger = true;
                    savAccLedger.Deletable = true;
                    savAccLedger.IsActive = true;
                    savAccLedger.Isprotected = true;
                    savAccLedger.IsCommon = true;
                    savAccLedger.AccTransactionID = 1;
                    SavID = savAccLedger.Save();
                }
                return SavID;
            }
            catch (Exception) { return 0; }
        }
        /// <summary>
        /// Returns the id of the product with ProductCode in the current branch, or 0 when the
        /// scalar is null or the call throws. The product import uses 0 to choose between a new
        /// product and a new batch.
        /// </summary>
        private Int64 CheckProductCode()
        {
            try
            {
                object[,] ObjParam = {
                           {"@ProductCode", ProductCode},
                           {"@BranchID", General.BRANCHID} };
                DataSet ds = new DataSet();
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("CHK_Products_SP", ObjParam));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region "Close Form & Reset Form Source Code"
        /// <summary>
        /// Logs the close against this form's FormCode, set in InitializeComponent, before closing.
        /// </summary>
        private void btnclose_Click_1(object sender, EventArgs e)
        {
            General.SaveUserActions("Close Button", "Form Closed", FormCode, "");
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler and closes the form even while a child
        /// control has focus.
        /// </summary>
        private void ImportExcel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { this.Close(); }
        }

        /// <summary>
        /// Records that the form was opened, under its FormCode.
        /// </summary>
        private void ImportExcel_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Opened", "Form Opened", FormCode, "");
        }

        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose and only if it
            // exists, while base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the click, check-change and key handlers. The
        /// Employees box, progress bar and Inserting label start hidden. It also turns on
        /// KeyPreview for the Escape handler and sets the FormCode used by the user-action log.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExcel));
            this.txtFilePath = new ZenbeVia.Windows.Forms.TextBox();
            this.btnbrowse = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployees = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblInsert = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnclose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnimport = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtFilePath
            // 
            this.txtFilePath.AllowEmptyString = true;
            this.txtFilePath.AutoFocusToPreviousControl = true;
            this.txtFilePath.AutoFoucsToNextControl = true;
            this.txtFilePath.ControlCode = null;
            this.txtFilePath.ControlValue = null;
            this.txtFilePath.HideSelection = false;
            this.txtFilePath.Location = new System.Drawing.Point(66, 25);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(174, 20);
            this.txtFilePath.TabIndex = 0;
            this.txtFilePath.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // btnbrowse
            // 
            this.btnbrowse.ButtonValue = null;
            this.btnbrowse.ControlCode = null;
            this.btnbrowse.Location = new System.Drawing.Point(246, 24);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(22, 23);
            this.btnbrowse.TabIndex = 1;
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Tag = "FILEPATH";
            this.label1.Text = "Filepath";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(66, 51);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(68, 17);
            this.chkProducts.TabIndex = 7;
            this.chkProducts.Tag = "PRODUCTS";
            this.chkProducts.Text = "Products";
            this.chkProducts.UseVisualStyleBackColor = true;
            this.chkProducts.CheckedChanged += new System.EventHandler(this.chkProducts_CheckedChanged);
            // 
            // chkEmployees
            // 
            this.chkEmployees.AutoFoucsToNextControl = true;
            this.chkEmployees.AutoSize = true;
            this.chkEmployees.ControlCode = null;
            this.chkEmployees.ControlValue = null;
            this.chkEmployees.Location = new System.Drawing.Point(65, 74);
            this.chkEmployees.Name = "chkEmployees";
            this.chkEmployees.Size = new System.Drawing.Size(77, 17);
            this.chkEmployees.TabIndex = 9;
            this.chkEmployees.Text = "Employees";
            this.chkEmployees.UseVisualStyleBackColor = true;
            this.chkEmployees.Visible = false;
            this.chkEmployees.CheckedChanged += new System.EventHandler(this.chkEmployees_CheckedChanged);
            // 
            // chkParties
            // 
            this.chkParties.AutoFoucsToNextControl = true;
            this.chkParties.AutoSize = true;
            this.chkParties.ControlCode = null;
            this.chkParties.ControlValue = null;
            this.chkParties.Location = new System.Drawing.Point(173, 51);
            this.chkParties.Name = "chkParties";
            this.chkParties.Size = new System.Drawing.Size(58, 17);
            this.chkParties.TabIndex = 8;
            this.chkParties.Text = "Parties";
            this.chkParties.UseVisualStyleBackColor = true;
            this.chkParties.CheckedChanged += new System.EventHandler(this.chkParties_CheckedChanged);
            // 
            // lblInsert
            // 
            this.lblInsert.AutoSize = true;
            this.lblInsert.ControlCode = null;
            this.lblInsert.Location = new System.Drawing.Point(12, 120);
            this.lblInsert.Name = "lblInsert";
            this.lblInsert.Size = new System.Drawing.Size(54, 13);
            this.lblInsert.TabIndex = 12;
            this.lblInsert.Text = "Inserting";
            this.lblInsert.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(69, 118);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(153, 19);
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Visible = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-13, 143);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(341, 11);
            this.lineSeprator1.TabIndex = 15;
            this.lineSeprator1.TabStop = false;
            // 
            // btnclose
            // 
            this.btnclose.ButtonValue = null;
            this.btnclose.ControlCode = null;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclose.Location = new System.Drawing.Point(142, 162);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 28);
            this.btnclose.TabIndex = 11;
            this.btnclose.Tag = "CLOSE";
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click_1);
            // 
            // btnimport
            // 
            this.btnimport.ButtonValue = null;
            this.btnimport.ControlCode = null;
            this.btnimport.Image = ((System.Drawing.Image)(resources.GetObject("btnimport.Image")));
            this.btnimport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnimport.Location = new System.Drawing.Point(60, 162);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(80, 28);
            this.btnimport.TabIndex = 10;
            this.btnimport.Tag = "EXPORT";
            this.btnimport.Text = "Import";
            this.btnimport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // ImportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 203);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblInsert);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.chkParties);
            this.Controls.Add(this.chkEmployees);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.btnimport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.txtFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "FRM0437";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ImportExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Excel";
            this.Load += new System.EventHandler(this.ImportExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportExcel_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
    }

}
