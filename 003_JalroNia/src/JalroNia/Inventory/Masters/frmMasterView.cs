/*
 * Lists one kind of master record in the inherited grid dgvMaster and sends add, edit and delete
 * requests to the entry form for that kind; FormCode picks the kind in every switch. The
 * constructors store FormCode, load the grid through RefreshForm and LoadDetailstoGrid, apply user
 * rights, then fill the search combo from the loaded columns. Each button handler writes a code
 * into Action and calls PerformActions. That method reads the selected row by column name into a
 * business object, opens the matching entry form and then reloads. The summary checkbox hides ID
 * and audit columns, and the search box selects or filters rows.
 */
using DevExpress.XtraPrinting;
using ZenbeVia;
using ValvoLio;
using JalroNia.General;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmMasterView : ZenbeVia.Windows.Forms.MasterView
    {
        int FormWidth = 600;

        /// <summary>
        /// Set only by the constructor that takes partyType1; the other two constructors leave it
        /// as the empty string.
        /// </summary>
        string partyType = "";


        /// <summary>
        /// Names the three codes stored in Action. The handlers convert these names to int, but
        /// PerformActions compares Action against the literals 0, 1 and 2. The numeric values
        /// therefore have to stay ADD=0, EDIT=1, DELETE=2 for the branches to line up.
        /// </summary>
        private enum ActionToPerform
        {
            ADD=0,
            EDIT=1,
            DELETE=2,

        }
        /// <summary>
        /// Holds the action code for the next PerformActions call. The add, edit and delete
        /// handlers write it right before calling PerformActions, so it is only read during that
        /// call. Its default of 0 equals ADD, so a PerformActions call made before any handler had
        /// run would take the add branch.
        /// </summary>
        int Action = 0;





        /// <summary>
        /// Parameterless constructor. FormCode is not assigned here, so InitializeForm loads the
        /// grid and sets the buttons for whatever FormCode the base class holds at this point. No
        /// click, search or checkbox handlers are attached in code here, unlike the constructor
        /// below.
        /// </summary>
        public frmMasterView()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// Main constructor. A Width or Height of 0 keeps the designer size, whose client area is
        /// 737 by 412. Any other value replaces the form's outer size: Width 900 with Height 0
        /// widens the form to 900 pixels and keeps the designer height.
        /// </summary>
        public frmMasterView(string Form_Code, string Title = "", int Width = 0, int Height = 0)
        {
            // dgvMaster is not declared in the designer part, so it comes from the base class, and
            // the base constructor has already created it. That is why it can be given the grid
            // code before InitializeComponent runs. LoadDetailstoGrid assigns the same code again
            // after every load.
            dgvMaster.GridViewCode = Form_Code;
            InitializeComponent();
            // FormCode selects the loader in LoadDetailstoGrid, the columns hidden in
            // HideDetailedColumns and the branch taken in PerformActions, so it has to match one
            // of the frmBriterelMaster constants.
            FormCode = Form_Code;

            // A button is disabled when the user lacks the matching right for this form code.
            // InitializeSettings, called below, recomputes all three flags from the same rights.
            // It also turns all of them off when MaintainMasterEntry is false, so the final button
            // state is the one set there.
            if (!UserRights.HasAddRight(Form_Code)) btnAdd.Enabled = false;
            if (!UserRights.HasEditRight(Form_Code)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(Form_Code)) btnDelete.Enabled = false; 



            // Loads the grid and applies rights. This has to come before
            // loadComboBoxFromGridColumns below, which fills the search combo from the grid's
            // columns and so needs the loader to have created them.
            InitializeForm();

            // Only a non-zero size argument overrides the designer layout. Zero is the "keep it"
            // value, which is also the parameter default.
            if (Width != 0)
            {
                this.Width = Width;
            }

            if (Height != 0)
            {
                this.Height = Height;
            }

            // The combo's entries come from the grid columns. searchItemsFromGrid later uses the
            // combo's SelectedIndex directly as a cell index, so the searched column is the one at
            // the same position in the grid. HideDetailedColumns picks a default search column by
            // setting the combo's Text to a column name.
            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);

            // These handlers are attached after the first load and the rights check. A click can
            // therefore only reach PerformActions once FormCode is set and the grid is filled.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);

            btnDelete.Click += new EventHandler(btnDelete_Click);

            // Refresh reloads through RefreshForm, which keeps the selected index and scroll
            // position when no search text is active.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnExportText.Click += new EventHandler(btnExportText_Click);

            // Toggling the checkbox switches between summary and detailed columns. The Load
            // handler also calls this same method once, so the initial checkbox state takes effect
            // when the form opens.
            chkSummary.CheckedChanged += new EventHandler(chkSummary_CheckedChanged);

        }

        /// <summary>
        /// Checked means summary view: HideDetailedColumns hides the ID, link and audit columns for
        /// the current kind. Unchecked makes every column visible, including the ID columns. The
        /// widths and search column set by the summary step are not undone.
        /// </summary>
        private void chkSummary_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummary.Checked)
            {
                HideDetailedColumns();
            }
            else
            {
                ShowDetailedColumns();
            }
        }

        /// <summary>
        /// Hides ID, foreign-key and audit columns for the current kind and chooses a default
        /// search column by writing a column name into the combo's Text. Columns are found by name,
        /// so every name listed must exist in what the matching loader in LoadDetailstoGrid
        /// produced; a name that is missing stops the method with an exception. SCHEMS, KITCHENS
        /// and SITTINGTABLES have no case, so those grids keep all their columns.
        /// </summary>
        private void HideDetailedColumns()
        {
            // FormCode is upper-cased before matching here, while LoadDetailstoGrid and
            // PerformActions compare it as given. The constants therefore have to match in both
            // forms for all three switches to pick the same kind.
            switch (FormCode.ToUpper())
            {
                case frmBriterelMaster.PRODUCT:
                    // Besides hiding IDs, the product summary narrows Code and ItemType to 80
                    // pixels. It also forces ItemAlias visible, so the alias stays on screen even
                    // if the loaded layout had it hidden.
                    dgvMaster.Columns["ProductID"].Visible = false;
                    dgvMaster.Columns["Code"].Width = 80;
                    dgvMaster.Columns["ProductGroupID"].Visible = false;
                    dgvMaster.Columns["ProductCategoryID"].Visible = false;
                    dgvMaster.Columns["TaxCategoryID"].Visible = false;
                    dgvMaster.Columns["BrandID"].Visible = false;
                    dgvMaster.Columns["ProductUnitID"].Visible = false;
                    dgvMaster.Columns["ItemType"].Width = 80;
                    dgvMaster.Columns["ItemAlias"].Visible = true;

                    dgvMaster.Columns["CommodityCode"].Visible = false;
                    dgvMaster.Columns["HSNCode"].Visible = false;
                    dgvMaster.Columns["ReOrderLevel"].Visible = false;
                    dgvMaster.Columns["CanSale"].Visible = false;
                    dgvMaster.Columns["CanPurchase"].Visible = false;
                    dgvMaster.Columns["HSNCode"].Visible = false;
                    dgvMaster.Columns["CanManufacture"].Visible = false;
                    dgvMaster.Columns["IsService"].Visible = false;
                    dgvMaster.Columns["IsFinishedGood"].Visible = false;
                    dgvMaster.Columns["IsActive"].Visible = false;

                    // ItemName becomes the default search column, so typing in the search box
                    // matches product names until the user picks another column.
                    cbSearchType.Text = "ItemName";

                    // The batch-delete checkbox appears only for products and only after summary
                    // view has been applied. ShowDetailedColumns never hides it again, so after
                    // the first summary switch it stays visible. Its Checked state is what the
                    // product delete in PerformActions passes to Products.Delete.
                    chkDeletePrdBatch.Visible = true;
                    break;

                case frmBriterelMaster.PRODUCTGROUP:
                    dgvMaster.Columns["ProductGroupID"].Visible = false;
                    dgvMaster.Columns["ParentGroupID"].Visible = false;
                    // Group rows are searched by their group name by default.
                    cbSearchType.Text = "ProductGroupName";
                    break;

                case frmBriterelMaster.BRANDS:
                    dgvMaster.Columns["BrandID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["CompanyID"].Visible = false;
                    cbSearchType.Text = "BrandName";
                    break;

                case frmBriterelMaster.PRICECATEGORY:
                    // Price, group category, section and product category grids all hide the same
                    // four audit columns (CreatedBy, CreatedDate, LastModifiedBy,
                    // LastModifiedDate) besides their own ID.
                    dgvMaster.Columns["PriceCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "PriceCategoryName";
                    break;

                case frmBriterelMaster.GROUPCATEGORY:
                    dgvMaster.Columns["GroupCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "GroupCategoryName";
                    break;

                case frmBriterelMaster.SECTIONS:
                    dgvMaster.Columns["SectionID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "SectionName";
                    break;

                case frmBriterelMaster.PRODUCTCATEGORY:
                    dgvMaster.Columns["ProductCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "ProductCategoryName";
                    break;

                // The salesman-route summary keeps only the salesman's code and name, at 50 and
                // 150 pixels, and hides the route details and IDs. The search then looks in
                // SalesManName.
                case frmBriterelMaster.SALESMANROUTE:
                    dgvMaster.Columns["SalesManRouteID"].Visible = false;
                    dgvMaster.Columns["SalesManCode"].Width = 50;
                    dgvMaster.Columns["SalesManName"].Width = 150;
                    dgvMaster.Columns["SalesDay"].Visible = false;
                    dgvMaster.Columns["SalesManID"].Visible = false;
                    dgvMaster.Columns["SalesRouteID"].Visible = false;
                    dgvMaster.Columns["RouteCode"].Visible = false;
                    dgvMaster.Columns["SalesRouteName"].Visible = false;
                    cbSearchType.Text = "SalesManName";
                    break;

                // Sales routes hide only their ID. The search column is left as it was, since no
                // combo text is set in this case.
                case frmBriterelMaster.SALESROUTE:
                    dgvMaster.Columns["SalesRouteID"].Visible = false;
                    break;

                // Shelves hide their ID and audit columns but set no default search column.
                case frmBriterelMaster.SHELF:
                    dgvMaster.Columns["ShelfID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    break;

                // Units hide both their own ID and the ID of the second unit they refer to.
                case frmBriterelMaster.UOM:
                    dgvMaster.Columns["UnitID"].Visible = false;
                    dgvMaster.Columns["SecondUnitID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "UnitName";
                    break;

                // Vehicles hide the ID and audit columns and keep the current search column.
                case frmBriterelMaster.VEHICLE:
                    dgvMaster.Columns["VehicleID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    break;

                case frmBriterelMaster.WAREHOUSE:
                    dgvMaster.Columns["WarehouseID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "WarehouseName";
                    break;

                // Tax categories hide their ID and audit columns and search by TaxCategoryName.
                case frmBriterelMaster.TAXCATEGORY:
                    dgvMaster.Columns["TaxCategoryID"].Visible = false;
                    dgvMaster.Columns["CreatedBy"].Visible = false;
                    dgvMaster.Columns["CreatedDate"].Visible = false;
                    dgvMaster.Columns["LastModifiedBy"].Visible = false;
                    dgvMaster.Columns["LastModifiedDate"].Visible = false;
                    cbSearchType.Text = "TaxCategoryName";
                    break;
            }

            // Focus goes to the search box so typing starts a search straight away. This runs for
            // every form code, including those with no case above.
            txtSearchItems.Select();
        }

        /// <summary>
        /// Makes every column visible by index. Widths set by HideDetailedColumns are kept, and so
        /// is the batch-delete checkbox's visibility.
        /// </summary>
        private void ShowDetailedColumns()
        {
            for (int i = 0; i < dgvMaster.Columns.Count; i++)
            {
                dgvMaster.Columns[i].Visible = true;
            }
        }

        /// <summary>
        /// Hands the grid to its ToMsWord method. btnExportWord_Click does exactly the same.
        /// </summary>
        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }
        /// <summary>
        /// Stores EDIT (1) in Action, then PerformActions reads the selected row for the current
        /// kind.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }




        /// <summary>
        /// This constructor stores partyType and builds the caption from MultiLang text 230, a " -
        /// " and Title. Unlike the first overload, it sets no grid code before layout, applies no
        /// size and wires no add, edit or delete handler.
        /// </summary>
        public frmMasterView(string Form_Code, string partyType1, string Title = "")
        {
            partyType = partyType1;
            InitializeComponent();
            FormCode = Form_Code;
            this.Text = MultiLang.GetLangText(230) + " - " + Title;
            InitializeForm();

            ZenbeVia.General.loadComboBoxFromGridColumns(dgvMaster, ref cbSearchType);

            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnExportText.Click += new EventHandler(btnExportText_Click);

            chkSummary.CheckedChanged += new EventHandler(chkSummary_CheckedChanged);
        }

        /// <summary>
        /// Loads the grid first, then enables the buttons from rights and settings. Neither step
        /// reads anything the other writes.
        /// </summary>
        private void InitializeForm()
        {
            RefreshForm();
            InitializeSettings();
        }
        /// <summary>
        /// Reloads the grid while keeping the user's place. It remembers the selected row index and
        /// the first visible row, reloads, and restores both when the search box is empty. Any
        /// exception, whether from the loader or from the restore, is caught and dropped, and focus
        /// still moves to the grid afterwards.
        /// </summary>
        private void RefreshForm()
        {
            // see if already selected 
            int SelRow = 0;
            // Index of the top visible row before the reload, so the same part of the list can be
            // scrolled back into view.
            int FristScrollingRowIndex = 0;
            try
            {
                // Both saved positions stay 0 when the grid had no rows before the reload.
                if (dgvMaster.Rows.Count > 0)
                {
                    // When rows exist but none is selected, row 0 is used.
                    SelRow = dgvMaster.SelectedRows.Count > 0 ? dgvMaster.SelectedRows[0].Index : 0;
                    FristScrollingRowIndex = dgvMaster.FirstDisplayedScrollingRowIndex;
                }

                // The whole grid content is replaced here for the current FormCode.
                LoadDetailstoGrid();

                // Restore runs only without a search term; with one, the selection the loader
                // leaves is kept. Positions are restored by index, not by record. If the record at
                // index 4 was deleted, index 4 now holds the record that followed it. If the
                // reload returns fewer rows than the saved index, for example 5 rows after index 5
                // was selected, Rows[5] throws. The catch then ends the restore, and the scroll
                // position is not put back.
                if (txtSearchItems.Text == "")
                {
                    dgvMaster.Rows[SelRow].Selected = true;
                    dgvMaster.FirstDisplayedScrollingRowIndex = FristScrollingRowIndex;
                }
                else
                {

                }

            }
            catch (Exception)
            {

            }
            // Focus goes to the grid even when loading or restoring failed.
            dgvMaster.Focus();
        }
        /// <summary>
        /// Enables add, delete and edit from the user's rights for FormCode. MultiSelect is turned
        /// off so SelectedRows holds at most one row, the one PerformActions reads as
        /// SelectedRows[0]. When the global MaintainMasterEntry setting is off, all three buttons
        /// are disabled whatever the rights say.
        /// </summary>
        private void InitializeSettings()
        {
            btnAdd.Enabled = UserRights.HasAddRight(this.FormCode);
            btnDelete.Enabled = UserRights.HasDeleteRight(this.FormCode);
            btnEdit.Enabled = UserRights.HasEditRight(this.FormCode);
            // With single selection, the edit and delete branches never have to choose between
            // several rows.
            dgvMaster.MultiSelect = false;
            // This check comes after the rights, so the global setting always wins over a granted
            // right.
            if (!Settings.MainSettings.MaintainMasterEntry)
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Fills dgvMaster with the records for FormCode by passing the grid by reference to the
        /// matching business class in IxdeNex.Masters, which builds the rows and columns itself. A
        /// code with no case loads nothing, and the grid keeps its previous content. Afterwards the
        /// grid code is set and the grid's design settings for that code are loaded, on every
        /// reload.
        /// </summary>
        private void LoadDetailstoGrid()
        {
            // Exact, case-sensitive comparison against the frmBriterelMaster constants; the same
            // constants drive PerformActions.
            switch (FormCode)
            {
                case frmBriterelMaster.PRODUCT:
                    // Each loader decides the column names. The cell names read in PerformActions
                    // and hidden in HideDetailedColumns must match what these loaders produce.
                    new IxdeNex.Masters.Products().GridviewBind_Products(ref dgvMaster);
                    break;
                case frmBriterelMaster.PRODUCTGROUP:
                    new IxdeNex.Masters.ProductGroup().LoadProductGroup(ref dgvMaster);
                    break;
                case frmBriterelMaster.SCHEMS:
                    new IxdeNex.Masters.Schems().LoadScheme(ref dgvMaster);
                    break;
                case frmBriterelMaster.BRANDS:
                    new IxdeNex.Masters.Brands().LoadBrandsWind(ref dgvMaster);
                    break;
                case frmBriterelMaster.PRICECATEGORY:
                    new IxdeNex.Masters.PriceCategory().LoadPriceCategory(ref dgvMaster);
                    break;

                case frmBriterelMaster.PRODUCTCATEGORY:
                    new IxdeNex.Masters.ProductCategory().LoadProductCategory(ref dgvMaster);
                    break;
                case frmBriterelMaster.GROUPCATEGORY:
                    new IxdeNex.Masters.GroupCategory().LoadGroupCategory(ref dgvMaster);
                    break;
                case frmBriterelMaster.SECTIONS:
                    new IxdeNex.Masters.Sections().LoadSections(ref dgvMaster);
                    break;
                case frmBriterelMaster.SALESMANROUTE:
                    new IxdeNex.Masters.SalesmanRote().LoadSalesManRoutes(ref dgvMaster);
                    break;
                
                case frmBriterelMaster.SALESROUTE:
                    new IxdeNex.Masters.SalesRoutes().LoadSalesRoutes(ref dgvMaster);
                    break;
                case frmBriterelMaster.SHELF:
                    new IxdeNex.Masters.Shelf().LoadShelf(ref dgvMaster);
                    break;
                case frmBriterelMaster.UOM:
                    new IxdeNex.Masters.UnitofMeasures().LoadUnit(ref dgvMaster);
                    break;

                case frmBriterelMaster.VEHICLE:
                    new IxdeNex.Masters.Vehicles().LoadVehicle(ref dgvMaster);
                    break;

                case frmBriterelMaster.WAREHOUSE:
                    new IxdeNex.Masters.Warehouse().LoadWarehouse(ref dgvMaster);
                    break;
                case frmBriterelMaster.TAXCATEGORY:
                    new IxdeNex.Masters.TaxCategory().LoadGrid(ref dgvMaster);
                    break;

                // Kitchens and sitting tables are loaded here but have no summary case in
                // HideDetailedColumns, so all their columns stay visible.
                case frmBriterelMaster.KITCHENS:
                    new IxdeNex.Masters.Kitchens().LoadKitchensToGrid(ref dgvMaster);
                    break;
                case frmBriterelMaster.SITTINGTABLES:
                    new IxdeNex.Masters.SittingTables().LoadTablesToGrid(ref dgvMaster);

                    break;
            }

            // The code is assigned after loading so the design settings are applied to the freshly
            // built columns instead of the previous ones.
            dgvMaster.GridViewCode = FormCode;
            dgvMaster.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Stores ADD (0) in Action and dispatches; add branches do not look at the selection.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Runs the pending Action for the current FormCode, and every kind follows one pattern.
        /// Add opens an empty entry form. Edit copies the selected row into a new business object
        /// by column name and opens the entry form with it. Delete asks for confirmation, calls
        /// Delete on an object that holds only the ID, and reloads when the returned count is
        /// non-zero. Edit and delete do nothing when no row is selected, and a FormCode with no
        /// case does nothing.
        /// </summary>
        private void PerformActions(bool isEdit = false, Int64 ID = 0)
        {
            switch (FormCode)
            {
                case frmBriterelMaster.PRODUCT:
                    #region Products
                    // Add opens the entry form modally with the main MDI form as owner and reloads
                    // the grid once it closes, so a newly saved product appears at once.
                    if (Action == 0)
                    {
                        frmItems ifm = new frmItems();
                        ifm.Owner = GeneralClass.frmMdi;
                        ifm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Products rSet = new IxdeNex.Masters.Products();
                            // Each cell is read with Value.ToString() and then converted. A null
                            // cell value fails at ToString. A database null prints as an empty
                            // string, which the numeric and boolean conversions reject. The
                            // product edit therefore needs every listed column filled in the
                            // selected row.
                            rSet.ProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductID"].Value.ToString());
                            rSet.ProductCode = dgvMaster.SelectedRows[0].Cells["Code"].Value.ToString();
                            rSet.ProductName = dgvMaster.SelectedRows[0].Cells["ItemName"].Value.ToString();
                            rSet.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString());
                            rSet.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductCategoryID"].Value.ToString());
                            rSet.BasicUnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductUnitID"].Value.ToString());
                            rSet.StockMin = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["StockMin"].Value.ToString());
                            rSet.StockMax = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["StockMax"].Value.ToString());
                            // Convert.ToBoolean accepts True or False in any letter case, which is
                            // how a boolean cell value prints; text such as 1 or Y is rejected.
                            rSet.IsActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsActive"].Value.ToString());

                            rSet.ReOrderLevel = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["ReOrderLevel"].Value.ToString());
                            rSet.ReOrderQty = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["ReOrderQty"].Value.ToString());
                            rSet.CanSale = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanSale"].Value.ToString());
                            rSet.CanPurchase = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanPurchase"].Value.ToString());
                            rSet.CanManufacture = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["CanManufacture"].Value.ToString());

                            rSet.ItemAlias = dgvMaster.SelectedRows[0].Cells["ItemAlias"].Value.ToString();
                            rSet.CommodityCode = dgvMaster.SelectedRows[0].Cells["CommodityCode"].Value.ToString();
                            rSet.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["TaxCategoryID"].Value.ToString());
                            rSet.ItemType = dgvMaster.SelectedRows[0].Cells["ItemType"].Value.ToString();
                            // BatchCriteria and ItemType are passed as text, so their values stay
                            // exactly as the grid shows them.
                            rSet.BatchCriteria = dgvMaster.SelectedRows[0].Cells["BatchCriteria"].Value.ToString();

                            rSet.HSNCode= dgvMaster.SelectedRows[0].Cells["HSNCode"].Value.ToString();

                            rSet.ItemNameinSecondLanguage = dgvMaster.SelectedRows[0].Cells["ItemNameinSecondLanguage"].Value.ToString();
                            rSet.isRawMaterial = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isRawMaterial"].Value.ToString());

                            rSet.IsFinishedGood= Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsFinishedGood"].Value.ToString());

                            // UnitQty is read as an integer, so cell text such as 2.5 is rejected
                            // by Convert.ToInt32.
                            rSet.UnitQty = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["UnitQty"].Value.ToString());

                            

                            // The filled object goes to frmItems together with true. Once the
                            // modal dialog closes, RefreshForm reloads the grid and reselects the
                            // same row index.
                            frmItems frm = new frmItems(rSet, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Delete needs only the ID; no other field of the business object is
                            // filled.
                            IxdeNex.Masters.Products pg = new IxdeNex.Masters.Products();
                            pg.ProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Delete receives the batch checkbox state, which the designer
                                // leaves unchecked and hidden until summary view is applied for
                                // products. Unlike the other kinds, the result is tested with > 0,
                                // so a negative return also shows the message instead of
                                // reloading.
                                int i = pg.Delete(chkDeletePrdBatch.Checked);
                                if (i > 0)
                                    RefreshForm();
                                else
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                    }

                    break;
                #endregion

                case frmBriterelMaster.SCHEMS:
                    #region Schemes
                    // Scheme add follows the same modal-then-reload pattern as products.
                    if (Action == 0)
                    {
                        frmSchemes frm = new frmSchemes();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);

                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Schems pg = new IxdeNex.Masters.Schems();
                            pg.SchemeID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SchemeID"].Value.ToString());
                            pg.SchemeCode = dgvMaster.SelectedRows[0].Cells["Code"].Value.ToString();
                            pg.SchemeName = dgvMaster.SelectedRows[0].Cells["SchemeName"].Value.ToString();
                            pg.SchemeType = dgvMaster.SelectedRows[0].Cells["SchemeType"].Value.ToString();
                            pg.SchemeStatus = dgvMaster.SelectedRows[0].Cells["SchemeStatus"].Value.ToString();
                            // Both dates are passed as the cell text without parsing, so they
                            // arrive in whatever format the grid displays.
                            pg.DateFrom = dgvMaster.SelectedRows[0].Cells["DateFrom"].Value.ToString();
                            pg.DateTo = dgvMaster.SelectedRows[0].Cells["DateTo"].Value.ToString();
                            pg.ItemBachNo = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["ItemBatchNo"].Value.ToString());
                            pg.ItemProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ItemProductID"].Value.ToString());
                            pg.FreeItemProductID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["FreeItemProductID"].Value.ToString());
                            // Rate, quantity limit, free quantity and discount are parsed as
                            // doubles from the cell text, so an empty cell fails here.
                            pg.SchemeRate = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["SchemeRate"].Value.ToString());
                            pg.QtyLimit = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["QtyLimit"].Value.ToString());
                            pg.FreeQty = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["FreeQty"].Value.ToString());
                            pg.DiscPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["DiscPerc"].Value.ToString());
                            frmSchemes frm = new frmSchemes(pg, true);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        ZenbeVia.General.ShowMessageBox("Delete Not implime", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    }
                    break;
                #endregion
                

                case frmBriterelMaster.PRODUCTGROUP:
                    #region ProductGroup
                    // Product groups add through frmProductGroup, modal and followed by a reload.
                    if (Action == 0)
                    {

                        frmProductGroup frm = new frmProductGroup();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {

                            // Edit runs only for rows flagged isEditable. Otherwise a stop message
                            // appears and no form opens.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isEditable"].Value.ToString()) == true)
                            {
                                IxdeNex.Masters.ProductGroup pg = new IxdeNex.Masters.ProductGroup();
                                pg.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString());
                                pg.GroupName = dgvMaster.SelectedRows[0].Cells["ProductGroupName"].Value.ToString();

                                pg.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();

                                // Prefixing 0 turns an empty cell into 0: a database null prints
                                // as empty, so a group without a parent gets ParentGroupID 0. A
                                // value such as 12 becomes 012 and parses as 12.
                                pg.ParentGroupID = Convert.ToInt64("0" + dgvMaster.SelectedRows[0].Cells["ParentGroupID"].Value.ToString());
                                // The status text maps to a code: exactly Active gives A, and any
                                // other text, including an empty cell, gives D.
                                pg.GStatus = dgvMaster.SelectedRows[0].Cells["GroupStatus"].Value.ToString() == "Active" ? "A" : "D";

                                pg.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                                pg.IsEditable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isEditable"].Value.ToString());
                                pg.IsDeletable = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isDeletable"].Value.ToString());

                                // Category and section use the same 0 prefix, so missing links
                                // become 0 instead of failing.
                                pg.GroupCategoryID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["GroupCategoryID"].Value.ToString());
                                pg.SectionID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());

                                frmProductGroup frm = new frmProductGroup(pg);
                                frm.ShowDialog();
                                RefreshForm();
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("This Product Group is not Editable", "Cannot Edit", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            // Delete is offered only for rows flagged isDeletable. Other rows get
                            // a stop message before any confirmation is asked.
                            if (Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isDeletable"].Value.ToString()) == true)
                            {
                                IxdeNex.Masters.ProductGroup pg = new IxdeNex.Masters.ProductGroup();
                                pg.ProductGroupID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductGroupID"].Value.ToString());
                                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                                {
                                    int i = pg.Delete();
                                    // A 0 result means nothing was deleted: the user is told and
                                    // the grid stays as it is. Any other value triggers a reload.
                                    if (i == 0)
                                        ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    else
                                        RefreshForm();
                                }
                            }
                            else
                                ZenbeVia.General.ShowMessageBox("Sorry unable to delete this Product Group", "Cannot Delete", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }

                    break;
                #endregion


                // Product categories follow the plain pattern, with no editable or deletable flags
                // checked.
                case frmBriterelMaster.PRODUCTCATEGORY:
                    #region ProductCategory
                    if (Action == 0)
                    {

                        frmProductCategory frm = new frmProductCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.ProductCategory pg = new IxdeNex.Masters.ProductCategory();
                            pg.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductCategoryID"].Value.ToString());
                            pg.ProductCategoryCode = dgvMaster.SelectedRows[0].Cells["ProductCategoryCode"].Value.ToString();
                            pg.ProductCategoryName = dgvMaster.SelectedRows[0].Cells["ProductCategoryName"].Value.ToString();
                            pg.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            pg.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            // isCommon comes from the cell text, which must read True or False.
                            pg.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());

                            frmProductCategory frm = new frmProductCategory(pg);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.ProductCategory pg = new IxdeNex.Masters.ProductCategory();
                            pg.ProductCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ProductCategoryID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = pg.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Sales routes use the same add, edit and delete pattern as product categories.
                case frmBriterelMaster.SALESROUTE:
                    #region
                    if (Action == 0)
                    {

                        frmSalesRoute frm = new frmSalesRoute();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SalesRoutes ss = new IxdeNex.Masters.SalesRoutes();
                            ss.SalesRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesRouteID"].Value.ToString());
                            ss.RouteName = dgvMaster.SelectedRows[0].Cells["RouteName"].Value.ToString();
                            ss.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            // The 0 prefix lets a route with an empty parent cell load with
                            // ParentRouteID 0.
                            ss.ParentRouteID = Convert.ToInt64("0" + dgvMaster.SelectedRows[0].Cells["ParentRouteID"].Value.ToString());
                            ss.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            // CreditLimit goes through ZenbeVia.General.Val with the raw cell
                            // value, unlike the other numeric fields, which use Convert on the
                            // cell text.
                            ss.CreditLimit = ZenbeVia.General.Val(dgvMaster.SelectedRows[0].Cells["CreditLimit"].Value);
                            ss.isActive = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isActive"].Value.ToString());

                            frmSalesRoute frm = new frmSalesRoute(ss);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SalesRoutes sr = new IxdeNex.Masters.SalesRoutes();
                            sr.SalesRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesRouteID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = sr.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Brand add, edit and delete follow the common pattern with frmBrands.
                case frmBriterelMaster.BRANDS:
                    #region frmBrand
                    if (Action == 0)
                    {

                        frmBrands frm = new frmBrands();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Brands pg = new IxdeNex.Masters.Brands();
                            pg.BrandID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BrandID"].Value.ToString());
                            pg.BrandName = dgvMaster.SelectedRows[0].Cells["BrandName"].Value.ToString();
                            pg.BrandShortName = dgvMaster.SelectedRows[0].Cells["BrandShortName"].Value.ToString();
                            pg.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            pg.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());


                            frmBrands frm = new frmBrands(pg);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Brands pg = new IxdeNex.Masters.Brands();
                            pg.BrandID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["BrandID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                // A 0 result shows a message and leaves the grid unchanged; any
                                // other count reloads.
                                int i = pg.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("This Company Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Price categories have no region block but follow the same three-branch pattern.
                case frmBriterelMaster.PRICECATEGORY:
                    if (Action == 0)
                    {
                        frmPriceCategory frm = new frmPriceCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.PriceCategory pc = new IxdeNex.Masters.PriceCategory();
                            pc.PriceCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                            pc.PriceCategoryName = dgvMaster.SelectedRows[0].Cells["PriceCategoryName"].Value.ToString();
                            // The cell names here carry a Price prefix (PriceShortName,
                            // PriceRemarks, PriceDiscPerc, PriceMarPerc) while the properties do
                            // not. The loader's column names must keep that prefix for these reads
                            // to work.
                            pc.ShortName = dgvMaster.SelectedRows[0].Cells["PriceShortName"].Value.ToString();
                            pc.Remarks = dgvMaster.SelectedRows[0].Cells["PriceRemarks"].Value.ToString();
                            pc.DiscountPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PriceDiscPerc"].Value.ToString());
                            pc.MarginPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PriceMarPerc"].Value.ToString());

                            frmPriceCategory frm = new frmPriceCategory(pc);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.PriceCategory pc = new IxdeNex.Masters.PriceCategory();
                            pc.PriceCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = pc.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;



                // Group categories use frmGroupCategory with the common pattern.
                case frmBriterelMaster.GROUPCATEGORY:
                    #region
                    if (Action == 0)
                    {

                        frmGroupCategory frm = new frmGroupCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.GroupCategory ss = new IxdeNex.Masters.GroupCategory();
                            ss.GroupCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["GroupCategoryID"].Value.ToString());
                            ss.GroupCategoryCode = dgvMaster.SelectedRows[0].Cells["GroupCategoryCode"].Value.ToString();
                            ss.GroupCategoryName = dgvMaster.SelectedRows[0].Cells["GroupCategoryName"].Value.ToString();
                            ss.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();

                            ss.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            ss.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());


                            frmGroupCategory frm = new frmGroupCategory(ss);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.GroupCategory sn = new IxdeNex.Masters.GroupCategory();
                            sn.GroupCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["GroupCategoryID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = sn.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }


                    break;
                #endregion

                // Sections use frmSections with the common pattern.
                case frmBriterelMaster.SECTIONS:
                    #region SECTIONS
                    if (Action == 0)
                    {

                        frmSections frm = new frmSections();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Sections ls = new IxdeNex.Masters.Sections();
                            ls.SectionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());
                            ls.SectionCode = dgvMaster.SelectedRows[0].Cells["SectionCode"].Value.ToString();
                            ls.SectionName = dgvMaster.SelectedRows[0].Cells["SectionName"].Value.ToString();
                            ls.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            ls.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            ls.isCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["isCommon"].Value.ToString());


                            frmSections frm = new frmSections(ls);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Sections sc = new IxdeNex.Masters.Sections();
                            sc.SectionID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SectionID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = sc.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }


                    break;
                #endregion


                // Units of measure use frmUnitofMeasure; the edit branch maps and converts several
                // fields.
                case frmBriterelMaster.UOM:
                    #region UnitofMeasure
                    if (Action == 0)
                    {

                        frmUnitofMeasure frm = new frmUnitofMeasure();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.UnitofMeasures uu = new IxdeNex.Masters.UnitofMeasures();
                            uu.UnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString());
                            uu.UnitCode = dgvMaster.SelectedRows[0].Cells["UnitCode"].Value.ToString();
                            uu.UnitName = dgvMaster.SelectedRows[0].Cells["UnitName"].Value.ToString();
                            // UnitType text M is stored as B, and any other text as S.
                            uu.UnitType = dgvMaster.SelectedRows[0].Cells["UnitType"].Value.ToString() == "M" ? "B" : "S";
                            uu.DecimalPoints = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["DecimalPoints"].Value.ToString());
                            uu.MultipleFactor = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["MultipleFactor"].Value.ToString());
                            // SecondUnitID is parsed without the 0 prefix used for optional IDs
                            // elsewhere, so an empty cell fails here.
                            uu.SecondUnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SecondUnitID"].Value.ToString());
                            uu.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();

                            // TotalUnitinBaseUnit is parsed as a double from the cell text, like
                            // MultipleFactor above.
                            uu.TotalUnitinBaseUnit = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["TotalUnitinBaseUnit"].Value.ToString());



                            frmUnitofMeasure frm = new frmUnitofMeasure(uu);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.UnitofMeasures sn = new IxdeNex.Masters.UnitofMeasures();
                            sn.UnitID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["UnitID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = sn.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }


                    break;
                #endregion

                // Shelf add opens the form as a modeless MDI child, and Show returns at once, so
                // no reload follows here. The new shelf appears at the next refresh. Edit, by
                // contrast, is modal and reloads afterwards.
                case frmBriterelMaster.SHELF:
                    #region frmShelf
                    if (Action == 0)
                    {

                        frmShelf frm = new frmShelf();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Shelf sl = new IxdeNex.Masters.Shelf();
                            sl.ShelfID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ShelfID"].Value.ToString());
                            sl.ShelfName = dgvMaster.SelectedRows[0].Cells["ShelfName"].Value.ToString();
                            sl.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            // WarehouseID is required in the shelf row, since it is parsed without
                            // a 0 prefix.
                            sl.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString());
                            sl.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();


                            frmShelf frm = new frmShelf(sl);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Shelf sl = new IxdeNex.Masters.Shelf();
                            sl.ShelfID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["ShelfID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = sl.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Vehicles use frmVehicle with the common modal pattern.
                case frmBriterelMaster.VEHICLE:
                    #region frmVehicle
                    if (Action == 0)
                    {

                        frmVehicle frm = new frmVehicle();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Vehicles vh = new IxdeNex.Masters.Vehicles();
                            vh.VehicleID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VehicleID"].Value.ToString());
                            vh.VehicleName = dgvMaster.SelectedRows[0].Cells["VehicleName"].Value.ToString();
                            vh.VehicleNumber = dgvMaster.SelectedRows[0].Cells["VehicleNumber"].Value.ToString();
                            // Wheel count and capacity must be whole numbers in the grid. Odometer
                            // is kept as text.
                            vh.NoOfWheels = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["NoOfWheels"].Value.ToString());
                            vh.Model = dgvMaster.SelectedRows[0].Cells["Model"].Value.ToString();
                            vh.Capacity = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["Capacity"].Value.ToString());
                            vh.Manufacturer = dgvMaster.SelectedRows[0].Cells["Manufacturer"].Value.ToString();
                            vh.OwnerName = dgvMaster.SelectedRows[0].Cells["OwnerName"].Value.ToString();
                            vh.Color = dgvMaster.SelectedRows[0].Cells["Color"].Value.ToString();
                            vh.IsCommon = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsCommon"].Value.ToString());
                            vh.IsRental = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsRental"].Value.ToString());
                            vh.Odometer = dgvMaster.SelectedRows[0].Cells["Odometer"].Value.ToString();
                            vh.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();


                            frmVehicle frm = new frmVehicle(vh);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Vehicles vh = new IxdeNex.Masters.Vehicles();
                            vh.VehicleID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["VehicleID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = vh.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Warehouses use frmWarehouse with the common pattern.
                case frmBriterelMaster.WAREHOUSE:
                    #region frmWarehouse
                    if (Action == 0)
                    {

                        frmWarehouse frm = new frmWarehouse();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Warehouse wh = new IxdeNex.Masters.Warehouse();
                            wh.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString());
                            wh.WarehouseName = dgvMaster.SelectedRows[0].Cells["WarehouseName"].Value.ToString();
                            wh.ShortName = dgvMaster.SelectedRows[0].Cells["ShortName"].Value.ToString();
                            wh.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();
                            wh.WarehouseType = dgvMaster.SelectedRows[0].Cells["WarehouseType"].Value.ToString();
                            // IsStockWarehouse is read from the cell text, which must be True or
                            // False.
                            wh.IsStockWarehouse = Convert.ToBoolean(dgvMaster.SelectedRows[0].Cells["IsStockWarehouse"].Value.ToString());


                            frmWarehouse frm = new frmWarehouse(wh);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Warehouse wh = new IxdeNex.Masters.Warehouse();
                            wh.WarehouseID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["WarehouseID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = wh.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // The add form here is a class named TaxCategory. Because that short name is
                // already taken, the business class is always written in full as
                // IxdeNex.Masters.TaxCategory.
                case frmBriterelMaster.TAXCATEGORY:
                    #region frmTax_Category
                    if (Action == 0)
                    {

                        TaxCategory frm = new TaxCategory();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.TaxCategory tx = new IxdeNex.Masters.TaxCategory();
                            tx.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["TaxCategoryID"].Value.ToString());
                            tx.TaxCategoryName = dgvMaster.SelectedRows[0].Cells["TaxCategoryName"].Value.ToString();
                            tx.SVatPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["SlsVatPerc"].Value);
                            tx.PVatPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PurVatPerc"].Value);
                            tx.SCSTPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["SlsCSTPerc"].Value);
                            tx.PCSTPerc = Convert.ToDouble(dgvMaster.SelectedRows[0].Cells["PurCSTPerc"].Value);


                            TaxCategory frm = new TaxCategory(tx);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.TaxCategory tx = new IxdeNex.Masters.TaxCategory();
                            tx.TaxCategoryID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["TaxCategoryID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = tx.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }


                    break;
                #endregion

                // Salesman routes use frmSalesManRoute with the common pattern.
                case frmBriterelMaster.SALESMANROUTE:
                    #region frmSalesMANRoute
                    if (Action == 0)
                    {

                        frmSalesManRoute frm = new frmSalesManRoute();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SalesmanRote ss = new IxdeNex.Masters.SalesmanRote();
                            ss.SalesManRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesManRouteID"].Value.ToString());
                            // Here 0 is joined to the raw cell value, not its ToString. Joining
                            // treats null as empty, so both null and a database null give 0, and 7
                            // gives 07, which parses as 7.
                            ss.SalesManID = Convert.ToInt64("0" + dgvMaster.SelectedRows[0].Cells["SalesManID"].Value);
                            ss.SalesRouteID = Convert.ToInt64("0" + dgvMaster.SelectedRows[0].Cells["SalesRouteID"].Value);
                            ss.SalesDay = dgvMaster.SelectedRows[0].Cells["SalesDay"].Value.ToString();
                            ss.Remarks = dgvMaster.SelectedRows[0].Cells["Remarks"].Value.ToString();


                            frmSalesManRoute frm = new frmSalesManRoute(ss);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SalesmanRote ss = new IxdeNex.Masters.SalesmanRote();
                            ss.SalesManRouteID = Convert.ToInt64(dgvMaster.SelectedRows[0].Cells["SalesManRouteID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = ss.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Kitchen add opens a modeless MDI child with no reload, like shelves, while edit
                // is modal and reloads.
                case frmBriterelMaster.KITCHENS:
                    #region frmKitchens
                    if (Action == 0)
                    {

                        frmKitchens frm = new frmKitchens();
                        frm.MdiParent = GeneralClass.frmMdi;
                        frm.Show();
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Kitchens kd = new IxdeNex.Masters.Kitchens();
                            // Kitchen IDs are read as 32-bit integers, unlike the 64-bit IDs of
                            // most other kinds.
                            kd.KitchenID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["KitchenID"].Value.ToString());
                            kd.KitchenName = dgvMaster.SelectedRows[0].Cells["KitchenName"].Value.ToString();
                            kd.PrinterName = dgvMaster.SelectedRows[0].Cells["PrinterName"].Value.ToString();


                            frmKitchens frm = new frmKitchens(kd);
                            frm.ShowDialog();
                            RefreshForm();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.Kitchens kd = new IxdeNex.Masters.Kitchens();
                            kd.KitchenID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["KitchenID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = kd.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                #endregion

                // Sitting tables do the reverse of shelves and kitchens: add is modal and reloads,
                // while edit opens a modeless MDI child and the grid is not reloaded afterwards.
                case frmBriterelMaster.SITTINGTABLES:
                    #region frmSittingTables
                    if (Action == 0)
                    {

                        frmSittingTables frm = new frmSittingTables();
                        frm.Owner = GeneralClass.frmMdi;
                        frm.ShowDialog();
                        btnRefresh_Click(null, null);
                    }
                    else if (Action == 1)
                    {
                        // Find the Selected Rows
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SittingTables st = new IxdeNex.Masters.SittingTables();
                            st.TableID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["TableID"].Value.ToString());
                            st.TableNo = dgvMaster.SelectedRows[0].Cells["TableNo"].Value.ToString();
                            // Price category and seat count use the 0 prefix, so an empty cell
                            // becomes 0.
                            st.PriceCategoryID = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["PriceCategoryID"].Value.ToString());
                            st.NoofSeats = Convert.ToInt32("0" + dgvMaster.SelectedRows[0].Cells["NoofSeats"].Value.ToString());
                            st.Location = dgvMaster.SelectedRows[0].Cells["Location"].Value.ToString();


                            frmSittingTables frm = new frmSittingTables(st);
                            frm.MdiParent = GeneralClass.frmMdi;
                            frm.Show();
                        }
                    }
                    /// ITEM DELETE
                    else if (Action == 2)
                    {
                        if (dgvMaster.SelectedRows.Count > 0)
                        {
                            IxdeNex.Masters.SittingTables st = new IxdeNex.Masters.SittingTables();
                            st.TableID = Convert.ToInt32(dgvMaster.SelectedRows[0].Cells["TableID"].Value.ToString());
                            if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                            {
                                int i = st.Delete();
                                if (i == 0)
                                    ZenbeVia.General.ShowMessageBox("GroupItem Cannot Delete", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                else
                                    RefreshForm();
                            }
                        }
                    }

                    break;
                    #endregion

            }
        }

        /// <summary>
        /// Reloads through RefreshForm, so selection and scroll are restored as described there
        /// whenever this handler runs.
        /// </summary>
        private void frmMasterView_Activated(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Stores DELETE (2) and dispatches; every delete branch asks for confirmation before
        /// deleting anything.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions();
        }

        /// <summary>
        /// Same export as btnExportText_Click.
        /// </summary>
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            dgvMaster.ToMsWord();
        }
        /// <summary>
        /// Opens frmGridDesign for this grid and FormCode as a modeless window. An exception while
        /// creating or showing it is caught, and nothing is shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmGridDesign frm = new frmGridDesign(dgvMaster, FormCode);
                frm.Show();
            }
            catch (Exception)
            {

            }
        }

        private void btnExportExcel_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same as btnEdit_Click: stores EDIT and dispatches.
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.EDIT);
            PerformActions();
        }

        #region Search Code
        /// <summary>
        /// Runs a search for any non-empty text. Clearing the box brings back all rows only in
        /// filter mode; in selection mode it leaves rows and selection as they are.
        /// </summary>
        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (txtSearchItems.Text != "")
            {
                    searchItemsFromGrid(txtSearchItems.Text);
            }
            else
                if (rbFiltering.Checked)
                ShowAllGridRows();

        }
        /// <summary>
        /// Unhides every row, undoing what filter mode hid.
        /// </summary>
        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow a in dgvMaster.Rows)
            {
                dgvMaster.Rows[a.Index].Visible = true;
            }
        }
        /// <summary>
        /// Compares searchText with the cell at cbSearchType.SelectedIndex, ignoring case by
        /// upper-casing both and testing Contains; ab against Cable compares CABLE with AB and
        /// matches. Selection mode selects the first match, scrolls it to the top and stops. Filter
        /// mode tests every row, showing and selecting matches and hiding the rest. A row whose
        /// cell is null is left untouched. An exception, such as index -1 when no search column is
        /// chosen, is caught and ends the search.
        /// </summary>
        private void searchItemsFromGrid(string searchText)
        {
            try
            {
                // Clearing first means the only rows left selected are those this search marks.
                dgvMaster.ClearSelection();
                if(rbSelection.Checked)
                {
                foreach (DataGridViewRow a in dgvMaster.Rows)
                {                           
                        if (a.Cells[cbSearchType.SelectedIndex].Value != null)
                        {
                            if (a.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                // Only the first match is marked; the break below stops the scan.
                                dgvMaster.Rows[a.Index].Selected = true;
                                // Scrolling makes the match the top visible row.
                                dgvMaster.FirstDisplayedScrollingRowIndex = a.Index;
                                break;
                            }
                        }                                  
                }
                }
                else  
                {
                foreach (DataGridViewRow a in dgvMaster.Rows)
                {                           
                        if (a.Cells[cbSearchType.SelectedIndex].Value != null)
                        {
                            if (a.Cells[cbSearchType.SelectedIndex].Value.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                // Matching rows are made visible again, so narrowing and then
                                // widening the search text brings back rows hidden by an earlier
                                // pass.
                                dgvMaster.Rows[a.Index].Visible = true;
                                dgvMaster.Rows[a.Index].Selected = true;
                            }
                            else
                            {
                                // The current cell is cleared before hiding the row, so the row
                                // that holds it can be hidden.
                                dgvMaster.CurrentCell = null;
                                dgvMaster.Rows[a.Index].Visible = false;
                            }
                        }                  
                }


                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Same as btnDelete_Click.
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.DELETE);
            PerformActions();
        }

        /// <summary>
        /// Same as btnAdd_Click.
        /// </summary>
        private void btnAdd_Click_1(object sender, EventArgs e)
        {
            Action = Convert.ToInt32(ActionToPerform.ADD);
            PerformActions();
        }

        /// <summary>
        /// Also called with null arguments by the add branches after their modal form closes.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();

        }

        /// <summary>
        /// Applies the initial summary or detailed layout on load. By this point the constructor
        /// has filled the grid, and the column lookups in HideDetailedColumns need those columns.
        /// </summary>
        private void frmMasterView_Load(object sender, EventArgs e)
        {
            chkSummary_CheckedChanged(null, null);
        }

        private void dgvMaster_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void chkSummary_CheckedChanged_1(object sender, EventArgs e)
        {

        }

        private void txtSearchItems_TextChanged_1(object sender, EventArgs e)
        {

        }
    }
}
