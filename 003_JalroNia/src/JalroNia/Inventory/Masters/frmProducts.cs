/*
 * A Windows Forms dialog that creates or edits one inventory item held in a Products object. The
 * parameterless constructor prepares a new item with a generated code and a short layout. The
 * constructor that takes a Products object loads that record, shows the batch button and the
 * detail panel, and sets isEdit. btnSave_Click checks that a code and a name are present, then
 * calls Save for a new item or Edit for an existing one; each copies the control values into a
 * Products object and calls its save or edit method. The lookup combos, the code generator and two
 * stored-procedure queries supply data the form does not hold itself.
 */
using System;
using System.Windows.Forms;

using ZenbeVia;
using IxdeNex.Masters;



namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
	public class frmProducts : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Record shared across the form: the edit constructor replaces it with its argument, and
		/// Save fills it and saves it. Edit builds its own local instance instead of using this
		/// one.
		/// </summary>
		Products obj  = new Products();
         /// <summary>
         /// Key of the record being edited; it stays 0 for a new item and is passed to CheckBatch
         /// and to the Batch dialog, and given to the object that Edit builds.
         /// </summary>
         Int64 ProductID=0;
         /// <summary>
         /// Set only by the edit constructor. It makes btnSave_Click call Edit instead of Save, and
         /// it stops chkManual and btnRefresh from regenerating the code.
         /// </summary>
         bool isEdit = false;

		private ZenleTo.UnitCombo cbBaseUnits;
		private ZenleTo.WarehouseCombo cbWarehouse;
		private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
		private ZenleTo.ProductGroupCombo cbProductGroup;
		private ZenbeVia.Windows.Forms.Label label4;
		private ZenbeVia.Windows.Forms.TextBox txtCode;
		private ZenbeVia.Windows.Forms.Label label2;
		private ZenbeVia.Windows.Forms.Label lblName;
		private ZenbeVia.Windows.Forms.Label lblItemCode;
		private ZenleTo.ProductGroupCombo cbItemGroup;
		private ZenleTo.UnitCombo cbUnit;
		private ZenbeVia.Windows.Forms.CheckBox chkManual;
		private ZenbeVia.Windows.Forms.Button btnRefresh;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
		private ZenleTo.TaxCategorycombo cbTaxCategory;
		private ZenbeVia.Windows.Forms.Label label10;
		private ZenbeVia.Windows.Forms.CheckBox chkisactive;
		private ZenbeVia.Windows.Forms.CheckBox chkDetails;
		private ZenbeVia.Windows.Forms.Button btnBatch;
		private ZenleTo.ProductCombo cbItemName;
		private ZenbeVia.Windows.Forms.Panel pnlDetails;
		private ZenbeVia.Windows.Forms.NumericTextBox txtReOrderQty;
		private ZenbeVia.Windows.Forms.Label lblreorderqty;
		private ZenbeVia.Windows.Forms.Label lblStockMin;
		private ZenbeVia.Windows.Forms.NumericTextBox txtMaximumStock;
		private ZenbeVia.Windows.Forms.NumericTextBox txtMinimumStock;
		private ZenbeVia.Windows.Forms.ComboBox cbItemType;
		private ZenbeVia.Windows.Forms.Label lblitemtype;
		private ZenbeVia.Windows.Forms.TextBox txtitemaliasname;
		private ZenbeVia.Windows.Forms.Label lblaliasname;
		private ZenleTo.ProductCategoryCombo cbCategory;
		private ZenbeVia.Windows.Forms.Label lblCategory;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator6;
		private ZenbeVia.Windows.Forms.Panel PnlSave;
		private ZenbeVia.Windows.Forms.DesignButton btnDesign;
		private ZenbeVia.Windows.Forms.ClearButton btnClear;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.SaveButton btnSave;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
		private ZenbeVia.Windows.Forms.Label label1;
		private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.BatchCriteriaCombo cbBatchCriteria;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpStock;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkCanPurchase;
        private ZenbeVia.Windows.Forms.CheckBox chkCanSell;
        private ZenbeVia.Windows.Forms.TextBox txtSecondName;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtHsnCode;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtCommodity;
        private ZenbeVia.Windows.Forms.Label lblCommodity;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.CheckBox chkRawMaterial;
        private ZenbeVia.Windows.Forms.CheckBox chkFinishedGoods;
        private ZenbeVia.Windows.Forms.Button btnUnit;
        private ZenbeVia.Windows.Forms.Button btnItemGroup;
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Builds the form for a new item: the code box is disabled and holds a generated code, the
		/// name combo has no selection, and Active starts checked.
		/// </summary>
		public frmProducts()
		{
			InitializeComponent();
			InitializationProductCode();
            txtCode.Enabled = false;
            chkisactive.Checked = true;
            this.ActiveControl = cbItemName;
            chkDetails.Checked = false;
            cbItemName.SelectedIndex = -1;
            // Setting Checked to false raises no CheckedChanged when the box is already unchecked,
            // so DetailedView is called here to apply the collapsed layout.
            if (!chkDetails.Checked)
            {
                DetailedView();
            }
		}

        /// <summary>
        /// Opens an existing record. Checking Details raises chkDetails_CheckedChanged, because the
        /// designer leaves it unchecked, and that expands the form before the values are loaded.
        /// </summary>
        public frmProducts(Products product)
        {
            InitializeComponent();
            isEdit = true;
            btnBatch.Visible = true;
            obj = product;
            ProductID = obj.ProductID;
            // The combos are refreshed before LoadProductDetails so that its SelectedValue
            // assignments can match items in the lists.
            initializeForm();
            chkDetails.Checked = true;
            LoadProductDetails(obj);
            this.ActiveControl = cbItemName;
        }

        private void initializeForm()
        {
            cbCategory.RefresProductCategorys();
            cbItemGroup.RefreshProductGroups();
            cbTaxCategory.RefreshTaxCategory();
            cbUnit.RefreshUnits();
        }

        /// <summary>
        /// Returns true only when both the code and the name hold non-blank text. For example, a
        /// name of three spaces trims to "" and fails the check.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
                if (txtCode.Text.Trim() == "" || cbItemName.Text.Trim()=="")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Copies the controls into the shared obj, adds the batch and product defaults, and calls
        /// SaveProducts. It then regenerates a code and clears the form whatever the result. It
        /// returns 1 when SaveProducts returned non-zero; otherwise it shows an error and returns
        /// 0. Any exception also returns 0 without a message, for example a null SelectedValue from
        /// an empty combo or non-numeric stock text.
        /// </summary>
        private int Save()
        {
            try
            {
                obj.ProductCode = txtCode.Text;
                obj.ProductName = cbItemName.Text.ToUpper();
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                obj.IsActive = chkisactive.Checked;
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.ItemType = cbItemType.Text;
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                // The "0" prefix lets an empty box parse as 0, and "12.5" becomes "012.5", which
                // is still 12.5. A negative entry such as "-5" becomes "0-5", which fails to
                // parse. The stock and reorder boxes above get no prefix, so empty text there
                // throws.
                obj.OpeningStock = Convert.ToDouble("0" + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble("0" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("0" + txtSalesPrice.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();
                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;
                // Must run after BasicUnitID, ProductID and ProductName are set, because
                // InitializeBatchControls copies those values into the unit and reference fields.
                InitializeBatchControls();
                InitializeProductControls();
                int result = obj.SaveProducts();
                // The next code is generated before the controls are cleared, so the form is ready
                // for another new item; ClearControls leaves txtCode alone.
                InitializationProductCode();
                ClearControls();
                if (result != 0)
                {
                    return 1;
                }
                else
                {
                    General.ShowErrorMessage("7012", MultiLang.GetLangText(1095), MultiLang.GetLangText(1095), MultiLang.GetLangText(1007));
                    return 0;
                }

            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Builds a fresh Products from ProductID and the controls, then returns the result of
        /// EditProducts. The shared obj and the batch defaults play no part here. An exception
        /// returns 0, which btnSave_Click reports as an update failure.
        /// </summary>
        private int Edit()
        {
            try
            {
                Products obj = new Products();
                obj.ProductID = ProductID;
                obj.ProductCode = txtCode.Text;
                obj.ProductName = cbItemName.Text.ToUpper();
                obj.ProductGroupID = Convert.ToInt64(cbItemGroup.SelectedValue.ToString());
                obj.BasicUnitID = Convert.ToInt64(cbUnit.SelectedValue.ToString());
                obj.TaxCategoryID = Convert.ToInt64(cbTaxCategory.SelectedValue.ToString());
                obj.ItemAlias = txtitemaliasname.Text;
                obj.CommodityCode = txtCommodity.Text;
                obj.HSNCode = txtHsnCode.Text;
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                obj.OpeningStock = Convert.ToDouble("0" + txtOpStock.Text);
                obj.StdPurchasePrice = Convert.ToDouble("0" + txtPurPrice.Text);
                obj.StdSalesPrice = Convert.ToDouble("0" + txtSalesPrice.Text);
                obj.BatchCriteria = cbBatchCriteria.SelectedValue.ToString();
                obj.CanManufacture = true;
                obj.CanPurchase = chkCanPurchase.Checked;
                obj.CanSale = chkCanSell.Checked;
                obj.ItemNameinSecondLanguage = txtSecondName.Text;
                obj.ItemType = cbItemType.Text;
                obj.StockMin = Convert.ToDouble(txtMinimumStock.Text);
                obj.StockMax = Convert.ToDouble(txtMaximumStock.Text);
                obj.ReOrderQty = Convert.ToDouble(txtReOrderQty.Text);
                obj.IsActive = chkisactive.Checked;
                obj.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue.ToString());
                obj.isRawMaterial = chkRawMaterial.Checked;
                obj.IsFinishedGood = chkFinishedGoods.Checked;

                return obj.EditProducts();
            }
            catch (Exception)
            {
                return 0;
            }
        }

		/// <summary>
		/// Resets text entries to blank and numeric boxes to "0", selects the first item in each
		/// non-empty combo, checks Finished Goods and unchecks Raw Material, which matches the
		/// designer defaults. txtCode is not touched, so the current code survives a clear.
		/// </summary>
		private void ClearControls()
		{
			cbItemName.Text="";
			txtitemaliasname.Text="";
			txtMaximumStock.Text="0";
			txtMinimumStock.Text="0";
            txtReOrderQty.Text = "0";
            txtOpStock.Text = "0";
            txtPurPrice.Text = "0";
            txtSalesPrice.Text = "0";
			txtitemaliasname.Text="";
			// Each count check avoids the ArgumentOutOfRangeException that setting SelectedIndex
			// to 0 on an empty list would throw.
			if(cbItemType.Items.Count>0)
            cbItemType.SelectedIndex=0;            
			if(cbUnit.Items.Count>0)
			cbUnit.SelectedIndex=0;
			if(cbTaxCategory.Items.Count>0)
			cbTaxCategory.SelectedIndex=0;
			if(cbCategory.Items.Count>0)
			cbCategory.SelectedIndex=0;
            if (cbItemGroup.Items.Count > 0)
                cbItemGroup.SelectedIndex = 0;
            if (cbCategory.Items.Count > 0)
                cbCategory.SelectedIndex = 0;
            if (cbBatchCriteria.Items.Count > 0)
                cbBatchCriteria.SelectedIndex = 0;
            chkFinishedGoods.Checked = true;
            chkRawMaterial.Checked = false;
		}

        /// <summary>
        /// Asks a new Products for the next code. On any exception the code box keeps whatever text
        /// it already had.
        /// </summary>
        private void InitializationProductCode()
        {
            try
            {
                 Products obj = new Products();
                txtCode.Text = obj.generateproductcode();
            }
            catch (Exception)
            {
 
            }
 
        }

        /// <summary>
        /// Pushes a stored record into the controls. Each SelectedValue assignment finds an item
        /// only if the combos were refreshed first. The first exception ends the load silently and
        /// leaves the later controls unchanged.
        /// </summary>
        private void LoadProductDetails(Products obj)
        {
            try
            {
               txtCode.Text = obj.ProductCode;
                cbItemName.Text = obj.ProductName;
                cbItemGroup.SelectedValue = obj.ProductGroupID;
                cbTaxCategory.SelectedValue = obj.TaxCategoryID;
                cbCategory.SelectedValue = obj.ProductCategoryID;
                string isActive = Convert.ToString(obj.IsActive);
                if (isActive == "Y")
                {
                    chkisactive.Checked = true;
                }
                else
                {
                    chkisactive.Checked = false;
                }
                txtitemaliasname.Text = obj.ItemAlias;
                cbItemType.Text = obj.ItemType;
                txtMinimumStock.Text = Convert.ToString(obj.StockMin);
                txtMaximumStock.Text = Convert.ToString(obj.StockMax);
                txtReOrderQty.Text = Convert.ToString(obj.ReOrderQty);
                txtCommodity.Text = obj.CommodityCode;
                txtHsnCode.Text = obj.HSNCode;
                cbUnit.SelectedValue = obj.BasicUnitID;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;
                chkCanSell.Checked = Convert.ToBoolean(obj.CanSale);
                chkCanPurchase.Checked = Convert.ToBoolean(obj.CanPurchase);
                cbBatchCriteria.SelectedValue = obj.BatchCriteria;
                txtSecondName.Text = obj.ItemNameinSecondLanguage;

                chkFinishedGoods.Checked = obj.IsFinishedGood;
                chkRawMaterial.Checked = obj.isRawMaterial;
            }
            catch (Exception)
            {

            }
        }

		/// <summary>
		/// When checked, it enables the code box so the user can type a code. When unchecked, it
		/// disables the box and, for a new item only, replaces the typed code with a generated one,
		/// so an edited record keeps its code.
		/// </summary>
		private void chkManual_CheckedChanged(object sender, System.EventArgs e)
		{
            if (chkManual.Checked)
            {
                txtCode.Enabled = true;
                txtCode.Focus();
            }
            else
            {
                txtCode.Enabled = false;
                cbItemName.Focus();
                Products obj = new Products();
                if (!isEdit)
                {
                    txtCode.Text = obj.generateproductcode();
                }
            }
		}

		/// <summary>
		/// For a new item only, it regenerates the code and unchecks Manual. If Manual was checked,
		/// unchecking it raises chkManual_CheckedChanged, which generates a code a second time.
		/// </summary>
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
            if (!isEdit)
            {
                InitializationProductCode();
                txtCode.Enabled = false;
                cbItemName.Focus();
                chkManual.Checked = false;
            }
		}

        /// <summary>
        /// Fills the batch fields that have no control on the form. IDs are fixed at 1, texts are
        /// empty and amounts are zero. The software date is used for manufacture and opening, and
        /// expiry is set twenty years later. Every unit field copies BasicUnitID and the reference
        /// fields copy ProductID and ProductName.
        /// </summary>
        private void InitializeBatchControls()
        {
            obj.AutoBarcode = 0;
            obj.MannualBarcode = "";
            obj.Specification = "";
            obj.WarehouseID = 1;
            obj.ShelfID = 1;
            obj.MfgDate = General.SoftwareDate.Date;
            obj.ExpiryDate = Convert.ToDateTime(General.SoftwareDate.Date.AddYears(20));
            obj.BatchNo = "";
            obj.BrandID = 1;
            obj.MRP = 0;
            obj.UPCCode = "";
            obj.ModelNumber = "";
            obj.Packing = 1;
            obj.PackingUnitID = obj.BasicUnitID;
            obj.DefPurchaseUnitID = obj.BasicUnitID;
            obj.DefSalesUnitID = obj.BasicUnitID;
            obj.DefReportUnitID = obj.BasicUnitID;
            obj.OnlineStatus = "N";

            obj.IsActive = true;

            obj.OpeningStockNOs = 0;
            obj.OpeningDate = General.SoftwareDate.Date;
            obj.WarrantyPeriod = "";
            obj.PartNumber = "";

            obj.RefItemID = obj.ProductID;
            obj.RefItemName = obj.ProductName;


            obj.LandingCost = 0;
            obj.StockInNOs = 0;
            obj.MargingPerc = 0;
        }

        /// <summary>
        /// Blanks the product-level fields that have no control on the form. MargingPerc is also
        /// zeroed in InitializeBatchControls, so the call order does not change its value.
        /// </summary>
        private void InitializeProductControls()
        {
            obj.SupplyMethod = "";
            obj.Remarks = "";
            obj.MargingPerc = 0;
            obj.SupplierID = 0;
            obj.ItemAliasCode = "";
        }

		private void chkDetails_CheckedChanged(object sender, System.EventArgs e)
		{
            DetailedView();
		}

        /// <summary>
        /// Switches layouts by moving the button panel and resizing the form. Expanded puts the
        /// details at top 185, the buttons at 318 and the form height at 392. Collapsed hides the
        /// details, puts the buttons at 210 and the height at 295. Focus moves to the first field
        /// in the visible area.
        /// </summary>
        private void DetailedView()
        {
            if (chkDetails.Checked)
            {
                pnlDetails.Visible = true;
                pnlDetails.Top = 185;
                PnlSave.Top = 318;
                this.Height = 392;
                cbItemType.Select();
            }
            else
            {
                PnlSave.Top = 210;
                this.Height = 295;
                pnlDetails.Hide();
                cbItemName.Select();
            }
        }

		private void btnClose_Click_1(object sender, System.EventArgs e)
		{
            // Logs the close under this form's FormCode before the form closes. Escape in
            // frmProducts_KeyDown closes the form without this log entry.
            General.SaveUserActions("FORM", "CLOSED", FormCode, "");
			Close();
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearControls();

            cbItemName.Select();

		}

		/// <summary>
		/// When editing, a successful update closes the form and a failed one shows an error and
		/// keeps the form open. For a new item, a successful save clears the form and reloads the
		/// name list, and a failed one shows an error. Every outcome is logged with the item name.
		/// Failed validation shows a message and moves focus back to the name.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
            if (ValidateContents())
            {
                try
                {
                    if (isEdit)
                    {
                        if (Edit() != 0)
                        {
                            Dispose();
                            Close();
                            General.SaveUserActions("FORM" + cbItemName.Text, "Successfully Updated", FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage("7013", MultiLang.GetLangText(1040), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            cbItemName.Focus();
                            General.SaveUserActions("FORM" + cbItemName.Text, "Error occured in update (Check Code already present)", FormCode, "");

                        }
                    }
                    else
                    {
                        if (Save() != 0)
                        {
                            General.SaveUserActions("FORM" + cbItemName.Text, " Successfully Saved", FormCode, "");

                            ClearControls();
                            { cbItemName.Focus(); cbItemName.RefreshProducts(); }//to view newly added product in cbxitemname comobox after clearing controls
                        }
                        else
                        {
                            General.ShowErrorMessage("7013", MultiLang.GetLangText(1040), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions("FORM" + cbItemName.Text, " Error occured in Save ", FormCode, "");

                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            else
            {
                General.ShowErrorMessage("2009", MultiLang.GetLangText(1002), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                this.ActiveControl = cbItemName;
            }

		}

        private string GetProductIDByCode()
        {

            object[,] Params = {  
							   {"@Code",cbItemName.Text },
							    {"@BranchID",General.BRANCHID}
						   
						   };

            return Convert.ToString(DB.ExecuteScalar_SP("SP_GetProductByCode", Params));



        }

        /// <summary>
        /// Returns the scalar from SP_CHKBatch for the current ProductID and branch as an int;
        /// Convert.ToInt32 turns a null result into 0. btnBatch_Click opens the batch dialog only
        /// when the result is 1.
        /// </summary>
        private int CheckBatch()
        {

            object[,] Params = {  
							   {"@ProductID",ProductID },
							    {"@BranchID",General.BRANCHID}
						   
						   };

            return Convert.ToInt32(DB.ExecuteScalar_SP("SP_CHKBatch", Params));



        }



        /// <summary>
        /// Escape works whichever control has focus, because the designer sets KeyPreview, so the
        /// form sees keys before the focused control does.
        /// </summary>
        private void frmProducts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Any other result from CheckBatch does nothing. An exception from the query or from the
        /// dialog shows an error and returns focus to the name.
        /// </summary>
        private void btnBatch_Click(object sender, EventArgs e)
        {
            try
            {
                int result = CheckBatch();
                if (result == 1)
                {
                    Batch fr = new Batch(ProductID);
                    fr.ShowDialog();
                }

            }
            catch (Exception)
            {
                General.ShowErrorMessage("7012", MultiLang.GetLangText(1002), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000)); cbItemName.Focus();
 
            }
        }

        /// <summary>
        /// Opens the group editor modally, then reloads the combo so that groups added there can be
        /// chosen at once.
        /// </summary>
        private void btnItemGroup_Click(object sender, EventArgs e)
        {
            frmProductGroup fr = new frmProductGroup();
            fr.ShowDialog();
            cbItemGroup.RefreshProductGroups();
            cbItemGroup.Select();
        }

        /// <summary>
        /// Opens the unit editor modally, then reloads the unit list so that new units appear
        /// before focus returns to the combo.
        /// </summary>
        private void btnUnit_Click(object sender, EventArgs e)
        {
            frmUnitofMeasure fr = new frmUnitofMeasure();
            fr.ShowDialog();
            cbUnit.RefreshUnits();
            cbUnit.Select();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        
        /// <summary>
        /// Designer layout that the code depends on. Finished Goods, Purchase and Sales start
        /// checked. The numeric boxes start at "0", which the stock fields in Save need in order to
        /// parse. Item type offers three fixed entries. btnBatch starts hidden until the edit
        /// constructor shows it, and KeyPreview lets Escape close the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProducts));
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblItemCode = new ZenbeVia.Windows.Forms.Label();
            this.chkManual = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.chkisactive = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnBatch = new ZenbeVia.Windows.Forms.Button();
            this.pnlDetails = new ZenbeVia.Windows.Forms.Panel();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.chkRawMaterial = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFinishedGoods = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtHsnCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtCommodity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCommodity = new ZenbeVia.Windows.Forms.Label();
            this.txtSecondName = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.chkCanPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCanSell = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator6 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtReOrderQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblreorderqty = new ZenbeVia.Windows.Forms.Label();
            this.lblStockMin = new ZenbeVia.Windows.Forms.Label();
            this.txtMaximumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMinimumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbItemType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblitemtype = new ZenbeVia.Windows.Forms.Label();
            this.txtitemaliasname = new ZenbeVia.Windows.Forms.TextBox();
            this.lblaliasname = new ZenbeVia.Windows.Forms.Label();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.lblCategory = new ZenbeVia.Windows.Forms.Label();
            this.PnlSave = new ZenbeVia.Windows.Forms.Panel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.cbItemName = new ZenleTo.ProductCombo();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.cbItemGroup = new ZenleTo.ProductGroupCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbBatchCriteria = new ZenleTo.BatchCriteriaCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtOpStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnUnit = new ZenbeVia.Windows.Forms.Button();
            this.btnItemGroup = new ZenbeVia.Windows.Forms.Button();
            this.lineSeprator3.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.lineSeprator5.SuspendLayout();
            this.PnlSave.SuspendLayout();
            this.lineSeprator1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(259, 2);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(117, 29);
            this.lblTitle.TabIndex = 126;
            this.lblTitle.Tag = "21275";
            this.lblTitle.Text = "Item Master";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(8, 146);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 17);
            this.label4.TabIndex = 156;
            this.label4.Text = "Item Group";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.HideSelection = false;
            this.txtCode.Location = new System.Drawing.Point(119, 52);
            this.txtCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(109, 22);
            this.txtCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 117);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 17);
            this.label2.TabIndex = 153;
            this.label2.Text = "Tax Category";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(8, 86);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(75, 17);
            this.lblName.TabIndex = 150;
            this.lblName.Text = "Item Name";
            // 
            // lblItemCode
            // 
            this.lblItemCode.AutoSize = true;
            this.lblItemCode.ControlCode = null;
            this.lblItemCode.Location = new System.Drawing.Point(8, 55);
            this.lblItemCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(71, 17);
            this.lblItemCode.TabIndex = 151;
            this.lblItemCode.Text = "Item Code";
            // 
            // chkManual
            // 
            this.chkManual.AutoFoucsToNextControl = true;
            this.chkManual.AutoSize = true;
            this.chkManual.ControlCode = null;
            this.chkManual.ControlValue = null;
            this.chkManual.Location = new System.Drawing.Point(269, 52);
            this.chkManual.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkManual.Name = "chkManual";
            this.chkManual.Size = new System.Drawing.Size(76, 21);
            this.chkManual.TabIndex = 333;
            this.chkManual.TabStop = false;
            this.chkManual.Text = "Manual";
            this.chkManual.UseVisualStyleBackColor = true;
            this.chkManual.CheckedChanged += new System.EventHandler(this.chkManual_CheckedChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(236, 47);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(27, 28);
            this.btnRefresh.TabIndex = 333;
            this.btnRefresh.Text = "F4";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Controls.Add(this.lineSeprator4);
            this.lineSeprator3.Location = new System.Drawing.Point(-16, 32);
            this.lineSeprator3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator3.Size = new System.Drawing.Size(717, 11);
            this.lineSeprator3.TabIndex = 165;
            this.lineSeprator3.TabStop = false;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(0, 187);
            this.lineSeprator4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator4.Size = new System.Drawing.Size(1200, 11);
            this.lineSeprator4.TabIndex = 18;
            this.lineSeprator4.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(428, 113);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 17);
            this.label10.TabIndex = 167;
            this.label10.Text = "Canufacture";
            // 
            // chkisactive
            // 
            this.chkisactive.AutoFoucsToNextControl = true;
            this.chkisactive.AutoSize = true;
            this.chkisactive.ControlCode = null;
            this.chkisactive.ControlValue = null;
            this.chkisactive.Location = new System.Drawing.Point(15, 207);
            this.chkisactive.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkisactive.Name = "chkisactive";
            this.chkisactive.Size = new System.Drawing.Size(82, 21);
            this.chkisactive.TabIndex = 11;
            this.chkisactive.Text = "Is Active";
            this.chkisactive.UseVisualStyleBackColor = true;
            // 
            // chkDetails
            // 
            this.chkDetails.AutoFoucsToNextControl = true;
            this.chkDetails.AutoSize = true;
            this.chkDetails.ControlCode = null;
            this.chkDetails.ControlValue = null;
            this.chkDetails.Location = new System.Drawing.Point(121, 207);
            this.chkDetails.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkDetails.Name = "chkDetails";
            this.chkDetails.Size = new System.Drawing.Size(73, 21);
            this.chkDetails.TabIndex = 12;
            this.chkDetails.Text = "Details";
            this.chkDetails.UseVisualStyleBackColor = true;
            this.chkDetails.CheckedChanged += new System.EventHandler(this.chkDetails_CheckedChanged);
            // 
            // btnBatch
            // 
            this.btnBatch.ButtonValue = null;
            this.btnBatch.ControlCode = null;
            this.btnBatch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBatch.Location = new System.Drawing.Point(585, 139);
            this.btnBatch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(69, 28);
            this.btnBatch.TabIndex = 7;
            this.btnBatch.TabStop = false;
            this.btnBatch.Text = "B&atch...";
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Visible = false;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // pnlDetails
            // 
            this.pnlDetails.ControlCode = null;
            this.pnlDetails.Controls.Add(this.label9);
            this.pnlDetails.Controls.Add(this.chkRawMaterial);
            this.pnlDetails.Controls.Add(this.chkFinishedGoods);
            this.pnlDetails.Controls.Add(this.txtHsnCode);
            this.pnlDetails.Controls.Add(this.label8);
            this.pnlDetails.Controls.Add(this.txtCommodity);
            this.pnlDetails.Controls.Add(this.lblCommodity);
            this.pnlDetails.Controls.Add(this.txtSecondName);
            this.pnlDetails.Controls.Add(this.label7);
            this.pnlDetails.Controls.Add(this.chkCanPurchase);
            this.pnlDetails.Controls.Add(this.chkCanSell);
            this.pnlDetails.Controls.Add(this.lineSeprator5);
            this.pnlDetails.Controls.Add(this.txtReOrderQty);
            this.pnlDetails.Controls.Add(this.lblreorderqty);
            this.pnlDetails.Controls.Add(this.lblStockMin);
            this.pnlDetails.Controls.Add(this.txtMaximumStock);
            this.pnlDetails.Controls.Add(this.txtMinimumStock);
            this.pnlDetails.Controls.Add(this.cbItemType);
            this.pnlDetails.Controls.Add(this.lblitemtype);
            this.pnlDetails.Controls.Add(this.txtitemaliasname);
            this.pnlDetails.Controls.Add(this.lblaliasname);
            this.pnlDetails.Controls.Add(this.cbCategory);
            this.pnlDetails.Controls.Add(this.lblCategory);
            this.pnlDetails.Location = new System.Drawing.Point(4, 225);
            this.pnlDetails.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(668, 175);
            this.pnlDetails.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(11, 143);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 17);
            this.label9.TabIndex = 376;
            this.label9.Text = "Status";
            // 
            // chkRawMaterial
            // 
            this.chkRawMaterial.AutoFoucsToNextControl = true;
            this.chkRawMaterial.AutoSize = true;
            this.chkRawMaterial.ControlCode = null;
            this.chkRawMaterial.ControlValue = null;
            this.chkRawMaterial.Location = new System.Drawing.Point(431, 144);
            this.chkRawMaterial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkRawMaterial.Name = "chkRawMaterial";
            this.chkRawMaterial.Size = new System.Drawing.Size(111, 21);
            this.chkRawMaterial.TabIndex = 375;
            this.chkRawMaterial.Text = "Raw Material";
            this.chkRawMaterial.UseVisualStyleBackColor = true;
            // 
            // chkFinishedGoods
            // 
            this.chkFinishedGoods.AutoFoucsToNextControl = true;
            this.chkFinishedGoods.AutoSize = true;
            this.chkFinishedGoods.Checked = true;
            this.chkFinishedGoods.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFinishedGoods.ControlCode = null;
            this.chkFinishedGoods.ControlValue = null;
            this.chkFinishedGoods.Location = new System.Drawing.Point(292, 144);
            this.chkFinishedGoods.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkFinishedGoods.Name = "chkFinishedGoods";
            this.chkFinishedGoods.Size = new System.Drawing.Size(129, 21);
            this.chkFinishedGoods.TabIndex = 374;
            this.chkFinishedGoods.Text = "Finished Goods";
            this.chkFinishedGoods.UseVisualStyleBackColor = true;
            // 
            // txtHsnCode
            // 
            this.txtHsnCode.AllowEmptyString = true;
            this.txtHsnCode.AutoFocusToPreviousControl = true;
            this.txtHsnCode.AutoFoucsToNextControl = true;
            this.txtHsnCode.ControlCode = null;
            this.txtHsnCode.ControlValue = null;
            this.txtHsnCode.HideSelection = false;
            this.txtHsnCode.Location = new System.Drawing.Point(105, 105);
            this.txtHsnCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtHsnCode.MaxLength = 20;
            this.txtHsnCode.Name = "txtHsnCode";
            this.txtHsnCode.Size = new System.Drawing.Size(188, 22);
            this.txtHsnCode.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(7, 110);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 17);
            this.label8.TabIndex = 370;
            this.label8.Text = "HSN Code";
            // 
            // txtCommodity
            // 
            this.txtCommodity.AllowEmptyString = true;
            this.txtCommodity.AutoFocusToPreviousControl = true;
            this.txtCommodity.AutoFoucsToNextControl = true;
            this.txtCommodity.ControlCode = null;
            this.txtCommodity.ControlValue = null;
            this.txtCommodity.HideSelection = false;
            this.txtCommodity.Location = new System.Drawing.Point(105, 76);
            this.txtCommodity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCommodity.MaxLength = 20;
            this.txtCommodity.Name = "txtCommodity";
            this.txtCommodity.Size = new System.Drawing.Size(188, 22);
            this.txtCommodity.TabIndex = 18;
            // 
            // lblCommodity
            // 
            this.lblCommodity.AutoSize = true;
            this.lblCommodity.ControlCode = null;
            this.lblCommodity.Location = new System.Drawing.Point(7, 81);
            this.lblCommodity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCommodity.Name = "lblCommodity";
            this.lblCommodity.Size = new System.Drawing.Size(77, 17);
            this.lblCommodity.TabIndex = 368;
            this.lblCommodity.Text = "Commodity";
            // 
            // txtSecondName
            // 
            this.txtSecondName.AllowEmptyString = true;
            this.txtSecondName.AutoFocusToPreviousControl = true;
            this.txtSecondName.AutoFoucsToNextControl = true;
            this.txtSecondName.ControlCode = null;
            this.txtSecondName.ControlValue = null;
            this.txtSecondName.HideSelection = false;
            this.txtSecondName.Location = new System.Drawing.Point(448, 48);
            this.txtSecondName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSecondName.MaxLength = 20;
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.Size = new System.Drawing.Size(215, 22);
            this.txtSecondName.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(303, 52);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 17);
            this.label7.TabIndex = 366;
            this.label7.Text = "Second Language ";
            // 
            // chkCanPurchase
            // 
            this.chkCanPurchase.AutoFoucsToNextControl = true;
            this.chkCanPurchase.AutoSize = true;
            this.chkCanPurchase.Checked = true;
            this.chkCanPurchase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanPurchase.ControlCode = null;
            this.chkCanPurchase.ControlValue = null;
            this.chkCanPurchase.Location = new System.Drawing.Point(108, 143);
            this.chkCanPurchase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkCanPurchase.Name = "chkCanPurchase";
            this.chkCanPurchase.Size = new System.Drawing.Size(90, 21);
            this.chkCanPurchase.TabIndex = 24;
            this.chkCanPurchase.Text = "Purchase";
            this.chkCanPurchase.UseVisualStyleBackColor = true;
            // 
            // chkCanSell
            // 
            this.chkCanSell.AutoFoucsToNextControl = true;
            this.chkCanSell.AutoSize = true;
            this.chkCanSell.Checked = true;
            this.chkCanSell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanSell.ControlCode = null;
            this.chkCanSell.ControlValue = null;
            this.chkCanSell.Location = new System.Drawing.Point(211, 144);
            this.chkCanSell.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkCanSell.Name = "chkCanSell";
            this.chkCanSell.Size = new System.Drawing.Size(65, 21);
            this.chkCanSell.TabIndex = 23;
            this.chkCanSell.Text = "Sales";
            this.chkCanSell.UseVisualStyleBackColor = true;
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Controls.Add(this.lineSeprator6);
            this.lineSeprator5.Location = new System.Drawing.Point(0, -1);
            this.lineSeprator5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator5.Size = new System.Drawing.Size(668, 11);
            this.lineSeprator5.TabIndex = 362;
            this.lineSeprator5.TabStop = false;
            // 
            // lineSeprator6
            // 
            this.lineSeprator6.Location = new System.Drawing.Point(0, 187);
            this.lineSeprator6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator6.Name = "lineSeprator6";
            this.lineSeprator6.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator6.Size = new System.Drawing.Size(1200, 11);
            this.lineSeprator6.TabIndex = 18;
            this.lineSeprator6.TabStop = false;
            // 
            // txtReOrderQty
            // 
            this.txtReOrderQty.AllowEmptyString = true;
            this.txtReOrderQty.AutoFocusToPreviousControl = true;
            this.txtReOrderQty.AutoFoucsToNextControl = true;
            this.txtReOrderQty.ControlCode = null;
            this.txtReOrderQty.ControlValue = null;
            this.txtReOrderQty.HideSelection = false;
            this.txtReOrderQty.Location = new System.Drawing.Point(448, 105);
            this.txtReOrderQty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtReOrderQty.Name = "txtReOrderQty";
            this.txtReOrderQty.Size = new System.Drawing.Size(75, 22);
            this.txtReOrderQty.TabIndex = 22;
            this.txtReOrderQty.Text = "0";
            this.txtReOrderQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblreorderqty
            // 
            this.lblreorderqty.AutoSize = true;
            this.lblreorderqty.ControlCode = null;
            this.lblreorderqty.Location = new System.Drawing.Point(303, 108);
            this.lblreorderqty.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblreorderqty.Name = "lblreorderqty";
            this.lblreorderqty.Size = new System.Drawing.Size(93, 17);
            this.lblreorderqty.TabIndex = 360;
            this.lblreorderqty.Text = "Re-Order Qty";
            // 
            // lblStockMin
            // 
            this.lblStockMin.AutoSize = true;
            this.lblStockMin.ControlCode = null;
            this.lblStockMin.Location = new System.Drawing.Point(303, 81);
            this.lblStockMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStockMin.Name = "lblStockMin";
            this.lblStockMin.Size = new System.Drawing.Size(105, 17);
            this.lblStockMin.TabIndex = 359;
            this.lblStockMin.Text = "Stock Min/Max";
            // 
            // txtMaximumStock
            // 
            this.txtMaximumStock.AllowEmptyString = true;
            this.txtMaximumStock.AutoFocusToPreviousControl = true;
            this.txtMaximumStock.AutoFoucsToNextControl = true;
            this.txtMaximumStock.ControlCode = null;
            this.txtMaximumStock.ControlValue = null;
            this.txtMaximumStock.HideSelection = false;
            this.txtMaximumStock.Location = new System.Drawing.Point(529, 76);
            this.txtMaximumStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMaximumStock.Name = "txtMaximumStock";
            this.txtMaximumStock.Size = new System.Drawing.Size(65, 22);
            this.txtMaximumStock.TabIndex = 20;
            this.txtMaximumStock.Text = "0";
            this.txtMaximumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMinimumStock
            // 
            this.txtMinimumStock.AllowEmptyString = true;
            this.txtMinimumStock.AutoFocusToPreviousControl = true;
            this.txtMinimumStock.AutoFoucsToNextControl = true;
            this.txtMinimumStock.ControlCode = null;
            this.txtMinimumStock.ControlValue = null;
            this.txtMinimumStock.HideSelection = false;
            this.txtMinimumStock.Location = new System.Drawing.Point(448, 76);
            this.txtMinimumStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtMinimumStock.Name = "txtMinimumStock";
            this.txtMinimumStock.Size = new System.Drawing.Size(76, 22);
            this.txtMinimumStock.TabIndex = 19;
            this.txtMinimumStock.Text = "0";
            this.txtMinimumStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbItemType
            // 
            this.cbItemType.AllowDrop = true;
            this.cbItemType.AllowEmptyString = true;
            this.cbItemType.AllowNonListItem = false;
            this.cbItemType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItemType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItemType.AutoFocusToPreviousControl = true;
            this.cbItemType.AutoFoucsToNextControl = true;
            this.cbItemType.ControlCode = null;
            this.cbItemType.ControlValue = null;
            this.cbItemType.FormattingEnabled = true;
            this.cbItemType.HasControlKeyPressed = false;
            this.cbItemType.Items.AddRange(new object[] {
            "STOCK ITEM",
            "COMPLEX ITEM",
            "SERVICE ITEM"});
            this.cbItemType.Location = new System.Drawing.Point(105, 17);
            this.cbItemType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbItemType.Name = "cbItemType";
            this.cbItemType.Size = new System.Drawing.Size(189, 24);
            this.cbItemType.TabIndex = 14;
            this.cbItemType.Text = "STOCK ITEM";
            // 
            // lblitemtype
            // 
            this.lblitemtype.AutoSize = true;
            this.lblitemtype.ControlCode = null;
            this.lblitemtype.Location = new System.Drawing.Point(7, 23);
            this.lblitemtype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblitemtype.Name = "lblitemtype";
            this.lblitemtype.Size = new System.Drawing.Size(70, 17);
            this.lblitemtype.TabIndex = 357;
            this.lblitemtype.Text = "Item Type";
            // 
            // txtitemaliasname
            // 
            this.txtitemaliasname.AllowEmptyString = true;
            this.txtitemaliasname.AutoFocusToPreviousControl = true;
            this.txtitemaliasname.AutoFoucsToNextControl = true;
            this.txtitemaliasname.ControlCode = null;
            this.txtitemaliasname.ControlValue = null;
            this.txtitemaliasname.HideSelection = false;
            this.txtitemaliasname.Location = new System.Drawing.Point(105, 48);
            this.txtitemaliasname.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtitemaliasname.MaxLength = 20;
            this.txtitemaliasname.Name = "txtitemaliasname";
            this.txtitemaliasname.Size = new System.Drawing.Size(188, 22);
            this.txtitemaliasname.TabIndex = 16;
            // 
            // lblaliasname
            // 
            this.lblaliasname.AutoSize = true;
            this.lblaliasname.ControlCode = null;
            this.lblaliasname.Location = new System.Drawing.Point(7, 52);
            this.lblaliasname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblaliasname.Name = "lblaliasname";
            this.lblaliasname.Size = new System.Drawing.Size(79, 17);
            this.lblaliasname.TabIndex = 356;
            this.lblaliasname.Text = "Alias Name";
            // 
            // cbCategory
            // 
            this.cbCategory.AllowDrop = true;
            this.cbCategory.AllowEmptyString = true;
            this.cbCategory.AllowNonListItem = false;
            this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategory.AutoFocusToPreviousControl = true;
            this.cbCategory.AutoFoucsToNextControl = true;
            this.cbCategory.ControlCode = null;
            this.cbCategory.ControlValue = null;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.HasControlKeyPressed = false;
            this.cbCategory.Location = new System.Drawing.Point(448, 18);
            this.cbCategory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(215, 24);
            this.cbCategory.TabIndex = 15;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.ControlCode = null;
            this.lblCategory.Location = new System.Drawing.Point(303, 23);
            this.lblCategory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(95, 17);
            this.lblCategory.TabIndex = 355;
            this.lblCategory.Text = "Item Category";
            // 
            // PnlSave
            // 
            this.PnlSave.ControlCode = null;
            this.PnlSave.Controls.Add(this.lineSeprator1);
            this.PnlSave.Controls.Add(this.btnDesign);
            this.PnlSave.Controls.Add(this.btnClear);
            this.PnlSave.Controls.Add(this.btnClose);
            this.PnlSave.Controls.Add(this.btnSave);
            this.PnlSave.Location = new System.Drawing.Point(-1, 402);
            this.PnlSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PnlSave.Name = "PnlSave";
            this.PnlSave.Size = new System.Drawing.Size(673, 58);
            this.PnlSave.TabIndex = 333;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Controls.Add(this.lineSeprator2);
            this.lineSeprator1.Location = new System.Drawing.Point(-17, 1);
            this.lineSeprator1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator1.Size = new System.Drawing.Size(709, 11);
            this.lineSeprator1.TabIndex = 364;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(0, 187);
            this.lineSeprator2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lineSeprator2.Size = new System.Drawing.Size(1200, 11);
            this.lineSeprator2.TabIndex = 18;
            this.lineSeprator2.TabStop = false;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDesign.Location = new System.Drawing.Point(627, 15);
            this.btnDesign.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 126;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(288, 17);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 27;
            this.btnClear.Tag = "10051";
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(403, 17);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 28;
            this.btnClose.Tag = "21255";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(173, 17);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 26;
            this.btnSave.Tag = "7008";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbItemName
            // 
            this.cbItemName.AllowDrop = true;
            this.cbItemName.AllowEmptyString = true;
            this.cbItemName.AllowNonListItem = true;
            this.cbItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItemName.AutoFocusToPreviousControl = true;
            this.cbItemName.AutoFoucsToNextControl = true;
            this.cbItemName.ControlCode = null;
            this.cbItemName.ControlValue = null;
            this.cbItemName.FormattingEnabled = true;
            this.cbItemName.HasControlKeyPressed = false;
            this.cbItemName.Location = new System.Drawing.Point(119, 80);
            this.cbItemName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbItemName.Name = "cbItemName";
            this.cbItemName.Size = new System.Drawing.Size(537, 24);
            this.cbItemName.TabIndex = 2;
            // 
            // cbTaxCategory
            // 
            this.cbTaxCategory.AllowDrop = true;
            this.cbTaxCategory.AllowEmptyString = false;
            this.cbTaxCategory.AllowNonListItem = false;
            this.cbTaxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTaxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTaxCategory.AutoFocusToPreviousControl = true;
            this.cbTaxCategory.AutoFoucsToNextControl = true;
            this.cbTaxCategory.ControlCode = null;
            this.cbTaxCategory.ControlValue = null;
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(528, 110);
            this.cbTaxCategory.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbTaxCategory.Name = "cbTaxCategory";
            this.cbTaxCategory.RefreshOnFocus = false;
            this.cbTaxCategory.Size = new System.Drawing.Size(124, 24);
            this.cbTaxCategory.TabIndex = 4;
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.DisplayMember = "UnitCode";
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(119, 140);
            this.cbUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = ((long)(0));
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(87, 24);
            this.cbUnit.TabIndex = 5;
            this.cbUnit.ValueMember = "UnitID";
            // 
            // cbItemGroup
            // 
            this.cbItemGroup.AllowDrop = true;
            this.cbItemGroup.AllowEmptyString = true;
            this.cbItemGroup.AllowNonListItem = false;
            this.cbItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItemGroup.AutoFocusToPreviousControl = true;
            this.cbItemGroup.AutoFoucsToNextControl = true;
            this.cbItemGroup.ControlCode = null;
            this.cbItemGroup.ControlValue = null;
            this.cbItemGroup.DisplayMember = "UnitCode";
            this.cbItemGroup.FormattingEnabled = true;
            this.cbItemGroup.HasControlKeyPressed = false;
            this.cbItemGroup.Location = new System.Drawing.Point(119, 108);
            this.cbItemGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbItemGroup.Name = "cbItemGroup";
            this.cbItemGroup.RefreshOnFocus = false;
            this.cbItemGroup.Size = new System.Drawing.Size(261, 24);
            this.cbItemGroup.TabIndex = 3;
            this.cbItemGroup.ValueMember = "UnitID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(248, 145);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 334;
            this.label1.Text = "Base Unit";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(8, 177);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 363;
            this.label3.Text = "Batch On";
            // 
            // cbBatchCriteria
            // 
            this.cbBatchCriteria.AllowDrop = true;
            this.cbBatchCriteria.AllowEmptyString = false;
            this.cbBatchCriteria.AllowNonListItem = false;
            this.cbBatchCriteria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBatchCriteria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBatchCriteria.AutoFocusToPreviousControl = true;
            this.cbBatchCriteria.AutoFoucsToNextControl = true;
            this.cbBatchCriteria.ControlCode = null;
            this.cbBatchCriteria.ControlValue = null;
            this.cbBatchCriteria.FormattingEnabled = true;
            this.cbBatchCriteria.HasControlKeyPressed = false;
            this.cbBatchCriteria.Location = new System.Drawing.Point(347, 140);
            this.cbBatchCriteria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbBatchCriteria.Name = "cbBatchCriteria";
            this.cbBatchCriteria.RefreshOnFocus = true;
            this.cbBatchCriteria.Size = new System.Drawing.Size(233, 24);
            this.cbBatchCriteria.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(467, 175);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 365;
            this.label5.Text = "Selling Price";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(237, 175);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 17);
            this.label6.TabIndex = 366;
            this.label6.Text = "Purchase Price";
            // 
            // txtOpStock
            // 
            this.txtOpStock.AllowEmptyString = true;
            this.txtOpStock.AutoFocusToPreviousControl = true;
            this.txtOpStock.AutoFoucsToNextControl = true;
            this.txtOpStock.ControlCode = null;
            this.txtOpStock.ControlValue = null;
            this.txtOpStock.HideSelection = false;
            this.txtOpStock.Location = new System.Drawing.Point(119, 172);
            this.txtOpStock.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtOpStock.Name = "txtOpStock";
            this.txtOpStock.Size = new System.Drawing.Size(87, 22);
            this.txtOpStock.TabIndex = 8;
            this.txtOpStock.Text = "0";
            this.txtOpStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPurPrice
            // 
            this.txtPurPrice.AllowEmptyString = true;
            this.txtPurPrice.AutoFocusToPreviousControl = true;
            this.txtPurPrice.AutoFoucsToNextControl = true;
            this.txtPurPrice.ControlCode = null;
            this.txtPurPrice.ControlValue = null;
            this.txtPurPrice.HideSelection = false;
            this.txtPurPrice.Location = new System.Drawing.Point(348, 171);
            this.txtPurPrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPurPrice.Name = "txtPurPrice";
            this.txtPurPrice.Size = new System.Drawing.Size(89, 22);
            this.txtPurPrice.TabIndex = 9;
            this.txtPurPrice.Text = "0";
            this.txtPurPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.AllowEmptyString = true;
            this.txtSalesPrice.AutoFocusToPreviousControl = true;
            this.txtSalesPrice.AutoFoucsToNextControl = true;
            this.txtSalesPrice.ControlCode = null;
            this.txtSalesPrice.ControlValue = null;
            this.txtSalesPrice.HideSelection = false;
            this.txtSalesPrice.Location = new System.Drawing.Point(553, 171);
            this.txtSalesPrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(101, 22);
            this.txtSalesPrice.TabIndex = 10;
            this.txtSalesPrice.Text = "0";
            this.txtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnUnit
            // 
            this.btnUnit.ButtonValue = null;
            this.btnUnit.ControlCode = null;
            this.btnUnit.Location = new System.Drawing.Point(209, 140);
            this.btnUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(28, 27);
            this.btnUnit.TabIndex = 367;
            this.btnUnit.Text = "..";
            this.btnUnit.UseVisualStyleBackColor = true;
            this.btnUnit.Click += new System.EventHandler(this.btnUnit_Click);
            // 
            // btnItemGroup
            // 
            this.btnItemGroup.ButtonValue = null;
            this.btnItemGroup.ControlCode = null;
            this.btnItemGroup.Location = new System.Drawing.Point(385, 108);
            this.btnItemGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnItemGroup.Name = "btnItemGroup";
            this.btnItemGroup.Size = new System.Drawing.Size(27, 27);
            this.btnItemGroup.TabIndex = 368;
            this.btnItemGroup.Text = "..";
            this.btnItemGroup.UseVisualStyleBackColor = true;
            this.btnItemGroup.Click += new System.EventHandler(this.btnItemGroup_Click);
            // 
            // frmProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 463);
            this.Controls.Add(this.btnItemGroup);
            this.Controls.Add(this.btnUnit);
            this.Controls.Add(this.txtSalesPrice);
            this.Controls.Add(this.txtPurPrice);
            this.Controls.Add(this.txtOpStock);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbBatchCriteria);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PnlSave);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.cbItemName);
            this.Controls.Add(this.btnBatch);
            this.Controls.Add(this.chkDetails);
            this.Controls.Add(this.chkisactive);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbTaxCategory);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.cbItemGroup);
            this.Controls.Add(this.chkManual);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblItemCode);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "8751";
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frmProducts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Briterel Items Master";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProducts_KeyDown);
            this.lineSeprator3.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.lineSeprator5.ResumeLayout(false);
            this.PnlSave.ResumeLayout(false);
            this.lineSeprator1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

    }
}
