/*
 * Shows a read-only detail window for one product batch. Each constructor records the batch, and
 * optionally a selling unit, its display name and a price category. It then builds the controls
 * and calls LoadProductInfo, which fills hidden value labels from a stored-procedure query keyed
 * by the batch and the current branch. The load then writes a conversion line between the chosen
 * unit and the basic unit. When a different unit was given, it also reveals a panel with that
 * unit's prices, preferring price-category prices over the unit's own. Escape closes the form.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using ZenbeVia;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmProductInfo : Form
    {
        /// <summary>
        /// BatchID keys both stored-procedure calls and the Products lookups; UnitId and UnitName
        /// are public, so callers can read back the unit the form was opened with.
        /// </summary>
        private long BatchID = 0;
        public int UnitId = 0;
        public string UnitName = "";
        private IContainer components = null;
        /// <summary>
        /// ds first holds the product-info result and is replaced by the unit-price result in the
        /// other-unit branch, so after loading it no longer holds the product row.
        /// </summary>
        private DataSet ds = new DataSet();
        private int PriceCategoryID = 0;

        /// <summary>
        /// Opens with no unit: UnitId stays 0 and UnitName stays empty, so the other-unit price
        /// panel stays hidden because its branch needs UnitId above 0.
        /// </summary>
        public frmProductInfo(long ProductBatchID)
        {
            this.BatchID = 0L;
            this.UnitId = 0;
            this.UnitName = "";
            this.ds = new DataSet();
            this.PriceCategoryID = 0;
            this.components = null;
            // InitializeComponent must run before LoadProductInfo, since the load writes into
            // labels that InitializeComponent creates.
            this.InitializeComponent();
            this.BatchID = ProductBatchID;
            this.LoadProductInfo();
        }

        /// <summary>
        /// The unit, its name and the price category are stored before the load because
        /// LoadProductInfo reads all three.
        /// </summary>
        public frmProductInfo(long ProductBatchID, int _UnitID, string _UnitName, int _PriceCategoryID)
        {
            this.BatchID = 0L;
            this.UnitId = 0;
            this.UnitName = "";
            this.ds = new DataSet();
            this.PriceCategoryID = 0;
            this.components = null;
            this.InitializeComponent();
            this.UnitId = _UnitID;
            this.UnitName = _UnitName;
            this.BatchID = ProductBatchID;
            this.PriceCategoryID = _PriceCategoryID;
            this.LoadProductInfo();
        }

        /// <summary>
        /// Reads only the first row of the first table; with no rows, every value label stays
        /// hidden with its placeholder text. Any exception ends the load silently, leaving the
        /// labels set so far as they are.
        /// </summary>
        private void LoadProductInfo()
        {
            try
            {
                object[,] objArray1 = new object[,] { { "@BatchID", this.BatchID }, { "@BranchID", General.BRANCHID } };
                this.ds = DB.ExecuteQuery_SP(Convert.ToString("PInv_spGetSP_ProductInfo"), objArray1);
                if (this.ds.Tables[0].Rows.Count > 0)
                {
                    this.lbldspProductName.Text = this.ds.Tables[0].Rows[0]["ProductName"].ToString();
                    this.lbldspProductName.Visible = true;
                    this.lbldspProductCode.Text = this.ds.Tables[0].Rows[0]["ProductCode"].ToString();
                    this.lbldspProductCode.Visible = true;
                    this.lblDspGroupName.Text = this.ds.Tables[0].Rows[0]["NameofItemGroup"].ToString();
                    this.lblDspGroupName.Visible = true;
                    this.lblDspCategoryName.Text = this.ds.Tables[0].Rows[0]["CategoryName"].ToString();
                    this.lblDspCategoryName.Visible = true;
                    this.lbldspBasicUnit.Text = this.ds.Tables[0].Rows[0]["UnitofMeasurement"].ToString();
                    this.lbldspBasicUnit.Visible = true;
                    this.lbldspStockMin.Text = this.ds.Tables[0].Rows[0]["StockMin"].ToString();
                    this.lbldspStockMin.Visible = true;
                    this.lbldspStockMax.Text = this.ds.Tables[0].Rows[0]["StockMax"].ToString();
                    this.lbldspStockMax.Visible = true;
                    this.lblDspItemType.Text = this.ds.Tables[0].Rows[0]["ItemType"].ToString();
                    this.lblDspItemType.Visible = true;
                    // An empty date is shown as blank text so the later fields, including the
                    // factor line, are still filled.
                    this.lbldspManufacture.Text = (this.ds.Tables[0].Rows[0]["ManufacturingDate"].ToString() == "") ? "" : Convert.ToDateTime(this.ds.Tables[0].Rows[0]["ManufacturingDate"]).ToString("dd/MM/yyyy");
                    this.lbldspManufacture.Visible = true;
                    this.lbldspExpDate.Text = (this.ds.Tables[0].Rows[0]["ExpiryDate"].ToString() == "") ? "" : Convert.ToDateTime(this.ds.Tables[0].Rows[0]["ExpiryDate"]).ToString("dd/MM/yyyy");
                    this.lbldspExpDate.Visible = true;
                    this.lbldspBatchNo.Text = this.ds.Tables[0].Rows[0]["BatchCode"].ToString();
                    this.lbldspBatchNo.Visible = true;
                    this.lbldspWarehouse.Text = this.ds.Tables[0].Rows[0]["Warehouse"].ToString();
                    this.lbldspWarehouse.Visible = true;
                    this.lbldspBrand.Text = this.ds.Tables[0].Rows[0]["BrandName"].ToString();
                    this.lbldspBrand.Visible = true;
                    this.lbldspBarcode.Text = this.ds.Tables[0].Rows[0]["Barcode"].ToString();
                    this.lbldspBarcode.Visible = true;
                    this.lblDspSalesPrice.Text = this.ds.Tables[0].Rows[0]["SalesPrice"].ToString();
                    this.lblDspSalesPrice.Visible = true;
                    this.lbldspPurchasePrice.Text = this.ds.Tables[0].Rows[0]["PurchasePrice"].ToString();
                    this.lbldspPurchasePrice.Visible = true;
                    this.lbldspStock.Text = this.ds.Tables[0].Rows[0]["StockQty"].ToString();
                    this.lbldspStock.Visible = true;
                    this.lbldspMSP.Text = this.ds.Tables[0].Rows[0]["MinSellingPrice"].ToString();
                    this.lbldspMSP.Visible = true;
                    // GetProductUnitQty gives the factor between the chosen unit and the basic
                    // unit; the three branches below turn it into the conversion line.
                    double num = new IxdeNex.Masters.Products().GetProductUnitQty(this.BatchID, this.UnitId);
                    // A factor of exactly 1 writes only the unit name and an equals sign, with no
                    // number.
                    if (num == 1.0)
                    {
                        this.lblMultiFactorDetails.Text = this.UnitName + " = ";
                    }
                    else if (num >= 1.0)
                    {
                        this.lblMultiFactorDetails.Text = this.UnitName + " = " + ((double) num).ToString() + " " + this.lbldspBasicUnit.Text;
                    }
                    else
                    {
                        this.lblMultiFactorDetails.Text = this.lbldspBasicUnit.Text + " = " + Math.Round((double) (1.0 / num), 4).ToString() + " " + this.UnitName;
                    }
                    // lblAvgPrice is visible from the start, so if the load stops before this line
                    // it keeps showing its placeholder "0.00".
                    this.lblAvgPrice.Text = this.ds.Tables[0].Rows[0]["AveragePrice"].ToString();
                    // Compares against the basic-unit label text filled above, so a unit whose
                    // name equals the basic unit name shows no panel even with a nonzero UnitId.
                    if ((this.UnitId > 0) && (this.lbldspBasicUnit.Text != this.UnitName))
                    {
                        try
                        {
                            double categorySalesPrice = 0.0;
                            // A category price of 0 or less counts as unset, and the code then
                            // falls back to the unit's own SP or PP value below.
                            categorySalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(this.BatchID, this.PriceCategoryID, this.UnitId);
                            double categoryPurchasePrice = 0.0;
                            categoryPurchasePrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(this.BatchID, this.PriceCategoryID, this.UnitId);
                            object[,] objArray2 = new object[,] { { "@BranchID", General.BRANCHID }, { "@BatchID", this.BatchID }, { "@UnitID", this.UnitId } };
                            // Reuses ds, overwriting the product-info result held there.
                            this.ds = DB.ExecuteQuery_SP(Convert.ToString("PInv_spGetProductUnitPriceDetails"), objArray2);
                            double salesPrice = 0.0;
                            // If this result has no row or a value that is not a number, the inner
                            // catch skips the rest of this block and the panel stays hidden.
                            salesPrice = Convert.ToDouble(this.ds.Tables[0].Rows[0]["SP"].ToString());
                            if (categorySalesPrice > 0.0)
                            {
                                salesPrice = categorySalesPrice;
                            }
                            double purchasePrice = 0.0;
                            purchasePrice = Convert.ToDouble(this.ds.Tables[0].Rows[0]["PP"].ToString());
                            if (categoryPurchasePrice > 0.0)
                            {
                                purchasePrice = categoryPurchasePrice;
                            }
                            // The panel is shown only after both prices are computed, so any
                            // failure above leaves it hidden.
                            this.pnlOtherUnitPrice.Visible = true;
                            this.lblUnitName.Text = this.UnitName + " Price";
                            this.lblOtherUnitPPrice.Text = purchasePrice.ToString();
                            this.lblOtherUnitSPrice.Text = salesPrice.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Escape closes the form; other keys are ignored.
        /// </summary>
        private void frmProductInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void lblMultiFactorDetails_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets Form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places all controls. Most value labels start hidden with placeholder text and
        /// become visible only through LoadProductInfo. The stock and average-price value labels
        /// and all caption labels are visible from the start, and pnlOtherUnitPrice starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbldspMSP = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStock = new ZenbeVia.Windows.Forms.Label();
            this.lblStock = new ZenbeVia.Windows.Forms.Label();
            this.lblDspItemType = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspExpDate = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspPurchasePrice = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBrand = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBatchNo = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBarcode = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspManufacture = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStockMax = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspStockMin = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspBasicUnit = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspCategoryName = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.lblDspGroupName = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspProductCode = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lbldspProductName = new ZenbeVia.Windows.Forms.Label();
            this.lblPrdName = new ZenbeVia.Windows.Forms.Label();
            this.lblAvgPrice = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.pnlOtherUnitPrice = new ZenbeVia.Windows.Forms.Panel();
            this.lblUnitName = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherUnitPPrice = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblOtherUnitSPrice = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiFactorDetails = new ZenbeVia.Windows.Forms.Label();
            this.pnlOtherUnitPrice.SuspendLayout();
            base.SuspendLayout();
            this.lbldspMSP.AutoSize = true;
            this.lbldspMSP.ControlCode = null;
            this.lbldspMSP.Location = new System.Drawing.Point(0x16a, 0x7d);
            this.lbldspMSP.Name = "lbldspMSP";
            this.lbldspMSP.Size = new System.Drawing.Size(0x1b, 13);
            this.lbldspMSP.TabIndex = 40;
            this.lbldspMSP.Text = "0.0";
            this.lbldspMSP.Visible = false;
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(0x113, 0x7d);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 0x27;
            this.label7.Text = "MSP";
            this.lbldspStock.AutoSize = true;
            this.lbldspStock.ControlCode = null;
            this.lbldspStock.Location = new System.Drawing.Point(0x5f, 0xad);
            this.lbldspStock.Name = "lbldspStock";
            this.lbldspStock.Size = new System.Drawing.Size(0x21, 13);
            this.lbldspStock.TabIndex = 0x26;
            this.lbldspStock.Text = "label4";
            this.lblStock.AutoSize = true;
            this.lblStock.ControlCode = null;
            this.lblStock.Location = new System.Drawing.Point(11, 0xad);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(0x34, 13);
            this.lblStock.TabIndex = 0x25;
            this.lblStock.Text = "Stock Qty";
            this.lblDspItemType.AutoSize = true;
            this.lblDspItemType.ControlCode = null;
            this.lblDspItemType.Location = new System.Drawing.Point(0x5f, 0x98);
            this.lblDspItemType.Name = "lblDspItemType";
            this.lblDspItemType.Size = new System.Drawing.Size(0x3e, 13);
            this.lblDspItemType.TabIndex = 0x24;
            this.lblDspItemType.Text = "ItemType";
            this.lblDspItemType.Visible = false;
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(10, 0x98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0x3f, 13);
            this.label12.TabIndex = 0x23;
            this.label12.Text = "Item Type";
            this.lbldspExpDate.AutoSize = true;
            this.lbldspExpDate.ControlCode = null;
            this.lbldspExpDate.Location = new System.Drawing.Point(0x16a, 190);
            this.lbldspExpDate.Name = "lbldspExpDate";
            this.lbldspExpDate.Size = new System.Drawing.Size(0x33, 13);
            this.lbldspExpDate.TabIndex = 0x22;
            this.lbldspExpDate.Text = "label10";
            this.lbldspExpDate.Visible = false;
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(0x113, 0xbf);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 13);
            this.label21.TabIndex = 0x21;
            this.label21.Text = "Exp. Date";
            this.lbldspPurchasePrice.AutoSize = true;
            this.lbldspPurchasePrice.ControlCode = null;
            this.lbldspPurchasePrice.Location = new System.Drawing.Point(0x169, 0x69);
            this.lbldspPurchasePrice.Name = "lbldspPurchasePrice";
            this.lbldspPurchasePrice.Size = new System.Drawing.Size(0x33, 13);
            this.lbldspPurchasePrice.TabIndex = 0x20;
            this.lbldspPurchasePrice.Text = "label10";
            this.lbldspPurchasePrice.Visible = false;
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(0x113, 0x69);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 13);
            this.label19.TabIndex = 0x1f;
            this.label19.Text = "Purchase Price";
            this.lbldspBrand.AutoSize = true;
            this.lbldspBrand.ControlCode = null;
            this.lbldspBrand.Location = new System.Drawing.Point(0x169, 0x2c);
            this.lbldspBrand.Name = "lbldspBrand";
            this.lbldspBrand.Size = new System.Drawing.Size(0x23, 13);
            this.lbldspBrand.TabIndex = 30;
            this.lbldspBrand.Text = "label10";
            this.lbldspBrand.Visible = false;
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(0x113, 0x2c);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 13);
            this.label17.TabIndex = 0x1d;
            this.label17.Text = "Brand Name";
            this.lblDspSalesPrice.AutoSize = true;
            this.lblDspSalesPrice.ControlCode = null;
            this.lblDspSalesPrice.Location = new System.Drawing.Point(0x169, 0x55);
            this.lblDspSalesPrice.Name = "lblDspSalesPrice";
            this.lblDspSalesPrice.Size = new System.Drawing.Size(58, 13);
            this.lblDspSalesPrice.TabIndex = 0x1c;
            this.lblDspSalesPrice.Text = "label10";
            this.lblDspSalesPrice.Visible = false;
            this.lbldspBatchNo.AutoSize = true;
            this.lbldspBatchNo.ControlCode = null;
            this.lbldspBatchNo.Location = new System.Drawing.Point(0x169, 6);
            this.lbldspBatchNo.Name = "lbldspBatchNo";
            this.lbldspBatchNo.Size = new System.Drawing.Size(50, 13);
            this.lbldspBatchNo.TabIndex = 0x1b;
            this.lbldspBatchNo.Text = "label10";
            this.lbldspBatchNo.Visible = false;
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(0x113, 0x56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(0x41, 13);
            this.label14.TabIndex = 0x1a;
            this.label14.Text = "Sales Price";
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(0x113, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0x39, 13);
            this.label16.TabIndex = 0x19;
            this.label16.Text = "Batch No";
            this.lbldspBarcode.AutoSize = true;
            this.lbldspBarcode.ControlCode = null;
            this.lbldspBarcode.Location = new System.Drawing.Point(0x169, 0x40);
            this.lbldspBarcode.Name = "lbldspBarcode";
            this.lbldspBarcode.Size = new System.Drawing.Size(0x2e, 13);
            this.lbldspBarcode.TabIndex = 0x18;
            this.lbldspBarcode.Text = "label10";
            this.lbldspBarcode.Visible = false;
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(0x113, 0x41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0x51, 13);
            this.label15.TabIndex = 0x17;
            this.label15.Text = "Barcode No.";
            this.lbldspWarehouse.AutoSize = true;
            this.lbldspWarehouse.ControlCode = null;
            this.lbldspWarehouse.Location = new System.Drawing.Point(0x169, 0x19);
            this.lbldspWarehouse.Name = "lbldspWarehouse";
            this.lbldspWarehouse.Size = new System.Drawing.Size(0x3f, 13);
            this.lbldspWarehouse.TabIndex = 0x16;
            this.lbldspWarehouse.Text = "Warehouse";
            this.lbldspWarehouse.Visible = false;
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(0x113, 0x1a);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 13);
            this.label11.TabIndex = 0x15;
            this.label11.Text = "Warehouse";
            this.lbldspManufacture.AutoSize = true;
            this.lbldspManufacture.ControlCode = null;
            this.lbldspManufacture.Location = new System.Drawing.Point(0x169, 170);
            this.lbldspManufacture.Name = "lbldspManufacture";
            this.lbldspManufacture.Size = new System.Drawing.Size(94, 13);
            this.lbldspManufacture.TabIndex = 20;
            this.lbldspManufacture.Text = "dd/mm/yyyy";
            this.lbldspManufacture.Visible = false;
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(0x113, 170);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x3a, 13);
            this.label13.TabIndex = 0x13;
            this.label13.Text = "Mfg Date";
            this.lbldspStockMax.AutoSize = true;
            this.lbldspStockMax.ControlCode = null;
            this.lbldspStockMax.Location = new System.Drawing.Point(0x5f, 0x84);
            this.lbldspStockMax.Name = "lbldspStockMax";
            this.lbldspStockMax.Size = new System.Drawing.Size(56, 13);
            this.lbldspStockMax.TabIndex = 14;
            this.lbldspStockMax.Text = "label4";
            this.lbldspStockMax.Visible = false;
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(8, 0x84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(0x3f, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Stock Max";
            this.lbldspStockMin.AutoSize = true;
            this.lbldspStockMin.ControlCode = null;
            this.lbldspStockMin.Location = new System.Drawing.Point(0x5f, 0x6f);
            this.lbldspStockMin.Name = "lbldspStockMin";
            this.lbldspStockMin.Size = new System.Drawing.Size(52, 13);
            this.lbldspStockMin.TabIndex = 12;
            this.lbldspStockMin.Text = "label4";
            this.lbldspStockMin.Visible = false;
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(8, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x3b, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Stock Min";
            this.lbldspBasicUnit.AutoSize = true;
            this.lbldspBasicUnit.ControlCode = null;
            this.lbldspBasicUnit.Location = new System.Drawing.Point(0x5f, 90);
            this.lbldspBasicUnit.Name = "lbldspBasicUnit";
            this.lbldspBasicUnit.Size = new System.Drawing.Size(0x38, 13);
            this.lbldspBasicUnit.TabIndex = 9;
            this.lbldspBasicUnit.Text = "label4";
            this.lbldspBasicUnit.Visible = false;
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(8, 0x59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Basic Unit";
            this.lblDspCategoryName.AutoSize = true;
            this.lblDspCategoryName.ControlCode = null;
            this.lblDspCategoryName.Location = new System.Drawing.Point(0x5f, 0x44);
            this.lblDspCategoryName.Name = "lblDspCategoryName";
            this.lblDspCategoryName.Size = new System.Drawing.Size(82, 13);
            this.lblDspCategoryName.TabIndex = 7;
            this.lblDspCategoryName.Text = "label10";
            this.lblDspCategoryName.Visible = false;
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(8, 0x44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Sub Category";
            this.lblDspGroupName.AutoSize = true;
            this.lblDspGroupName.ControlCode = null;
            this.lblDspGroupName.Location = new System.Drawing.Point(0x5f, 0x2f);
            this.lblDspGroupName.Name = "lblDspGroupName";
            this.lblDspGroupName.Size = new System.Drawing.Size(66, 13);
            this.lblDspGroupName.TabIndex = 5;
            this.lblDspGroupName.Text = "label10";
            this.lblDspGroupName.Visible = false;
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(8, 0x2f);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x49, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Item Group";
            this.lbldspProductCode.AutoSize = true;
            this.lbldspProductCode.ControlCode = null;
            this.lbldspProductCode.Location = new System.Drawing.Point(0x5f, 0x1b);
            this.lbldspProductCode.Name = "lbldspProductCode";
            this.lbldspProductCode.Size = new System.Drawing.Size(72, 13);
            this.lbldspProductCode.TabIndex = 3;
            this.lbldspProductCode.Text = "product";
            this.lbldspProductCode.Visible = false;
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 0x1b);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x40, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Product Code";
            this.lbldspProductName.AutoSize = true;
            this.lbldspProductName.ControlCode = null;
            this.lbldspProductName.Location = new System.Drawing.Point(0x5f, 7);
            this.lbldspProductName.Name = "lbldspProductName";
            this.lbldspProductName.Size = new System.Drawing.Size(74, 13);
            this.lbldspProductName.TabIndex = 1;
            this.lbldspProductName.Text = "product";
            this.lbldspProductName.Visible = false;
            this.lblPrdName.AutoSize = true;
            this.lblPrdName.ControlCode = null;
            this.lblPrdName.Location = new System.Drawing.Point(8, 7);
            this.lblPrdName.Name = "lblPrdName";
            this.lblPrdName.Size = new System.Drawing.Size(0x42, 13);
            this.lblPrdName.TabIndex = 0;
            this.lblPrdName.Text = "Product Name";
            this.lblAvgPrice.AutoSize = true;
            this.lblAvgPrice.ControlCode = null;
            this.lblAvgPrice.Location = new System.Drawing.Point(0x16a, 0x90);
            this.lblAvgPrice.Name = "lblAvgPrice";
            this.lblAvgPrice.Size = new System.Drawing.Size(0x1a, 13);
            this.lblAvgPrice.TabIndex = 0x2a;
            this.lblAvgPrice.Text = "0.00";
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(0x113, 0x90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(0x35, 13);
            this.label9.TabIndex = 0x29;
            this.label9.Text = "Avg Price";
            this.pnlOtherUnitPrice.ControlCode = null;
            this.pnlOtherUnitPrice.Controls.Add(this.lblUnitName);
            this.pnlOtherUnitPrice.Controls.Add(this.lblOtherUnitPPrice);
            this.pnlOtherUnitPrice.Controls.Add(this.label10);
            this.pnlOtherUnitPrice.Controls.Add(this.lblOtherUnitSPrice);
            this.pnlOtherUnitPrice.Controls.Add(this.label20);
            this.pnlOtherUnitPrice.Location = new System.Drawing.Point(0x2a, 0xd7);
            this.pnlOtherUnitPrice.Name = "pnlOtherUnitPrice";
            this.pnlOtherUnitPrice.RightToLeft = RightToLeft.No;
            this.pnlOtherUnitPrice.Size = new System.Drawing.Size(0x19d, 0x36);
            this.pnlOtherUnitPrice.TabIndex = 0x2b;
            this.pnlOtherUnitPrice.Visible = false;
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.ControlCode = null;
            this.lblUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblUnitName.ForeColor = System.Drawing.Color.Red;
            this.lblUnitName.Location = new System.Drawing.Point(7, 11);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(0x4f, 14);
            this.lblUnitName.TabIndex = 0x25;
            this.lblUnitName.Text = "label8";
            this.lblOtherUnitPPrice.AutoSize = true;
            this.lblOtherUnitPPrice.ControlCode = null;
            this.lblOtherUnitPPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOtherUnitPPrice.ForeColor = System.Drawing.Color.Red;
            this.lblOtherUnitPPrice.Location = new System.Drawing.Point(0xfa, 0x1f);
            this.lblOtherUnitPPrice.Name = "lblOtherUnitPPrice";
            this.lblOtherUnitPPrice.Size = new System.Drawing.Size(0x3e, 14);
            this.lblOtherUnitPPrice.TabIndex = 0x24;
            this.lblOtherUnitPPrice.Text = "label15";
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(0x85, 0x1f);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0x67, 14);
            this.label10.TabIndex = 0x23;
            this.label10.Text = "Purchase Price";
            this.lblOtherUnitSPrice.AutoSize = true;
            this.lblOtherUnitSPrice.ControlCode = null;
            this.lblOtherUnitSPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOtherUnitSPrice.ForeColor = System.Drawing.Color.Red;
            this.lblOtherUnitSPrice.Location = new System.Drawing.Point(250, 11);
            this.lblOtherUnitSPrice.Name = "lblOtherUnitSPrice";
            this.lblOtherUnitSPrice.Size = new System.Drawing.Size(0x47, 14);
            this.lblOtherUnitSPrice.TabIndex = 0x22;
            this.lblOtherUnitSPrice.Text = "label11";
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(0x85, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(0x4f, 14);
            this.label20.TabIndex = 0x21;
            this.label20.Text = "Sales Price";
            this.lblMultiFactorDetails.AutoSize = true;
            this.lblMultiFactorDetails.ControlCode = null;
            this.lblMultiFactorDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMultiFactorDetails.ForeColor = System.Drawing.Color.Blue;
            this.lblMultiFactorDetails.Location = new System.Drawing.Point(12, 0xbf);
            this.lblMultiFactorDetails.Name = "lblMultiFactorDetails";
            this.lblMultiFactorDetails.Size = new System.Drawing.Size(0x1a, 14);
            this.lblMultiFactorDetails.TabIndex = 0x2c;
            this.lblMultiFactorDetails.Text = "mf";
            this.lblMultiFactorDetails.Click += new EventHandler(this.lblMultiFactorDetails_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1f5, 0x12d);
            base.Controls.Add(this.lblMultiFactorDetails);
            base.Controls.Add(this.pnlOtherUnitPrice);
            base.Controls.Add(this.lblAvgPrice);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.lbldspMSP);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.lbldspStock);
            base.Controls.Add(this.lblStock);
            base.Controls.Add(this.lblDspItemType);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.lbldspExpDate);
            base.Controls.Add(this.label21);
            base.Controls.Add(this.lbldspPurchasePrice);
            base.Controls.Add(this.label19);
            base.Controls.Add(this.lbldspBrand);
            base.Controls.Add(this.label17);
            base.Controls.Add(this.lblDspSalesPrice);
            base.Controls.Add(this.lbldspBatchNo);
            base.Controls.Add(this.label14);
            base.Controls.Add(this.label16);
            base.Controls.Add(this.lbldspBarcode);
            base.Controls.Add(this.label15);
            base.Controls.Add(this.lbldspWarehouse);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.lbldspManufacture);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.lbldspStockMax);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.lbldspStockMin);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.lbldspBasicUnit);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.lblDspCategoryName);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.lblDspGroupName);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.lbldspProductCode);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lbldspProductName);
            base.Controls.Add(this.lblPrdName);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmProductInfo";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Product Info";
            base.KeyDown += new KeyEventHandler(this.frmProductInfo_KeyDown);
            this.pnlOtherUnitPrice.ResumeLayout(false);
            this.pnlOtherUnitPrice.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Caption labels with fixed text, plus the value labels and the panel that LoadProductInfo
        /// fills.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label lblAvgPrice;
        private ZenbeVia.Windows.Forms.Label lbldspBarcode;
        private ZenbeVia.Windows.Forms.Label lbldspBasicUnit;
        private ZenbeVia.Windows.Forms.Label lbldspBatchNo;
        private ZenbeVia.Windows.Forms.Label lbldspBrand;
        private ZenbeVia.Windows.Forms.Label lbldspExpDate;
        private ZenbeVia.Windows.Forms.Label lbldspManufacture;
        private ZenbeVia.Windows.Forms.Label lbldspMSP;
        private ZenbeVia.Windows.Forms.Label lbldspProductCode;
        private ZenbeVia.Windows.Forms.Label lbldspProductName;
        private ZenbeVia.Windows.Forms.Label lbldspPurchasePrice;
        private ZenbeVia.Windows.Forms.Label lbldspStock;
        private ZenbeVia.Windows.Forms.Label lbldspStockMax;
        private ZenbeVia.Windows.Forms.Label lbldspStockMin;
        private ZenbeVia.Windows.Forms.Label lbldspWarehouse;
        private ZenbeVia.Windows.Forms.Label lblDspCategoryName;
        private ZenbeVia.Windows.Forms.Label lblDspGroupName;
        private ZenbeVia.Windows.Forms.Label lblDspItemType;
        private ZenbeVia.Windows.Forms.Label lblDspSalesPrice;
        private ZenbeVia.Windows.Forms.Label lblMultiFactorDetails;
        private ZenbeVia.Windows.Forms.Label lblOtherUnitPPrice;
        private ZenbeVia.Windows.Forms.Label lblOtherUnitSPrice;
        private ZenbeVia.Windows.Forms.Label lblPrdName;
        private ZenbeVia.Windows.Forms.Label lblStock;
        private ZenbeVia.Windows.Forms.Label lblUnitName;
        private ZenbeVia.Windows.Forms.Panel pnlOtherUnitPrice;
    }
}
