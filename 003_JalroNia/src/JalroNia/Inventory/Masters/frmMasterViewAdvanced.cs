/*
 * Shows one kind of inventory master record in a grid and sends the Add, Edit and Delete buttons
 * to the matching entry form or business class. The form code given to the constructor picks a
 * branch in two places: LoadDetailstoGrid, which fetches a DataSet and binds its first table, and
 * PerformActions, which reads the selected DataRowView and acts on it. The Add, Edit and Delete
 * handlers each store the requested action in the shared Action field and then call
 * PerformActions, so that field has to be set before the call. Most branches reload the grid
 * through RefreshForm once a modal dialog closes or a delete succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using System.Linq;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmMasterViewAdvanced : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        private int FormWidth = 600;
        private string partyType = "";
        /// <summary>
        /// The enum members take their default values, ADD = 0, EDIT = 1 and DELETE = 2.
        /// PerformActions compares Action against the literal numbers 0, 1 and 2 rather than
        /// against the enum, so reordering or renumbering these members would send clicks to the
        /// wrong branch without any compiler error.
        /// </summary>
        private enum ActionToPerform{ ADD, EDIT, DELETE};
        /// <summary>
        /// Holds the action chosen by the last Add, Edit or Delete click, and PerformActions reads
        /// it. It starts at 0, which matches ADD. Because it is form-level state and not a
        /// parameter, every path that calls PerformActions must assign it first, or the previous
        /// click's action would be repeated.
        /// </summary>
        private int Action = 0;
        #region Constructor
        /// <summary>
        /// Builds the form without a form code. The designer controls are created and the grid load
        /// runs, but this file attaches no Click handlers to the Add, Edit, Delete or Refresh
        /// buttons on this path. Those handlers are wired only in the constructor that takes a form
        /// code.
        /// </summary>
        public frmMasterViewAdvanced()
        {
            InitializeComponent();
            // LoadDetailstoGrid switches on FormCode, which this constructor never assigns. What
            // gets loaded here therefore depends on the value FormCode already holds. If that
            // value matches no case, the switch's default leaves the grid as it was.
            InitializeForm();
        }
        
        /// <summary>
        /// Main way to open a master view. Form_Code selects the record type for both loading and
        /// actions, and Title becomes the window caption. Width and Height override the window size
        /// only when they are nonzero. For example, Width = 800 with Height = 0 changes just the
        /// width and keeps the designer's height.
        /// </summary>
        public frmMasterViewAdvanced(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // GridViewCode receives the code before the designer controls are built, and FormCode
            // receives the same code right after InitializeComponent. Both hold Form_Code from
            // then on.
            GridViewCode= Form_Code;
            InitializeComponent();
            // FormCode has to be set before InitializeForm below. The first grid load and every
            // later action switch on it, so a later assignment would load the wrong record type,
            // or nothing at all.
            FormCode= Form_Code;
            this.Text = Title;
            // Rights are checked against this form code. A button without the matching right stays
            // on the form but is disabled, so the user cannot trigger the handler attached to it
            // below.
            if (!ZenbeVia.UserRights.HasAddRight(Form_Code)) { btnAdd.Enabled = false; }
            if (!ZenbeVia.UserRights.HasEditRight(Form_Code)) { btnEdit.Enabled = false; }
            if (!ZenbeVia.UserRights.HasDeleteRight(Form_Code)) { btnDelete.Enabled = false; }
            // Runs the first grid load only after FormCode is set and the rights checks are done.
            // The view therefore opens already showing the requested record type.
            InitializeForm();
            if (Width != 0)
            {
                this.Width = Width;
            }
            if (Height != 0)
            {
                this.Height = Height;
            }
            // These four handlers are attached in code, not in the designer file. Since that
            // happens only in this constructor, creating the form with the parameterless
            // constructor leaves these buttons without this file's handlers.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }
        #endregion
        #region Load
        /// <summary>
        /// Startup and the Refresh button share one reload path through RefreshForm. A change to
        /// how data is loaded therefore affects both places.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
        }
        #endregion
        #region Core Event Handler
        /// <summary>
        /// Add needs no selected row, and PerformActions lets action 0 through even when nothing is
        /// selected. This handler has no try/catch like Edit and Delete, so an exception thrown
        /// while the add dialog opens or while the grid reloads leaves this method uncaught.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 on the enum gives its underlying value, which is 0 for ADD.
            // PerformActions tests for that number.
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised while editing, such as a failed Convert on a DBNull cell,
                // ends up in the catch below, which shows its message to the user. The grid is
                // not reloaded.
                Action = Convert.ToInt32(ActionToPerform.EDIT);
                PerformActions();
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message, Strings.CAPTIONERROR, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions thrown during delete are caught here the same way as for edit.
                // Their message is shown to the user.
                Action = Convert.ToInt32(ActionToPerform.DELETE);
                PerformActions();
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message, Strings.CAPTIONERROR, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Wired to the Refresh button in the constructor. The add branches in PerformActions also
        /// call it directly with null sender and event arguments after their modal dialog closes.
        /// Both arguments are ignored, so the nulls have no effect.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }
        #endregion
        #region Functions
        /// <summary>
        /// Reload all the data and setting it to the datasource of the gridview
        /// </summary>
        private void RefreshForm()
        {
            // Reloads from the business classes, so a change saved by an add, edit or delete
            // dialog shows up. Each case assigns a newly fetched table as the grid's data source;
            // the existing rows are not patched in place.
            LoadDetailstoGrid();
            // Moves focus back to the grid view after the reload, so the keyboard acts on the rows
            // right away, for example for a following Edit or Delete.
            dgvMaster.Focus();
        }
        /// <summary>
        /// Picks a loader by FormCode, binds the first table of the returned DataSet to gdMaster,
        /// sets the title and then calls RestoreLayout. A code with no case reaches default and
        /// leaves the current binding, title and layout untouched. Each loaded case reads
        /// ds.Tables[0], so a loader that returns a DataSet without tables makes the indexer throw
        /// out of this method and out of RefreshForm.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            // This empty DataSet is replaced in every case that loads data. In the default case it
            // is never read.
            DataSet ds = new DataSet();
            switch (FormCode)
            {
                // PerformActions reads products through column names such as SPRODUCTMASTER_ID,
                // UNITQTY and ISWEIGHINGSCALE. Each of these must be present in the table this
                // loader returns, or indexing the selected DataRowView by name throws when Edit is
                // clicked.
                case Form_Code.PRODUCTS:ds = new IxdeNex.Masters.Products().SelectProductForGridview();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.ITEMMASTERVIEW;
                    RestoreLayout();
                    break;
                // Groups are the one type with extra column handling, done before RestoreLayout.
                // The rest of the case follows the same bind, title and layout order as the
                // others.
                case Form_Code.PRD_GR:ds = new IxdeNex.Masters.ProductGroup().LoadProductGroup();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.CATEGORYVIEW;
                    // Only the exact text "Trading" hides the columns. String equality here is
                    // ordinal and case-sensitive, so "trading" or any other BusinessType value
                    // leaves the section and kitchen columns visible.
                    if (Settings.MainSettings.BusinessType == "Trading")
                    {
                        // Columns are hidden through dgvMaster, the view that PerformActions also
                        // reads rows from, while the data goes to gdMaster. Column.SECTIONID and
                        // Column.KITCHENID must therefore match column names in the group table.
                        dgvMaster.Columns[Column.SECTIONID].Visible=false;
                        dgvMaster.Columns[Column.KITCHENID].Visible=false;
                    }
                    RestoreLayout();
                    break;
                // The scheme table also feeds the scheme edit branch, which converts many of its
                // columns from text. Blank cells in this table therefore affect Edit, not the
                // load.
                case Form_Code.DISCOUNTSCHEMES: ds = new IxdeNex.Masters.Schems().LoadScheme();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.SCHEMEMASTERVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.BRAND: ds = new IxdeNex.Masters.Brands().LoadBrandsWind();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.PRODUCTBRANDSVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.PRICECATEGORY: ds = new IxdeNex.Masters.PriceCategory().LoadPriceCategory();
                    gdMaster.DataSource = ds.Tables[0];
                    // This case uses a literal title; most other cases take their title from
                    // Strings. The kitchen and sitting table cases do the same.
                    this.Title = "Price Category View";
                    RestoreLayout();
                    break;
                case Form_Code.PRD_CAT: ds = new IxdeNex.Masters.ProductCategory().LoadProductCategory();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.PRODUCTCATEGORYVIEW;
                    RestoreLayout();                    
                    break;
                case Form_Code.GROUP_CAT:ds = new IxdeNex.Masters.GroupCategory().LoadGroupCategory();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.GROUPCATEGORYVIEW;
                    RestoreLayout();
                    break;
                // The section table must supply SECTION_ID, CODE, SECTION_NAME, SHORTNAME, REMARKS
                // and isCOMMON for the section edit branch to fill its object.
                case Form_Code.SECTIONS:ds= new IxdeNex.Masters.Sections().LoadSections();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.SECTIONSVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.SALESMANROUTE:   ds = new IxdeNex.Masters.SalesmanRote().LoadSalesManRoutes();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.SALEMANROUTEVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.SALESROUTE: ds = new IxdeNex.Masters.SalesRoutes().LoadSalesRoutes();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.SALESROUTEVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.SHELF: ds = new IxdeNex.Masters.Shelf().LoadShelf();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.SHELFVIEW;
                    RestoreLayout();
                    break;
                // The unit table must supply UNITID, CODE, UNIT_NAME, UNIT_TYPE, DECIMAL_POINTS,
                // MULTIPLEFACTOR, SECONDUNITID, REMARKS and TOTALUNITINBASEUNIT, which the unit
                // edit branch reads.
                case Form_Code.UNIT_OF_MEASURE:ds= new IxdeNex.Masters.UnitofMeasures().LoadUnit();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.UOMVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.VEHICLES:ds = new IxdeNex.Masters.Vehicles().LoadVehicle();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.VEHICLEVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.WAREHOUSE: ds = new IxdeNex.Masters.Warehouse().LoadWarehouse();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.WAREHOUSEVIEW;
                    RestoreLayout();
                    break;
                // The tax category and GST rate cases both call a method named LoadGrid, each on
                // its own business class. Their tables both expose a TAXCATEGORYID column, which
                // both edit branches read.
                case Form_Code.TAXCATEGORY:
                    ds= new IxdeNex.Masters.TaxCategory().LoadGrid();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.TAXCONFIGURATION;
                    RestoreLayout();
                    break;
                case Form_Code.GST_RATE:
                    ds = new IxdeNex.Masters.GSTCategory().LoadGrid();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title =Strings.GSTVIEW;
                    RestoreLayout();
                    break;
                case Form_Code.KITCHENS:ds = new IxdeNex.Masters.Kitchens().LoadKitchensToGrid();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title = "Kitchens View";
                    RestoreLayout();
                    break;
                case Form_Code.SITTING_TABLES:ds= new IxdeNex.Masters.SittingTables().LoadTablesToGrid();
                    gdMaster.DataSource = ds.Tables[0];
                    this.Title = "Sitting Tables View";
                    RestoreLayout();
                    break;
                // An unknown form code loads nothing and changes neither the title nor the layout.
                // PerformActions has a matching default that does nothing.
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens the add or edit form, or deletes the selected row, for the current form code
        /// </summary>
        private void PerformActions(bool isEdit = false, long ID = 0)
        {
            // GetSelectedRows returns an array of selected row positions. Only the first one is
            // used below, so when several rows are selected, Edit and Delete act on rows[0] alone.
            int[] rows = dgvMaster.GetSelectedRows();
            bool isValid = false;
            // Stays null unless the lookup below succeeds. The add branches never read it, so a
            // null value here matters only to Edit and Delete.
            DataRowView selectedRow=null;
            try
            {
                // With nothing selected, rows is empty and rows[0] throws
                // IndexOutOfRangeException. A row object that is not a DataRowView fails the cast
                // instead. Either failure lands in the catch below and leaves isValid false.
                selectedRow = (DataRowView)dgvMaster.GetRow(rows[0]);
                isValid = true;
            }
            catch (Exception ex) { isValid = false; }
            // Edit (1) and Delete (2) return here without a usable row, while Add (0) goes on
            // because creating a record needs no selection. For example, clicking Edit on an empty
            // grid returns at this line and shows no message.
            if (!isValid && Action != 0) { return; }
            // Most cases follow the same shape. Action 0 opens an empty entry form. Action 1
            // copies the selected row into a business object and opens the entry form with it.
            // Action 2 builds an object holding only the ID, asks for confirmation and deletes.
            // The schemes case and the default differ, as noted there.
            switch (FormCode)
            {
                case Form_Code.PRODUCTS:
                    // Add opens the entry form modally with the MDI frame as owner. ShowDialog
                    // blocks until the form closes, so the reload through the Refresh handler runs
                    // after whatever the dialog saved.
                    if (Action == 0)
                    {
                        frmItems mdiChildAdd = new frmItems();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Count() here is the LINQ extension on the int array from GetSelectedRows
                        // and needs the System.Linq import. Once isValid has passed, the selection
                        // is not empty.
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
                            // Every value comes from the grid row, not from a fresh database read,
                            // so the edit form starts from what the grid last showed. This
                            // conversion goes through the cell text. For a DBNull cell, ToString()
                            // gives an empty string and Convert.ToInt64 throws FormatException,
                            // not InvalidCastException.
                            products.ProductID = Convert.ToInt64(selectedRow[Column.SPRODUCTMASTER_ID].ToString());
                            products.ProductCode = selectedRow[Column.PRODUCT_CODE].ToString();
                            products.ProductID = Convert.ToInt64(selectedRow[Column.SPRODUCTMASTER_ID].ToString());
                            products.ProductName = selectedRow[Column.PRODUCT_NAME].ToString();
                            products.ProductGroupID = Convert.ToInt64(selectedRow[Column.PRODUCT_GROUP_ID]);
                            products.ProductCategoryID = Convert.ToInt64(selectedRow[Column.PRODUCT_CATEGORY_ID]);
                            products.BasicUnitID = Convert.ToInt64(selectedRow[Column.BASIC_UNITID]);
                            products.StockMin = Convert.ToDouble(selectedRow[Column.STOCK_MIN]);
                            products.StockMax = Convert.ToDouble(selectedRow[Column.STOCK_MAX]);
                            // Convert.ToBoolean keeps a bool cell as it is. On a numeric cell it
                            // maps 0 to false and any other value to true. A DBNull cell throws,
                            // as do the other flag conversions below.
                            products.IsActive = Convert.ToBoolean(selectedRow[Column.ISACTIVE]);
                            products.ReOrderLevel = Convert.ToDouble(selectedRow[Column.REORDERLEVEL]);
                            products.ReOrderQty = Convert.ToDouble(selectedRow[Column.REORDERQTY]);
                            products.CanSale = Convert.ToBoolean(selectedRow[Column.CANSALE]);
                            products.CanPurchase = Convert.ToBoolean(selectedRow[Column.CANPURCHASE]);
                            products.CanManufacture = Convert.ToBoolean(selectedRow[Column.CANMANUFACTURE]);
                            products.ItemAlias = selectedRow[Column.ITEMALIAS].ToString();
                            products.CommodityCode = selectedRow[Column.COMMODITYCODE].ToString();
                            products.TaxCategoryID = Convert.ToInt64(selectedRow[Column.TAXCATEGORY_ID]);
                            products.ItemType = selectedRow[Column.ITEM_TYPE].ToString();
                            products.BatchCriteria = selectedRow[Column.BATCH_CRITERIA].ToString();
                            products.HSNCode = selectedRow[Column.HSNCODE].ToString();
                            products.ItemNameinSecondLanguage = selectedRow[Column.ARABIC_PRODUCT_NAME].ToString();
                            products.isRawMaterial = Convert.ToBoolean(selectedRow[Column.RAWMATERIAL]);
                            products.IsFinishedGood = Convert.ToBoolean(selectedRow[Column.FINISHEDGOOD]);
                            products.IsWeighingScale = Convert.ToBoolean(selectedRow[Column.ISWEIGHINGSCALE]);
                            // For a decimal or double cell, Convert.ToInt32 rounds to the nearest
                            // integer, and exact halves go to the even neighbour. So 2.5 becomes 2
                            // and 3.5 becomes 4, while an integer cell passes through unchanged.
                            products.UnitQty = Convert.ToInt32(selectedRow[Column.UNITQTY]);
                            // The filled Products object and true are passed to the frmItems
                            // constructor. The dialog is modal, and the grid reloads after it
                            // closes whether or not anything was saved.
                            frmItems frmItms = new frmItems(products, true);
                            frmItms.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Deleting needs only the ID, so the Products object gets nothing but
                            // ProductID. The rest of its properties keep their defaults.
                            IxdeNex.Masters.Products products = new IxdeNex.Masters.Products();
                            products.ProductID = Convert.ToInt64(selectedRow[Column.SPRODUCTMASTER_ID]);                            
                            // Nothing is deleted unless ShowDeleteMessage returns Yes. Any other
                            // answer goes to the end of the case without a reload.
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The state of the Delete Batches check box is passed to Delete. A
                                // result above 0 reloads the grid. A result of 0 or below shows
                                // the item-in-use message and leaves the grid as it was.
                                if (products.Delete(chkDeletePrdBatch.Checked) > 0)
                                    RefreshForm();
                                else
                                    General.ShowMessageBox(Strings.ITEMINUSEDELETEFAILED, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    break;
                case Form_Code.DISCOUNTSCHEMES:
                    if (Action == 0)
                    {
                        frmSchemes mdiChildAdd = new frmSchemes();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Schems schems = new IxdeNex.Masters.Schems();
                            schems.SchemeID = Convert.ToInt64(selectedRow[Column.SCHEMES_ID]);
                            schems.SchemeCode = selectedRow[Column.CODE].ToString();
                            schems.SchemeName = selectedRow[Column.DESCRIPTION].ToString();
                            schems.SchemeType = selectedRow[Column.TYPE ].ToString();
                            schems.SchemeStatus = selectedRow[Column.STATUSS].ToString();
                            // Both dates are passed on as the cell's ToString() text. When the
                            // column holds DateTime values, that text follows the current
                            // culture's format.
                            schems.DateFrom = selectedRow[Column.DATE_FROM ].ToString();
                            schems.DateTo = selectedRow[Column.DATE_TO ].ToString();
                            // The batch number, both item IDs and the amounts are all parsed from
                            // text. A blank cell gives an empty string, which makes these
                            // conversions throw FormatException. A fractional text such as "1.5"
                            // also fails Convert.ToInt32, which accepts only integer text.
                            schems.ItemBachNo = Convert.ToInt32(selectedRow[Column.BATCH_NO ].ToString());
                            schems.ItemProductID = Convert.ToInt64(selectedRow[Column.ITEM ].ToString());
                            schems.FreeItemProductID = Convert.ToInt64(selectedRow[Column.FREE_ITEM ].ToString());
                            schems.SchemeRate = Convert.ToDouble(selectedRow[Column.RATE ].ToString());
                            schems.QtyLimit = Convert.ToDouble(selectedRow[Column.LIMIT ].ToString());
                            schems.FreeQty = Convert.ToDouble(selectedRow[Column.FREE_QTY ].ToString());
                            schems.DiscPerc = Convert.ToDouble(selectedRow[Column.DPERCENT ].ToString());                          
                            // The scheme object and true are passed to frmSchemes. The dialog is
                            // modal, and the grid reloads after it closes.
                            frmSchemes frmsch = new frmSchemes(schems, true);
                            frmsch.ShowDialog();
                            RefreshForm();
                        }                        
                    }
                    else if (Action == 2)
                    {
                        // Schemes are not deleted from this view. Delete only shows the
                        // DELETESCHEME message, even though the row check above already passed,
                        // and the grid is not reloaded.
                        General.ShowMessageBox(Strings.DELETESCHEME, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case Form_Code.PRD_GR:
                    if (Action == 0)
                    {
                        frmProductGroup mdiChildAdd = new frmProductGroup();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Each group row carries its own editable flag. When the flag is
                            // false, no entry form opens and an error box is shown, so nothing in
                            // the row changes.
                            if (Convert.ToBoolean(selectedRow[Column.ISEDITABLE]))
                            {
                                IxdeNex.Masters.ProductGroup productgrp = new IxdeNex.Masters.ProductGroup();
                                productgrp.ProductGroupID = Convert.ToInt64(selectedRow[Column.PRODUCT_GROUP_ID]);
                                productgrp.GroupName = selectedRow[Column.GROUP_NAME ].ToString();
                                productgrp.ShortName = selectedRow[Column.SHORT_NAME ].ToString();
                                // Prefixing "0" turns an empty parent into 0. String concatenation
                                // renders DBNull as an empty string, so "0" + DBNull gives "0",
                                // while "0" + 12 gives "012", which parses as 12. A negative value
                                // would give "0-5" and throw FormatException.
                                productgrp.ParentGroupID = Convert.ToInt64("0" + (selectedRow[Column.PARENT_GROUP_ID ]));
                                // A status text of exactly "A" maps to "1". Anything else,
                                // including an empty cell or a lowercase "a", maps to "0".
                                productgrp.GStatus = (selectedRow[Column.G_STATUS].ToString()=="A")?"1":"0";
                                productgrp.Remarks = selectedRow[Column.REMARKS].ToString();
                                productgrp.MarginPerc = General.Val(selectedRow[Column.MARGINPERC]);
                                productgrp.IsEditable = Convert.ToBoolean(selectedRow[Column.ISEDITABLE]);
                                productgrp.IsDeletable = Convert.ToBoolean(selectedRow[Column.ISDELETABLE]);
                                // Group category, section and kitchen IDs use the same "0" prefix,
                                // so a group with no section or kitchen gets 0 rather than an
                                // exception. Convert.ToInt32 throws OverflowException above
                                // 2147483647.
                                productgrp.GroupCategoryID = Convert.ToInt32("0"+ (selectedRow[Column.GROUP_CATEGORYID]));
                                productgrp.SectionID = Convert.ToInt32("0"+(selectedRow[Column.SECTIONID]));
                                productgrp.KitchenID = Convert.ToInt32("0"+(selectedRow[Column.KITCHENID]));
                                productgrp.ArabicName = selectedRow[Column.ARABIC_NAME].ToString();
                                frmProductGroup frm = new frmProductGroup(productgrp);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                                General.ShowMessageBox(Strings.ISEDITABLEFALSEMSG, Strings.CAPTIONERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            // Deletion checks the separate ISDELETABLE flag, so a group can be
                            // editable but not deletable. A false flag shows the
                            // ISEDITABLEFALSEMSG error box, the same one edit uses.
                            if (Convert.ToBoolean(selectedRow[Column.ISDELETABLE ]))
                            {
                                IxdeNex.Masters.ProductGroup productgrp = new IxdeNex.Masters.ProductGroup();
                                productgrp.ProductGroupID = Convert.ToInt64(selectedRow[Column.PRODUCT_GROUP_ID]);
                                if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // A result of 0 is reported as the group being in use, and the
                                    // grid stays as it is. Any other result, including a negative
                                    // one, reloads the grid. The product case, by contrast,
                                    // reloads only when the result is above 0.
                                    int Result = productgrp.Delete();
                                    if (Result == 0)
                                        General.ShowMessageBox(Strings.PRODUCTGROUPINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    else RefreshForm();
                                }
                            }
                            else
                                General.ShowMessageBox(Strings.ISEDITABLEFALSEMSG, Strings.CAPTIONERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                case Form_Code.PRD_CAT:
                    if (Action == 0)
                    {
                        frmProductCategory mdiChildAdd = new frmProductCategory();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.ProductCategory productcat = new IxdeNex.Masters.ProductCategory();
                            productcat.ProductCategoryID = Convert.ToInt64(selectedRow[Column.PRODUCT_CATEGORY_ID]);
                            productcat.ProductCategoryCode = selectedRow[Column.CODE].ToString();
                            productcat.ProductCategoryName = selectedRow[Column.CATEGORY_NAME  ].ToString();
                            productcat.ShortName = selectedRow[Column.SHORT_NAME  ].ToString();
                            productcat.Remarks = selectedRow[Column.REMARKS ].ToString();
                            // ISCOMMON is converted through its text. Convert.ToBoolean on a
                            // string accepts only "True" or "False" in any letter case, with
                            // surrounding spaces allowed. A text of "1" or an empty cell throws
                            // FormatException.
                            productcat.isCommon = Convert.ToBoolean(selectedRow[Column.ISCOMMON ].ToString());
                            frmProductCategory frm = new frmProductCategory(productcat);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.ProductCategory productcat = new IxdeNex.Masters.ProductCategory();
                            // The ID goes through its text. A numeric ID of 7 becomes "7" and then
                            // 7, while an empty cell throws FormatException.
                            productcat.ProductCategoryID = Convert.ToInt64(selectedRow[Column.PRODUCT_CATEGORY_ID ].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = productcat.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.PRODUCTCATEGORYINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.SALESROUTE:
                    if (Action == 0)
                    {
                        // Same modal add pattern as the other types. The grid reloads once
                        // frmSalesRoute closes.
                        frmSalesRoute mdiChildAdd = new frmSalesRoute();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SalesRoutes salesroute = new IxdeNex.Masters.SalesRoutes();
                            salesroute.SalesRouteID = Convert.ToInt64(selectedRow[Column.SALES_ROUTE_ID ]);
                            salesroute.RouteName = selectedRow[Column.ROUTE_NAME ].ToString();
                            salesroute.ShortName = selectedRow[Column.SHORT_NAME ].ToString();
                            // Parent route, salesman and warehouse IDs use the "0" prefix, so an
                            // empty cell becomes 0 rather than an exception. For example, a
                            // top-level route with a blank parent gets ParentRouteID 0.
                            salesroute.ParentRouteID = Convert.ToInt64("0" + (selectedRow[Column.PARENT_ROUTE_ID ]));
                            // SalesManID and WarehouseID go through Convert.ToInt32 rather than
                            // ToInt64. Text that parses to more than 2147483647 throws
                            // OverflowException.
                            salesroute.SalesManID = Convert.ToInt32("0" + (selectedRow[Column.SALESMANID ]));
                            salesroute.WarehouseID = Convert.ToInt32("0" + (selectedRow[Column.WAREHOUSEID ]));
                            salesroute.Remarks = selectedRow[Column.REMARKS ].ToString();
                            salesroute.CreditLimit = General.Val(selectedRow[Column.CREDITLIMIT ]);
                            salesroute.SalesTarget = General.Val(selectedRow[Column.SALESTARGET ]);
                            salesroute.IncentivePerc = General.Val(selectedRow[Column.INCENTIVEPERC ]);
                            // ISACTIVE is converted directly from the cell rather than through its
                            // text. A numeric 1 or a bool true both give true, while DBNull
                            // throws.
                            salesroute.isActive = Convert.ToBoolean(selectedRow[Column.ISACTIVE]);
                            frmSalesRoute frm = new frmSalesRoute(salesroute);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SalesRoutes SalesRoute = new IxdeNex.Masters.SalesRoutes();
                            SalesRoute.SalesRouteID = Convert.ToInt64(selectedRow[Column.SALES_ROUTE_ID]);
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = SalesRoute.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.SALESROUTEINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.BRAND:
                    if (Action == 0)
                    {
                        frmBrands mdiChildAdd = new frmBrands();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Brands brand = new IxdeNex.Masters.Brands();
                            brand.BrandID = Convert.ToInt64(selectedRow[Column.BRAND_ID]);
                            brand.BrandName = selectedRow[Column.BRAND_NAME ].ToString();
                            brand.BrandShortName = selectedRow[Column.SHORT_NAME ].ToString();
                            brand.Remarks = selectedRow[Column.REMARKS ].ToString();
                            // Same text-based flag conversion as the product category case: "True"
                            // and "False" parse, and "1" or a blank cell throws.
                            brand.isCommon = Convert.ToBoolean(selectedRow[Column.ISCOMMON ].ToString());
                            frmBrands frm = new frmBrands(brand);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Brands brand = new IxdeNex.Masters.Brands();
                            // Only BrandID is set before the confirmation. A declined confirmation
                            // leaves the object unused.
                            brand.BrandID = Convert.ToInt64(selectedRow[Column.BRAND_ID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = brand.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.BRANDINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.PRICECATEGORY:
                    if (Action == 0)
                    {
                        frmPriceCategory mdiChildAdd = new frmPriceCategory();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.PriceCategory priceCategory = new IxdeNex.Masters.PriceCategory();
                            priceCategory.PriceCategoryID = Convert.ToInt64  (selectedRow[Column.PRICE_CATEGORY_ID]);
                            priceCategory.PriceCategoryName = selectedRow[Column.PRICECATEGORY_NAME   ].ToString();
                            priceCategory.ShortName = selectedRow[Column.SHORT_NAME   ].ToString();
                            priceCategory.Remarks = selectedRow[Column.REMARKSS ].ToString();
                            // DiscountPerc converts the cell directly, while MarginPerc goes
                            // through its text. For a DBNull cell, the first throws
                            // InvalidCastException and the second FormatException. Both end in
                            // btnEdit_Click's error box.
                            priceCategory.DiscountPerc = Convert.ToDouble(selectedRow[Column.DISCPERC]);
                            priceCategory.MarginPerc = Convert.ToDouble(selectedRow[Column.MARGINPRC].ToString());
                            frmPriceCategory frm = new frmPriceCategory(priceCategory);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.PriceCategory priceCategory = new IxdeNex.Masters.PriceCategory();
                            priceCategory.PriceCategoryID = Convert.ToInt64(selectedRow[Column.PRICECATEGORYID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = priceCategory.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.PRICECATEGORYINUSE, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else    RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.GROUP_CAT:
                    if (Action == 0)
                    {
                        frmGroupCategory mdiChildAdd = new frmGroupCategory();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.GroupCategory grpCategory = new IxdeNex.Masters.GroupCategory();
                            // The group category object is filled from the selected row the same
                            // way as product categories: the ID, code, name, short name, remarks
                            // and a text-based common flag.
                            grpCategory.GroupCategoryID = Convert.ToInt64(selectedRow[Column.GROUP_CATEGORYID]);
                            grpCategory.GroupCategoryCode= selectedRow[Column.CODE  ].ToString();
                            grpCategory.GroupCategoryName= selectedRow[Column.CATEGORY_NAME  ].ToString();
                            grpCategory.ShortName = selectedRow[Column.SHORT_NAME ].ToString();
                            grpCategory.Remarks = selectedRow[Column.REMARKS ].ToString();
                            grpCategory.isCommon = Convert.ToBoolean(selectedRow[Column.ISCOMMON ].ToString());
                            frmGroupCategory grpCat = new frmGroupCategory(grpCategory);
                            grpCat.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.GroupCategory grpCategory = new IxdeNex.Masters.GroupCategory();
                            grpCategory.GroupCategoryID = Convert.ToInt64(selectedRow[Column.GROUP_CATEGORY_ID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = grpCategory.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.PRICECATEGORYINUSE, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.SECTIONS:
                    if (Action == 0)
                    {
                        frmSections mdiChildAdd = new frmSections();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Sections section = new IxdeNex.Masters.Sections();
                            // The section ID converts the cell directly, so a numeric cell works
                            // and DBNull throws InvalidCastException.
                            section.SectionID = Convert.ToInt64  (selectedRow[Column. SECTION_ID]);
                            section.SectionCode = selectedRow[Column.CODE   ].ToString();
                            section.SectionName = selectedRow[Column.SECTION_NAME    ].ToString();
                            section.ShortName = selectedRow[Column.SHORTNAME    ].ToString();
                            section.Remarks = selectedRow[Column.REMARKS].ToString();
                            section.isCommon = Convert.ToBoolean(selectedRow[Column.isCOMMON]);
                            frmSections frm = new frmSections(section);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Sections section = new IxdeNex.Masters.Sections();
                            section.SectionID = Convert.ToInt64(selectedRow[Column.SECTION_ID ].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = section.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.SECTIONINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.UNIT_OF_MEASURE:
                    if (Action == 0)
                    {
                        frmUnitofMeasure mdiChildAdd = new frmUnitofMeasure();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.UnitofMeasures unitofMeasures = new IxdeNex.Masters.UnitofMeasures();
                            unitofMeasures.UnitID  = Convert.ToInt64(selectedRow[Column.UNITID ].ToString());
                            unitofMeasures.UnitCode = selectedRow[Column.CODE  ].ToString();
                            unitofMeasures.UnitName = selectedRow[Column.UNIT_NAME  ].ToString();
                            // Unit type text equal to Strings.BASE is sent as "0", and any other
                            // text as "1". The comparison is exact and case-sensitive.
                            unitofMeasures.UnitType = selectedRow[Column.UNIT_TYPE  ].ToString()==Strings.BASE? "0":"1";
                            // Decimal points, multiple factor, second unit and total in base unit
                            // are all parsed from text. A blank cell therefore throws
                            // FormatException instead of defaulting to 0 the way the "0"-prefixed
                            // conversions elsewhere do.
                            unitofMeasures.DecimalPoints = Convert.ToInt32(selectedRow[Column.DECIMAL_POINTS ].ToString());
                            unitofMeasures.MultipleFactor = Convert.ToDouble(selectedRow[Column.MULTIPLEFACTOR].ToString());
                            unitofMeasures.SecondUnitID = Convert.ToInt64(selectedRow[Column.SECONDUNITID].ToString());
                            unitofMeasures.Remarks = selectedRow[Column.REMARKS].ToString();
                            unitofMeasures.TotalUnitinBaseUnit= Convert.ToDouble(selectedRow[Column.TOTALUNITINBASEUNIT ].ToString());
                            frmUnitofMeasure frm = new frmUnitofMeasure(unitofMeasures);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.UnitofMeasures unitofMeasures = new IxdeNex.Masters.UnitofMeasures();
                            unitofMeasures.UnitID = Convert.ToInt64(selectedRow[Column.UNITID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = unitofMeasures.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.UOMINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.SHELF:
                    if (Action == 0)
                    {
                        // Adding a shelf opens the form as a non-modal MDI child with Show, so
                        // this method returns at once and the grid is not reloaded. The new shelf
                        // appears only after a Refresh.
                        frmShelf mdiChildAdd = new frmShelf();
                        mdiChildAdd.MdiParent = GeneralClass.frmMdi;
                        mdiChildAdd.Show();
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Shelf shelf = new IxdeNex.Masters.Shelf();
                            shelf.ShelfID  = Convert.ToInt64(selectedRow[Column.SHELFID].ToString());
                            shelf.ShelfName = selectedRow[Column.SHELF_NAME  ].ToString();
                            shelf.ShortName = selectedRow[Column.SHORT_NAME  ].ToString();
                            shelf.WarehouseID = Convert.ToInt64(selectedRow[Column.WAREHOUSEID ].ToString());
                            shelf.Remarks = selectedRow[Column.REMARKS ].ToString();
                            // The shelf edit, unlike the shelf add, is modal. The grid reloads
                            // when frmShelf closes.
                            frmShelf frm = new frmShelf(shelf);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Shelf shelf = new IxdeNex.Masters.Shelf();
                            shelf.ShelfID = Convert.ToInt64(selectedRow[Column.SHELFID ].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = shelf.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.SHELFINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.VEHICLES:
                    if (Action == 0)
                    {
                        frmVehicle mdiChildAdd = new frmVehicle();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Vehicles vehicle = new IxdeNex.Masters.Vehicles();
                            vehicle.VehicleID = Convert.ToInt64(selectedRow[Column.VEHICLE_ID].ToString());
                            vehicle.VehicleName = selectedRow[Column.VEHICLE_NAME].ToString();
                            vehicle.VehicleNumber = selectedRow[Column.VEHICLE_NUMBER ].ToString();
                            // NOOFWHEELS and CAPACITY are converted directly, so numeric cells
                            // work, and a decimal value is rounded half to even as Convert.ToInt32
                            // does. A DBNull cell throws InvalidCastException.
                            vehicle.NoOfWheels = Convert.ToInt32(selectedRow[Column.NOOFWHEELS]);
                            vehicle.Model = selectedRow[Column.MODEL ].ToString();
                            vehicle.Capacity = Convert.ToInt32(selectedRow[Column.CAPACITY ]);
                            vehicle.Manufacturer = selectedRow[Column.MANUFACTURER ].ToString();
                            vehicle.OwnerName= selectedRow[Column.OWNERNAME ].ToString();
                            vehicle.Color= selectedRow[Column.COLOR ].ToString();
                            // Both vehicle flags are parsed from text, so they must read "True" or
                            // "False". Odometer and Remarks are kept as plain text.
                            vehicle.IsCommon= Convert.ToBoolean(selectedRow[Column.IS_COMMON ].ToString());
                            vehicle.IsRental =Convert.ToBoolean(selectedRow[Column.ISRENTAL ].ToString());
                            vehicle.Odometer =selectedRow[Column.ODOMETER].ToString();
                            vehicle.Remarks =selectedRow[Column.REMARKS].ToString();
                            frmVehicle frm = new frmVehicle(vehicle);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Vehicles vehicle = new IxdeNex.Masters.Vehicles();
                            vehicle.VehicleID = Convert.ToInt64(selectedRow[Column.VEHICLE_ID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = vehicle.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.VEHICLEINUSE, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.WAREHOUSE:
                    if (Action == 0)
                    {
                        frmWarehouse mdiChildAdd = new frmWarehouse();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Warehouse warehouse = new IxdeNex.Masters.Warehouse();
                            warehouse.WarehouseID  = Convert.ToInt64(selectedRow[Column.WAREHOUSE_ID].ToString());
                            warehouse.WarehouseName = selectedRow[Column.WAREHOUSE_NAME  ].ToString();
                            warehouse.ShortName = selectedRow[Column.SHORT_NAME ].ToString();
                            warehouse.Remarks = selectedRow[Column.REMARKS  ].ToString();
                            warehouse.WarehouseType = selectedRow[Column.TYPES  ].ToString();
                            // IsStockWarehouse converts the cell directly, while NegativeStock is
                            // passed on as text without any parsing.
                            warehouse.IsStockWarehouse = Convert.ToBoolean(selectedRow[Column.ISSTOCKWAREHOUSE  ]);
                            warehouse.NegativeStock = selectedRow[Column.NEGATIVESTOCKS    ].ToString();
                            frmWarehouse frm = new frmWarehouse(warehouse);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Warehouse warehouse = new IxdeNex.Masters.Warehouse();
                            warehouse.WarehouseID = Convert.ToInt64(selectedRow[Column.WAREHOUSE_ID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = warehouse.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.WAREHOUSEINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.TAXCATEGORY:
                    if (Action == 0)
                    {
                        // The unqualified TaxCategory is the type opened here with ShowDialog. The
                        // business object is always written in full as
                        // IxdeNex.Masters.TaxCategory, so that full path must stay wherever both
                        // names are in scope.
                        TaxCategory mdiChildAdd = new TaxCategory();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.TaxCategory taxCategory = new IxdeNex.Masters.TaxCategory();
                            taxCategory.TaxCategoryID = Convert.ToInt64(selectedRow[Column.TAXCATEGORYID].ToString());
                            taxCategory.TaxCategoryName = selectedRow[Column.TAXCATEGORYNAME ].ToString();
                            // All four tax percentages are converted directly from the cell.
                            // Numeric cells of any width work, and DBNull throws
                            // InvalidCastException.
                            taxCategory.SVatPerc = Convert.ToDouble(selectedRow[Column.SVATPERCENT]);
                            taxCategory.PVatPerc = Convert.ToDouble(selectedRow[Column.PVATPERCENT ]);
                            taxCategory.SCSTPerc = Convert.ToDouble(selectedRow[Column.SCSTPERCENT]);
                            taxCategory.PCSTPerc = Convert.ToDouble(selectedRow[Column.PCSTPERCENT ]);
                            TaxCategory frm = new TaxCategory(taxCategory);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.TaxCategory taxCategory = new IxdeNex.Masters.TaxCategory();
                            taxCategory.TaxCategoryID = Convert.ToInt64(selectedRow[Column.TAXCATEGORYID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = taxCategory.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.TAXCATEGORYINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.GST_RATE:
                    if (Action == 0)
                    {
                        frmGSTCategory mdiChildAdd = new frmGSTCategory();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.GSTCategory gSTCategory = new IxdeNex.Masters.GSTCategory();
                            // The GST rate reuses the TAXCATEGORYID column for its key and takes
                            // its name from the TAXCATEGORY column.
                            gSTCategory.TaxCategoryID= Convert.ToInt64(selectedRow[Column.TAXCATEGORYID].ToString());
                            gSTCategory.TaxCategoryName= selectedRow[Column.TAXCATEGORY  ].ToString();
                            // Twelve rates are copied, six S-prefixed and six P-prefixed, one
                            // column each. Every one is converted directly from its cell, so a
                            // single DBNull rate throws and the GST form does not open.
                            gSTCategory.SSGSTPerc = Convert.ToDouble(selectedRow[Column.SSGSTPERCENT]);                            
                            gSTCategory.SCGSTPerc = Convert.ToDouble(selectedRow[Column.SCGSTPERCENT]);                            
                            gSTCategory.SIGSTPerc = Convert.ToDouble(selectedRow[Column.SIGSTPERCENT]);                            
                            gSTCategory.SCessPerc = Convert.ToDouble(selectedRow[Column.SCESSPERCENT]);                            
                            gSTCategory.SAddCessPerc = Convert.ToDouble(selectedRow[Column.ADDITIONALCESSPERCENT]);                            
                            gSTCategory.SCCessPerc = Convert.ToDouble(selectedRow[Column.SCOMPLEXCESSPC]);
                            
                            gSTCategory.PSGSTPerc = Convert.ToDouble(selectedRow[Column.PSGSTPERCENT]);                            
                            gSTCategory.PCGSTPerc = Convert.ToDouble(selectedRow[Column.PCGSTPERCENT]);                            
                            gSTCategory.PIGSTPerc = Convert.ToDouble(selectedRow[Column.PIGSTPERCENT ]);                            
                            gSTCategory.PCessPerc = Convert.ToDouble(selectedRow[Column.PCESSPERCENT]);
                            gSTCategory.PAddCessPerc = Convert.ToDouble(selectedRow[Column.PADDITIONALCESSPERCENT]);
                            gSTCategory.PCCessPerc = Convert.ToDouble(selectedRow[Column.PCOMPLEXCESSPERCENT]);


                            frmGSTCategory frm = new frmGSTCategory(gSTCategory);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.GSTCategory gSTCategory = new IxdeNex.Masters.GSTCategory();
                            gSTCategory.TaxCategoryID = Convert.ToInt64(selectedRow[Column.TAXCATEGORYID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = gSTCategory.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.GSTRATEINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.SALESMANROUTE:
                    if (Action == 0)
                    {
                        frmSalesManRoute mdiChildAdd = new frmSalesManRoute();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SalesmanRote salesmanRote = new IxdeNex.Masters.SalesmanRote();
                            salesmanRote.SalesManRouteID = Convert.ToInt64(selectedRow[Column.SMROUTEID ].ToString());
                            // Here the "0" prefix is applied to the cell text rather than to the
                            // object, with the same effect: an empty cell gives "0" and then 0.
                            salesmanRote.SalesManID = Convert.ToInt64("0" + selectedRow[Column.SALESMANID  ].ToString());
                            salesmanRote.SalesRouteID = Convert.ToInt64("0" + selectedRow[Column.SALESROUTEID ].ToString());
                            salesmanRote.SalesDay = selectedRow[Column.SALESDAY  ].ToString();
                            salesmanRote.Remarks = selectedRow[Column.REMARKS ].ToString();
                            frmSalesManRoute frm = new frmSalesManRoute(salesmanRote);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SalesmanRote salesmanRote = new IxdeNex.Masters.SalesmanRote();
                            // The delete converts the route ID directly from the cell, while the
                            // edit above parses it from text. Both give the same value for a
                            // numeric cell.
                            salesmanRote.SalesManRouteID = Convert.ToInt64(selectedRow[Column.SMROUTEID ]);
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = salesmanRote.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.SALESROUTEINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.KITCHENS:
                    if (Action == 0)
                    {
                        // As with shelves, the kitchen add form opens as a non-modal MDI child, so
                        // control returns immediately and the grid waits for the next Refresh.
                        frmKitchens mdiChildAdd = new frmKitchens();
                        mdiChildAdd.MdiParent = GeneralClass.frmMdi;
                        mdiChildAdd.Show();
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Kitchens kitchens = new IxdeNex.Masters.Kitchens();
                            // KitchenID is an Int32 parsed from text. A value above 2147483647
                            // throws OverflowException, and a blank cell throws FormatException.
                            kitchens.KitchenID = Convert.ToInt32(selectedRow [Column.KITCHEN_ID].ToString());
                            kitchens.KitchenName = selectedRow [Column.KITCHEN_NAME ].ToString();
                            kitchens.PrinterName = selectedRow [Column.PRINTERNAME ].ToString();
                            frmKitchens frm = new frmKitchens(kitchens);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.Kitchens kitchens = new IxdeNex.Masters.Kitchens();
                            kitchens.KitchenID = Convert.ToInt32(selectedRow[Column.KITCHEN_ID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int Result = kitchens.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.KITCHENINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                case Form_Code.SITTING_TABLES:
                    if (Action == 0)
                    {
                        frmSittingTables mdiChildAdd = new frmSittingTables();
                        mdiChildAdd.Owner = GeneralClass.frmMdi;
                        mdiChildAdd.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SittingTables sittingTables = new IxdeNex.Masters.SittingTables();
                            sittingTables.TableID =Convert.ToInt32(selectedRow [Column.TABLEID].ToString());
                            sittingTables.TableNo =selectedRow [Column.TABLENO ].ToString();
                            // The price category and seat count use the "0" prefix, so a table
                            // with no price category or an empty seat count gets 0.
                            sittingTables.PriceCategoryID =Convert.ToInt32( "0" + selectedRow [Column.PRICECATEGORYID].ToString());
                            sittingTables.NoofSeats =Convert.ToInt32( "0" +selectedRow [Column.NOOFSEATS ].ToString());
                            sittingTables.Location =selectedRow [Column.LOCATION ].ToString();
                            frmSittingTables frm = new frmSittingTables(sittingTables);
                            // This edit form opens as a non-modal MDI child, unlike the other edit
                            // forms. Control returns right away and RefreshForm is not called, so
                            // saved changes show only after the next Refresh.
                            frm.MdiParent = GeneralClass.frmMdi;                            
                            frm.Show();                            
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.GetSelectedRows().Count() > 0)
                        {
                            IxdeNex.Masters.SittingTables sittingTables = new IxdeNex.Masters.SittingTables();
                            sittingTables.TableID = Convert.ToInt32(selectedRow[Column.TABLEID].ToString());
                            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A result of 0 shows the sitting-table-in-use message. Any other
                                // result reloads the grid.
                                int Result = sittingTables.Delete();
                                if (Result == 0)
                                    General.ShowMessageBox(Strings.SITTINGTABLEINUSEMSG, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                else RefreshForm();
                            }
                        }
                    }
                    break;
                default:
                    break;
            }  
        }
        #endregion

        /// <summary>
        /// The designer already sets WindowState to Maximized. This handler sets it again when the
        /// form first appears, since Shown fires once per form.
        /// </summary>
        private void frmMasterViewAdvanced_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void btnPriceUpdate_Click(object sender, EventArgs e)
        {
            
        }
    }
}
