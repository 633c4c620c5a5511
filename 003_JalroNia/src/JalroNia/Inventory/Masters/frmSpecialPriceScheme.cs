/*
 * Maintains two kinds of per-branch schemes. The first tab holds special prices per product batch
 * and unit, and the second holds quantity offers that give a free quantity for a bought quantity.
 * An item is picked in one of two ways: by typing a barcode and pressing Enter, or by typing at
 * least three characters into a search box, which opens a product popup and then a batch popup.
 * Either path fills shared fields (batch ID, unit ID, name, prices), and the add buttons later
 * send these to stored procedures. A successful save returns a row ID, and that row is written at
 * the next free row of a grid that was pre-filled with empty rows. The expected order is: choose a
 * scheme, pick an item, then add. Removal always deletes in the database first and removes the
 * grid row only when the delete reports success.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSpecialPriceScheme : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Batch chosen for a special price. It is set by the barcode lookup or by Enter in the
        /// batch popup. It is reset to 0 after a save or a clear, and btnAdd saves a single item
        /// only while it is above 0.
        /// </summary>
        long SPProductBatchID = 0;
        /// <summary>
        /// Batch of the bought item on the quantity tab, and batch of the free item. A
        /// FreeItemBatchId of 0 makes SaveBuyOneGet record the bought batch as the free one too.
        /// </summary>
        long QtyItemBatchID = 0, FreeItemBatchId = 0;
        /// <summary>
        /// Unit sent with each save: UnitID for special prices and QUnitID for quantity offers. The
        /// matching unit names are shown in txtUnit and txtQUnit.
        /// </summary>
        long UnitID = 0, QUnitID = 0;
        /// <summary>
        /// ItemName and ItemBarcode hold the item being processed. Both the barcode lookup and the
        /// per-batch loop of the group save overwrite them.
        /// </summary>
        string ItemName = "", QtyItemName = "", FreeQtyItemName = "", ItemBarcode = "";
        public frmSpecialPriceScheme()
        {
            InitializeComponent();
            // Both grids get 500 empty rows up front. The loaders write Rows[i] by index, and the
            // add paths write at FirstFreeRow, so the rows must already exist.
            dgvPriceScheme.Rows.Add(500);
            dgvBuyOneGet.Rows.Add(500);
            // Fills both scheme dropdowns; the combos are passed by ref to the loader.
            IxdeNex.Masters.Schems _schemsManager = new IxdeNex.Masters.Schems();
            _schemsManager.LoadQuantitySchemeToDropdown(ref cbQtyScheme);
            _schemsManager.LoadPriceSchemeToDropdown(ref cbScheme);
            // Leaves no scheme selected, so the user must pick one; both validators refuse
            // SelectedIndex -1. Changing cbQtyScheme's index here may raise its
            // SelectedIndexChanged handler, because the handler was attached in
            // InitializeComponent.
            cbQtyScheme.SelectedIndex = -1;
            cbScheme.SelectedIndex = -1;
        }

        private void frmSpecialPriceScheme_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Adds a special price, either for the one selected batch or for every batch of the chosen
        /// product group, depending on chkGroup.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            long RowID = 0;
            try
            {
                // The scheme check runs in both modes. In group mode SPProductBatchID may still be
                // 0 when it runs.
                if (!ValidateSpecialPrice()) return;
                if (chkGroup.Checked == false)
                
                {
                    // With no batch picked (0), the click does nothing and shows no message.
                    if (SPProductBatchID>0)
                    {
                        RowID = SaveBatchItem(SPProductBatchID, Convert.ToDouble(txtSpecialPrice.Text), 0, UnitID);
                        // A positive RowID is the ID the procedure returned. SaveBatchItem returns
                        // 0 when anything throws.
                        if (RowID > 0)
                        {
                            // SetItemToGrid reads txtUnit and lblStdSalesPrice, so it has to run
                            // before the clearing below empties them.
                            SetItemToGrid(lblItemName.Text, txtBarcode.Text, RowID, Convert.ToDouble(txtSpecialPrice.Text));

                            // Resets the selection so the next barcode starts from a blank state.
                            // These are the same steps as ClearControls, except that the search
                            // text is left as it is.
                            txtBarcode.Text = "";
                            txtSpecialPrice.Text = "";
                            lblItemName.Text = "[Item Name]";
                            SPProductBatchID = 0;
                            UnitID = 0;
                            txtUnit.Text = "";
                            lblStdPurchasePrice.Text = "0";
                            lblStdSalesPrice.Text = "0";
                            txtBarcode.Focus();
                        }
                    }
                   
                }
                else
                {
                    // Group mode: the price in txtGroupPrice is applied to every batch that the
                    // group query returns.
                    GetAndSaveItemByGroupID();
                }
                
            }catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Fetches every batch of the selected product group for this branch and saves each one
        /// through SaveBatchItem at the group price. Each saved row is appended to the grid.
        /// </summary>
        private void GetAndSaveItemByGroupID()
        {
            DataSet ds = new DataSet();
            long RowID = 0;
            try
            {

                // A null SelectedValue converts to 0, so with no group chosen the query is made
                // for group 0.
                object[,] Parameters = { {"@ProductGroupID",Convert.ToInt32( cbProductGroup.SelectedValue) },{"@BranchID",ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetAllProductBatchByProductGroupID", Parameters);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for(int i=0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ItemName = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        ItemBarcode = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        // Each row's purchase unit overwrites the shared UnitID field. After the
                        // loop, UnitID holds the unit of the last batch.
                        UnitID = Convert.ToInt64( ds.Tables[0].Rows[i]["PurchaseUnitID"].ToString());
                        // txtGroupPrice is parsed again on every pass. Non-numeric text throws on
                        // the first row, so the catch ends the whole loop before anything is
                        // saved. The group ID is stored with each price.
                        RowID = SaveBatchItem(Convert.ToInt64( ds.Tables[0].Rows[i]["ProductBatchID"].ToString()), Convert.ToDouble(txtGroupPrice.Text), Convert.ToInt32(cbProductGroup.SelectedValue),UnitID);
                        // A failed save skips only that batch. The unit and standard sales price
                        // columns take whatever txtUnit and lblStdSalesPrice currently show, not
                        // values from this batch's row.
                        if (RowID > 0) SetItemToGrid(ItemName, ItemBarcode, RowID, Convert.ToDouble(txtGroupPrice.Text));
                    }
                }
                

            }catch(Exception Ex)
            {

            }
        }
        /// <summary>
        /// Sends branch, the selected scheme, batch, price, group and unit to spAddSpecialPrice and
        /// returns the scalar it yields as a long. The method returns 0 if the call or the
        /// conversion throws.
        /// </summary>
        private long SaveBatchItem(long BatchId,double SPrice,int PGroupID,long unitid)
        {
            long RowID = 0;
            try
            {
                object[,] DetailsParameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{"@SchemeID",Convert.ToInt32(cbScheme.SelectedValue)},
                    { "@ProductBatchID", BatchId}, { "@Price",SPrice},{"@ProductGroupID",PGroupID }, { "@UnitID", unitid } };
                RowID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAddSpecialPrice", DetailsParameters));
            }
            catch(Exception ex)
            {

            }
            return RowID;
        }
        /// <summary>
        /// Reloads the special-price grid for the selected scheme.
        /// </summary>
        private void LoadItemsBySchemeID()
        {
            dgvPriceScheme.ClearGridView();
            DataSet ds = new DataSet();
            try
            {
                // The group filter applies only while chkGroup is checked; otherwise 0 is sent.
                // Example: unchecked, so @ProductGroupID = 0 whatever the combo shows.
                object[,] Parameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{"@Schemeid",Convert.ToInt32(cbScheme.SelectedValue) },
                    {"@ProductGroupID",chkGroup.Checked?Convert.ToInt32(cbProductGroup.SelectedValue):0 } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetSpecialPriceBySchemeID", Parameters);
                if (ds.Tables[0].Rows.Count>0)
                {
                    for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Result row i goes to grid row i. The grid therefore needs at least as
                        // many rows as the result has.
                        dgvPriceScheme.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvPriceScheme.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvPriceScheme.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                        // The hidden SpecialPriceID cell is what both remove paths parse back into
                        // the ID passed to DeleteSpecialPrice.
                        dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].Value = ds.Tables[0].Rows[i]["SpecialPriceID"].ToString();
                        // The visible Price column shows the special price, and the SalesPrice
                        // column shows the standard sales price for comparison.
                        dgvPriceScheme.Rows[i].Cells["Price"].Value = ds.Tables[0].Rows[i]["SpecialPrice"].ToString();
                        dgvPriceScheme.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i]["SalesPrice"].ToString();
                    }
                }
            }catch(Exception ex)
            {

            }
        }
        
        /// <summary>
        /// Appends one saved special price at the grid's first free row. Name, barcode, ID and
        /// price come from the arguments, while unit and standard sales price come from the form
        /// controls.
        /// </summary>
        private void SetItemToGrid(string ProductName,string BarCode,long ID,double price)
        {
            int rowID = 0;
            try
            {
                rowID = dgvPriceScheme.FirstFreeRow;
                dgvPriceScheme.Rows[rowID].Cells["ProductName"].Value = ProductName;
                dgvPriceScheme.Rows[rowID].Cells["Barcode"].Value = BarCode;
                dgvPriceScheme.Rows[rowID].Cells["SpecialPriceID"].Value = ID.ToString();
                dgvPriceScheme.Rows[rowID].Cells["Price"].Value = ZenbeVia.General.Val(price);
                dgvPriceScheme.Rows[rowID].Cells["Unit"].Value = txtUnit.Text;
                dgvPriceScheme.Rows[rowID].Cells["SalesPrice"].Value = lblStdSalesPrice.Text;

            }catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// On Enter, fetches candidate batches for the typed text and tries a series of row filters
        /// in order, stopping at the first that matches. The order is: Barcode against Val of the
        /// text, then the alternate barcodes as text, then any barcode column against Val, then
        /// Code against Val, and last Barcode as text. The first matching row fills the selection
        /// fields.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode==Keys.Return)
            {
                try
                {
                    // An empty box does nothing.
                    if (txtBarcode.Text != "")
                    {
                        DataSet ds = new DataSet();
                        DataView dv = new DataView();
                        
                        object[,] Parameters = {{"@Barcode",txtBarcode.Text },{"@BranchID",ZenbeVia.General.BRANCHID } };
                        ds = ZenbeVia.DB.ExecuteQuery_SP("spGetProductBatchDetailsByBarcode",Parameters);


                        // All passes reuse the same DefaultView. Each pass resets RowFilter, and
                        // ToTable copies only the rows that pass the filter.
                        dv = ds.Tables[0].DefaultView;
                        dv.RowFilter = "Barcode =" + ZenbeVia.General.Val(txtBarcode.Text);
                        var dataView = dv.ToTable();

                        bool _Is_SellPrice = false;

                        if (dataView.Rows.Count > 0)
                            _Is_SellPrice = true;



                        // The alternate barcodes are converted to strings and compared with the
                        // quoted text. Doubling single quotes keeps a quote in the input from
                        // ending the filter literal; for example, A'1 becomes 'A''1'. A match here
                        // sets no flag, so the primary purchase unit is used.
                        if (dataView.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "Convert(AlternateBarcode1, 'System.String') = '" + txtBarcode.Text.Replace("'", "''") + "' or Convert(AlternateBarcode2, 'System.String') = '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dataView = dv.ToTable();
                        }

                        bool _Is_Purchase_Price = false;

                        // A match on any of the three barcode columns through Val sets
                        // _Is_Purchase_Price, which switches the selection to alternate purchase
                        // unit 1 below.
                        if (dataView.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "Barcode = " + ZenbeVia.General.Val(txtBarcode.Text) + " or AlternateBarcode1 = " + ZenbeVia.General.Val(txtBarcode.Text) + " or AlternateBarcode2 = " + ZenbeVia.General.Val(txtBarcode.Text);
                            dataView = dv.ToTable();
                            if (dataView.Rows.Count > 0)
                                _Is_Purchase_Price = true;
                        }

                        // A match on Code sets loadByProductCode, which switches to alternate
                        // purchase unit 2. This pass runs only when every earlier pass found
                        // nothing, so at most one of the two flags is ever set.
                        bool loadByProductCode = false;
                        if (dataView.Rows.Count == 0)
                        {
                            dv.RowFilter = "";
                            dv.RowFilter = "Code = " + ZenbeVia.General.Val(txtBarcode.Text);
                            dataView = dv.ToTable();
                            if (dataView.Rows.Count > 0)
                                loadByProductCode = true;
                        }
                        

                            // Last attempt: Barcode compared as text with the quoted input.
                            if (dataView.Rows.Count == 0) {
                            dv.RowFilter = "";
                            dv.RowFilter = "Convert(Barcode, 'System.String') = '" + txtBarcode.Text.Replace("'", "''") + "'";
                            dataView = dv.ToTable();
                        }

                        // Only the first matching row is used when several match.
                        if (dataView.Rows.Count > 0)
                        {
                            SPProductBatchID = Convert.ToInt64(dataView.Rows[0]["ProductBatchID"].ToString());
                            ItemName = dataView.Rows[0]["Productname"].ToString();
                            ItemBarcode = txtBarcode.Text;
                            lblItemName.Text = ItemName;

                            // Starts from the primary purchase unit and prices. A set flag below
                            // overrides them.
                            UnitID = Convert.ToInt64(dataView.Rows[0]["PurchaseUnitID"].ToString());
                            txtUnit.Text = dataView.Rows[0]["PurchaseUnitName"].ToString();

                            // The special price starts at the current sales price, so the user
                            // edits from it.
                            txtSpecialPrice.Text = dataView.Rows[0]["SalesPrice"].ToString();

                            lblStdSalesPrice.Text = dataView.Rows[0]["SalesPrice"].ToString();
                            lblStdPurchasePrice.Text = dataView.Rows[0]["PurchasePrice"].ToString();

                            // For alternate unit 1, the special price starts at
                            // AlternateSalesPrice1. The shown purchase price is per-unit price
                            // times quantity, rounded and formatted; for example, 2.5 × 12 gives
                            // 30. The standard sales price label keeps the primary SalesPrice.
                            if (_Is_Purchase_Price)
                            {
                               
                                UnitID = Convert.ToInt64(dataView.Rows[0]["AlternatePurchaseUnitID1"].ToString());
                                txtUnit.Text = dataView.Rows[0]["AlternatePurchaseUnitName1"].ToString();

                                txtSpecialPrice.Text = dataView.Rows[0]["AlternateSalesPrice1"].ToString();

                                lblStdSalesPrice.Text = dataView.Rows[0]["SalesPrice"].ToString();
                                lblStdPurchasePrice.Text = ZenbeVia.General.Round(Convert.ToDouble(dataView.Rows[0]["AlternatePurchasePrice1"].ToString()) * Convert.ToDouble(dataView.Rows[0]["AlternateQuantity1"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                            }

                            // The same substitution for alternate unit 2, using the *2 columns.
                            if (loadByProductCode)
                            {

                                UnitID = Convert.ToInt64(dataView.Rows[0]["AlternatePurchaseUnitID2"].ToString());
                                txtUnit.Text = dataView.Rows[0]["AlternatePurchaseUnitName2"].ToString();

                                txtSpecialPrice.Text = dataView.Rows[0]["AlternateSalesPrice2"].ToString();

                                lblStdSalesPrice.Text = dataView.Rows[0]["SalesPrice"].ToString();
                                lblStdPurchasePrice.Text = ZenbeVia.General.Round(Convert.ToDouble(dataView.Rows[0]["AlternatePurchasePrice2"].ToString()) * Convert.ToDouble(dataView.Rows[0]["AlternateQuantity2"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                            }

                           
                        }
                    }
                }catch(Exception ex)
                {

                }
            }
        }

       
        

        /// <summary>
        /// Reloads the grid from the database for the chosen scheme, and for the group as well when
        /// chkGroup is checked.
        /// </summary>
        private void btnLoadPriceScheme_Click(object sender, EventArgs e)
        {
            LoadItemsBySchemeID();
        }

        /// <summary>
        /// Shows the selected quantity scheme's bought quantity and free quantity in the read-only
        /// boxes that SaveBuyOneGet later parses.
        /// </summary>
        private void cbQtyScheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            try
            {

                // With no selection, SelectedValue converts to 0 and scheme 0 is queried.
                object[,] Parameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{"@Schemeid",Convert.ToInt32(cbQtyScheme.SelectedValue) }};
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetQtyDiscountBySchemeID", Parameters);
                // The boxes are cleared and refilled only when a row comes back. An empty result
                // leaves the previous scheme's values in place, and only the first row is read.
                if (ds.Tables[0].Rows.Count>0)
                {
                    txtQty.Text = "";
                    txtFreeQty.Text = "";
                    txtQty.Text = ds.Tables[0].Rows[0]["Quantity"].ToString();
                    txtFreeQty.Text = ds.Tables[0].Rows[0]["FreeQty"].ToString();
                }
                

            }catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Barcode lookup for the bought item on the quantity tab. It follows the same filter
        /// cascade as the special-price lookup, except that the Code match comes second and the
        /// last pass quotes Val of the text. Alternate units change only the unit here, not the
        /// prices. This method has no try block of its own.
        /// </summary>
        private void txtQtyBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtQtyBarcode.Text != "")
                {
                    DataSet ds = new DataSet();
                    DataView dv = new DataView();

                    object[,] Parameters = {{"@Barcode",txtQtyBarcode.Text },{"@BranchID",ZenbeVia.General.BRANCHID } };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spGetProductBatchDetailsByBarcode", Parameters);


                    dv = ds.Tables[0].DefaultView;
                    dv.RowFilter = "Barcode =" + ZenbeVia.General.Val(txtQtyBarcode.Text);
                    var dataView = dv.ToTable();


                    bool _Is_SellPrice = false;

                    if (dataView.Rows.Count > 0)
                        _Is_SellPrice = true;



                    if (dataView.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        // A match on Code at this step sets no flag, so the primary purchase unit
                        // is kept.
                        dv.RowFilter = "Code =" + ZenbeVia.General.Val(txtQtyBarcode.Text);
                        dataView = dv.ToTable();
                    }

                    bool _Is_Purchase_Price = false;

                    if (dataView.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Barcode = " + ZenbeVia.General.Val(txtQtyBarcode.Text) + " or AlternateBarcode1 = " + ZenbeVia.General.Val(txtQtyBarcode.Text) + " or AlternateBarcode2 = " + ZenbeVia.General.Val(txtQtyBarcode.Text);
                        dataView = dv.ToTable();
                        if (dataView.Rows.Count > 0)
                            _Is_Purchase_Price = true;
                    }

                    bool loadByProductCode = false;
                    if (dataView.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "Code = " + ZenbeVia.General.Val(txtQtyBarcode.Text);
                        dataView = dv.ToTable();
                        if (dataView.Rows.Count > 0)
                            loadByProductCode = true;
                    }

                    if (dataView.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        // Barcode compared with Val of the text written as a quoted literal.
                        dv.RowFilter = "Barcode = '" + ZenbeVia.General.Val(txtQtyBarcode.Text) + "'";
                        dataView = dv.ToTable();
                    }

                    if (dataView.Rows.Count > 0)
                    {
                        // The price labels are for display only. The save sends QtyItemBatchID and
                        // QUnitID.
                        QtyItemBatchID = Convert.ToInt64(dataView.Rows[0]["ProductBatchID"].ToString());
                        lblQtyItem.Text= dataView.Rows[0]["Productname"].ToString();
                        QUnitID = Convert.ToInt64(dataView.Rows[0]["PurchaseUnitID"].ToString());
                        txtQUnit.Text = dataView.Rows[0]["PurchaseUnitName"].ToString();

                        lblQstdSalesPrice.Text = dataView.Rows[0]["SalesPrice"].ToString();
                        lblQStdPurchasePrice.Text = dataView.Rows[0]["PurchasePrice"].ToString();


                        // Only the unit ID and name switch to the alternate unit; both price
                        // labels stay on the primary prices.
                        if (_Is_Purchase_Price)
                        {
                            QUnitID = Convert.ToInt64(dataView.Rows[0]["AlternatePurchaseUnitID1"].ToString());
                            txtQUnit.Text = dataView.Rows[0]["AlternatePurchaseUnitName1"].ToString();
                        }

                        if (loadByProductCode)
                        {
                            QUnitID = Convert.ToInt64(dataView.Rows[0]["AlternatePurchaseUnitID2"].ToString());
                            txtQUnit.Text = dataView.Rows[0]["AlternatePurchaseUnitName2"].ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes a special price when its Remove link is clicked: the user confirms, the hidden
        /// ID is parsed, the row is deleted in the database, and the grid row is dropped on
        /// success. A column index of -1 (the row header) is ignored.
        /// </summary>
        private void dgvPriceScheme_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvPriceScheme.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Are You Sure  Remove ?", "Want to Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    int id;
                    // An empty filler row has an empty SpecialPriceID, so TryParse fails and
                    // nothing is deleted.
                    if (!int.TryParse(dgvPriceScheme.Rows[e.RowIndex].Cells["SpecialPriceID"].FormattedValue.ToString(), out id)) return;
                    // If the delete fails, the row stays visible, which keeps the grid matching
                    // the database.
                    if (DeleteSpecialPrice(id))
                    {
                        dgvPriceScheme.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// Deletes one special price by ID for this branch. It returns the procedure call's result,
        /// or false if the call throws.
        /// </summary>
        private bool DeleteSpecialPrice(int id)
        {
            bool IsDeleted = false;
            DataSet ds = new DataSet();
            try
            {
                object[,] DetailsParameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{ "@SpecialpriceID", id } };
                 IsDeleted = ZenbeVia.DB.ExecuteNonQuery_SP("spDeleteSpecialPrice", DetailsParameters);

            }
            catch (Exception ex)
            {

            }
            return IsDeleted;
        }

        /// <summary>
        /// Deletes one quantity offer by ID for this branch. It returns the procedure call's
        /// result, or false if the call throws.
        /// </summary>
        private bool DeleteBuyOneGet(int id)
        {
            bool IsDeleted = false;
            DataSet ds = new DataSet();
            try
            {
                object[,] DetailsParameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{ "@QtyDiscountID", id } };
                IsDeleted = ZenbeVia.DB.ExecuteNonQuery_SP("spDeleteQtyDiscount", DetailsParameters);

            }
            catch (Exception ex)
            {

            }
            return IsDeleted;
        }

        /// <summary>
        /// Removes a quantity offer through its QRemove link. The steps match the special-price
        /// removal: confirm, parse the hidden QtyDiscountID, delete, then remove the row only on
        /// success.
        /// </summary>
        private void dgvBuyOneGet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvBuyOneGet.Columns[e.ColumnIndex].Name == "QRemove")
                {
                    if (ZenbeVia.General.ShowMessageBox("Are You Sure  Remove ?", "Want to Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    int id;
                    if (!int.TryParse(dgvBuyOneGet.Rows[e.RowIndex].Cells["QtyDiscountID"].FormattedValue.ToString(), out id)) return;
                    if (DeleteBuyOneGet(id))
                    {
                        dgvBuyOneGet.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the quantity-offer grid from the database for the selected scheme.
        /// </summary>
        private void btnLoadQtyScheme_Click(object sender, EventArgs e)
        {
            LoadBuyOnetGetItemsBySchemeID();
        }

        /// <summary>
        /// On Enter, looks up the free item by barcode and keeps its batch in FreeItemBatchId for
        /// SaveBuyOneGet.
        /// </summary>
        private void txtFreeBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtFreeBarcode.Text != "")
                {
                    DataSet ds = new DataSet();
                    long freeBarcode;
                    // The text must parse as a long, or the key is ignored. Only that parsed
                    // number is appended to the command text.
                    if (!long.TryParse(txtFreeBarcode.Text, out freeBarcode)) return;
                    ds = ZenbeVia.DB.ExecuteQuery("spGetProductDetailByBarcode "+ freeBarcode);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        FreeItemBatchId = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductBatchID"].ToString());
                        lblFreeItem.Text = ds.Tables[0].Rows[0]["Productname"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Group mode enables the group combo and the group price box; InitializeComponent starts
        /// both disabled. The check state also decides which path btnAdd takes and whether the
        /// loader filters by group.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            if(chkGroup.Checked)
            {
                cbProductGroup.Enabled = true;
                txtGroupPrice.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
                txtGroupPrice.Enabled = false;
            }
        }

        /// <summary>
        /// txtRemarks has AutoFoucsToNextControl off in InitializeComponent, so Enter is routed by
        /// hand to the add button.
        /// </summary>
        private void txtRemarks_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnBuyOneGetFree.Focus();
        }

        /// <summary>
        /// On Enter, scans the filled rows for a barcode equal to the typed text. It asks for
        /// confirmation, showing the 1-based row, e.g. "Found in Row (4)" for index 3. On Yes it
        /// deletes and removes the first confirmed match.
        /// </summary>
        private void txtRemoveSPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // FirstFreeRow bounds the scan to rows that may hold data.
                    long MaxRow = dgvPriceScheme.FirstFreeRow;
                    for (int i = 0; i < MaxRow; i++)
                    {
                        // Rows are filled from the top, so the first empty barcode ends the scan.
                        // A null cell value formats as "", which stops the loop here before
                        // Value.ToString() is reached.
                        if (dgvPriceScheme.Rows[i].Cells["Barcode"].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                      

                        // Exact, case-sensitive text equality. Answering No moves on to the next
                        // matching row.
                        if (dgvPriceScheme.Rows[i].Cells["Barcode"].Value.ToString() == txtRemoveSPrice.Text)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Found in Row (" + (i + 1).ToString() + ")\n Are You Sure  Remove ?", "Want to Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                // Convert.ToInt32 throws on a non-numeric ID; the catch ends the
                                // scan.
                                int id = Convert.ToInt32(dgvPriceScheme.Rows[i].Cells["SpecialPriceID"].FormattedValue.ToString());
                                if (DeleteSpecialPrice(id))
                                {
                                    dgvPriceScheme.Rows.RemoveAt(i);
                                    txtRemoveSPrice.Text = "";
                                    txtRemoveSPrice.Focus();
                                }
                                // The scan ends after a Yes whether or not the delete succeeded.
                                break;
                            }
                        }
                    }
                }catch(Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Resets the special-price tab: both combos, the inputs, the price labels, UnitID and the
        /// grid. It also hides both search popups. The chkGroup state is kept.
        /// </summary>
        private void btnSPriceRefresh_Click(object sender, EventArgs e)
        {
            cbProductGroup.SelectedIndex = -1;
            cbScheme.SelectedIndex = -1;
            txtBarcode.Text = "";
            txtUnit.Text = "";
            txtSpecialPrice.Text = "";
            lblStdPurchasePrice.Text = "";
            lblStdSalesPrice.Text = "";
            txtGroupPrice.Text = "";
            UnitID = 0;
            dgvPriceScheme.ClearGridView();
            pnlProduct.Visible = false;
            pnlProductBatch.Visible = false;
        }

        /// <summary>
        /// Resets the quantity tab and hides its popups. Setting cbQtyScheme to -1 may raise its
        /// SelectedIndexChanged handler, which then queries scheme 0.
        /// </summary>
        private void btnQSchemeRefresh_Click(object sender, EventArgs e)
        {
            cbQtyScheme.SelectedIndex = -1;
            txtQtyBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeBarcode.Text = "";
            txtQUnit.Text = "";
            txtFreeQty.Text = "";
            lblQStdPurchasePrice.Text = "";
            lblQstdSalesPrice.Text = "";
            txtRemarks.Text = "";
            lblQtyItem.Text = "";
            lblFreeItem.Text = "";
            dgvBuyOneGet.ClearGridView();
            
            pnlFOCProduct.Visible = false;
            pnlFOCProductBatch.Visible = false;
        }

        /// <summary>
        /// Remove-by-barcode for quantity offers. It matches on the bought item's barcode
        /// (FBarcode) and deletes by QtyDiscountID; otherwise it follows the same rules as the
        /// special-price scan.
        /// </summary>
        private void txtRemoveBuyOneGet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    long MaxRow = dgvBuyOneGet.FirstFreeRow;
                    for (int i = 0; i < MaxRow; i++)
                    {
                        if (dgvBuyOneGet.Rows[i].Cells["FBarcode"].FormattedValue.ToString() == "")
                        {
                            break;
                        }

                       

                        if (dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value.ToString() == txtRemoveBuyOneGet.Text)
                        {
                            if (ZenbeVia.General.ShowMessageBox("Found in Row (" + (i + 1).ToString() + ")\n Are You Sure  Remove ?", "Want to Remove", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                int id = Convert.ToInt32(dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].FormattedValue.ToString());
                                if (DeleteBuyOneGet(id))
                                {
                                    dgvBuyOneGet.Rows.RemoveAt(i);
                                    txtRemoveBuyOneGet.Text = "";
                                    txtRemoveBuyOneGet.Focus();
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Live product search for the special-price tab. Each change drops the current selection.
        /// Under three characters the popups are hidden; otherwise matching products are shown in
        /// dgvProduct below the search box.
        /// </summary>
        private void txtsearchNameOrCode_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            try
            {
                {
                    // Editing the search text always discards a picked batch, so SPProductBatchID
                    // stays 0 until a batch is chosen again.
                    txtBarcode.Text = "";
                    txtSpecialPrice.Text = "";
                    lblItemName.Text = "[Item Name]";
                    SPProductBatchID = 0;
                    UnitID = 0;
                    txtUnit.Text = "";
                    lblStdPurchasePrice.Text = "0";
                    lblStdSalesPrice.Text = "0";


                    // Example: "ab" hides both popups, and "abc" runs the search.
                    if (txtsearchNameOrCode.Text.Length < 3)
                    {
                        pnlProduct.Visible = false;
                        pnlProductBatch.Visible = false;
                        return;
                    }

                    // The two branches differ only in the second argument, which comes from
                    // chkCode.
                    if (chkCode.Checked == false)
                    {
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text,false, "1", false);

                        // ToTable(true, …) keeps distinct rows over the three columns, so rows
                        // that repeat the same ID, name and code collapse into one.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true,"ProductID","ProductName","Code");

                    }
                    else
                    {
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtsearchNameOrCode.Text,true, "1", false);

                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "Code");
                    }


                    

                    
                    // The popup is placed directly under the search box so it reads as a dropdown.
                    pnlProduct.Top = txtsearchNameOrCode.Bottom;
                    pnlProduct.Left = txtsearchNameOrCode.Left;

                    pnlProduct.Visible = dgvProduct.Visible = true;
                    dgvProductBatch.Visible = false;
                    pnlProductBatch.Visible = false;

                    pnlProduct.BringToFront();
                    // The columns exist only after binding, so they are configured after
                    // DataSource is set.
                    dgvProduct.Columns["ProductID"].Visible = false;
                    dgvProduct.Columns["ProductName"].Width = 230;
                    dgvProduct.Columns["Code"].Width = 90;
                }


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter on a product shows its name and loads its batches. When batches exist, the product
        /// popup is swapped for the batch popup and focus moves there. With no batches, the product
        /// popup stays open.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgvProduct.Rows.Count > 0)
                    {
                        long id = 0;

                        // A null CurrentRow throws here; the catch stops the step.
                        id = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                        lblItemName.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                  

                        LoadProductBatchGrid(id);
                        if (dgvProductBatch.Rows.Count > 0)
                        {
                            pnlProductBatch.Visible = true;
                            dgvProductBatch.Visible = true;
                            dgvProductBatch.Focus();
                            dgvProduct.Visible = false;
                            pnlProduct.Visible = false;
                            pnlProductBatch.Top = txtsearchNameOrCode.Bottom;
                            pnlProductBatch.Left = txtsearchNameOrCode.Left;
                            pnlProductBatch.BringToFront();

                        }

                    }

                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Binds the product's batches to dgvProductBatch and hides the ID and buying price
        /// columns. It returns true when rows exist. With no rows it unbinds the grid, so the
        /// caller's row count sees 0 instead of a previous product's batches.
        /// </summary>
        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new IxdeNex.Masters.Products().GetProductBatchSearchDetails( ProductID);

                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvProductBatch.DataSource = dt;
                    dgvProductBatch.Left = 0;

                    dgvProductBatch.Columns["ProductBatchID"].Visible = false;
                    dgvProductBatch.Columns["BuyingPrice"].Visible = false;
                    return true;
                }
                else
                {
                    dgvProductBatch.DataSource = null;
                    return false;
                }

            }
            catch (Exception ex)
            {
            }

            return false;
        }
        

        /// <summary>
        /// Escape closes whichever special-price popup is open and clears the selection. KeyPreview
        /// is on in InitializeComponent, so the form sees the key even while a grid or text box has
        /// focus. The quantity-tab popups are not handled here.
        /// </summary>
        private void frmSpecialPriceScheme_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        if (pnlProduct.Visible)
                        {
                            pnlProduct.Visible = false;
                            // ClearControls empties the search text. That raises TextChanged with
                            // fewer than three characters, which hides both popups as well.
                            ClearControls();
                        }
                        if (pnlProductBatch.Visible)
                        {
                           
                            pnlProductBatch.Visible = false;
                            ClearControls();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets the special-price selection: the input boxes, the item name placeholder, the
        /// batch and unit IDs, the price labels and the search text.
        /// </summary>
        private void ClearControls()
        {
            txtBarcode.Text = "";
            txtSpecialPrice.Text = "";
            lblItemName.Text = "[Item Name]";
            SPProductBatchID = 0;
            UnitID = 0;
            txtUnit.Text = "";
            lblStdPurchasePrice.Text = "0";
            lblStdSalesPrice.Text = "0";
            // Setting this text raises txtsearchNameOrCode_TextChanged, which clears the same
            // fields again and hides the popups.
            txtsearchNameOrCode.Text = "";
        }

        /// <summary>
        /// The Down arrow moves from the search box into the product popup when it has rows, so
        /// Enter can then pick a product.
        /// </summary>
        private void txtsearchNameOrCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvProduct.Rows.Count > 0)
                        dgvProduct.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Enter on a batch copies its ID, barcode, unit and prices into the special-price fields.
        /// It prefills the special price with the sales price and moves focus to Add. Setting
        /// txtBarcode.Text does not run the barcode lookup, which runs only on Enter in that box.
        /// </summary>
        private void dgvProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // A missing column or null cell throws, and the catch leaves the fields partly
                    // filled.
                    SPProductBatchID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                 
                    ItemBarcode = dgvProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
                    txtBarcode.Text= ItemBarcode;
                    UnitID = Convert.ToInt64(dgvProductBatch.CurrentRow.Cells["PurchaseUnitID"].Value.ToString());
                    txtUnit.Text = dgvProductBatch.CurrentRow.Cells["PurchaseUnitName"].Value.ToString();

                    txtSpecialPrice.Text= dgvProductBatch.CurrentRow.Cells["SalesPrice"].Value.ToString();

                    lblStdSalesPrice.Text = dgvProductBatch.CurrentRow.Cells["SalesPrice"].Value.ToString();
                    lblStdPurchasePrice.Text = dgvProductBatch.CurrentRow.Cells["PurchasePrice"].Value.ToString();

                    pnlProductBatch.Visible = false;
                    btnAdd.Focus();

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Live product search for the quantity tab. Unlike the special-price search, typing does
        /// not clear the current selection; that happens when a product is chosen with Enter.
        /// </summary>
        private void txtFOCItemSearch_TextChanged(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            try
            {
                {
                    if (txtFOCItemSearch.Text.Length < 3)
                    {
                        pnlFOCProduct.Visible = false;
                        pnlFOCProductBatch.Visible = false;
                        return;
                    }

                    if (chkFOCCode.Checked == false)
                    {
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, false, "1", false);

                        dgvFOCProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "Code");

                    }
                    else
                    {
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtFOCItemSearch.Text, true, "1", false);

                        dgvFOCProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "ProductName", "Code");
                    }




                    pnlFOCProduct.Top = txtFOCItemSearch.Bottom;
                    pnlFOCProduct.Left = txtFOCItemSearch.Left;

                    pnlFOCProduct.Visible = dgvFOCProduct.Visible = true;
                    dgvFOCProductBatch.Visible = false;
                    pnlFOCProductBatch.Visible = false;

                    pnlFOCProduct.BringToFront();
                    dgvFOCProduct.Columns["ProductID"].Visible = false;
                    dgvFOCProduct.Columns["ProductName"].Width = 230;
                    dgvFOCProduct.Columns["Code"].Width = 90;
                }


            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Same batch loading as LoadProductBatchGrid, for the quantity-tab popup.
        /// </summary>
        bool LoadFOCProductBatchGrid(long ProductID)
        {
            try
            {
                DataSet ds = new DataSet();

                ds = new IxdeNex.Masters.Products().GetProductBatchSearchDetails(ProductID);

                DataTable dt = new DataTable();
                dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    dgvFOCProductBatch.DataSource = dt;
                    dgvFOCProductBatch.Left = 0;

                    dgvFOCProductBatch.Columns["ProductBatchID"].Visible = false;
                    dgvFOCProductBatch.Columns["BuyingPrice"].Visible = false;
                    return true;
                }
                else
                {
                    dgvFOCProductBatch.DataSource = null;
                    return false;
                }

            }
            catch (Exception ex)
            {
            }

            return false;
        }

        /// <summary>
        /// Enter on a product first clears the quantity-tab selection, then loads its batches. If
        /// any exist it moves to the batch popup, whose focus replaces the txtQtyBarcode focus that
        /// ClearFOCControls set. The name goes to lblQtyItem, the bought item.
        /// </summary>
        private void dgvFOCProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ClearFOCControls();
                    if (dgvFOCProduct.Rows.Count > 0)
                    {
                        long id = 0;

                        id = Convert.ToInt64(dgvFOCProduct.CurrentRow.Cells["ProductID"].Value);
                        lblQtyItem.Text = dgvFOCProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                        

                        LoadFOCProductBatchGrid(id);
                        if (dgvFOCProductBatch.Rows.Count > 0)
                        {
                            pnlFOCProductBatch.Visible = true;
                            dgvFOCProductBatch.Visible = true;
                            dgvFOCProductBatch.Focus();
                            dgvFOCProduct.Visible = false;
                            pnlFOCProduct.Visible = false;
                            pnlFOCProductBatch.Top = txtFOCItemSearch.Bottom;
                            pnlFOCProductBatch.Left = txtFOCItemSearch.Left;
                            pnlFOCProductBatch.BringToFront();

                        }

                    }

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Enter on a batch fills the bought item's batch, barcode, unit and price labels, hides
        /// the popup and focuses the add button. FreeItemBatchId stays as ClearFOCControls left it
        /// (0), so the free item defaults to this batch.
        /// </summary>
        private void dgvFOCProductBatch_KeyDown(object sender, KeyEventArgs e)
        {
            
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    QtyItemBatchID = Convert.ToInt64(dgvFOCProductBatch.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    txtQtyBarcode.Text = dgvFOCProductBatch.CurrentRow.Cells["Barcode"].Value.ToString();
                    QUnitID= Convert.ToInt64(dgvFOCProductBatch.CurrentRow.Cells["PurchaseUnitID"].Value.ToString());
                    txtQUnit.Text = dgvFOCProductBatch.CurrentRow.Cells["PurchaseUnitName"].Value.ToString();
                    lblQstdSalesPrice.Text = dgvFOCProductBatch.CurrentRow.Cells["SalesPrice"].Value.ToString();
                    lblQStdPurchasePrice.Text = dgvFOCProductBatch.CurrentRow.Cells["PurchasePrice"].Value.ToString();

                    pnlFOCProductBatch.Visible = false;
                    btnBuyOneGetFree.Focus();

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The Down arrow moves from the search box into the product popup when it has rows.
        /// </summary>
        private void txtFOCItemSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvFOCProduct.Rows.Count > 0)
                        dgvFOCProduct.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Checks before saving a quantity offer: a scheme must be selected, and
        /// spCheckSchemeAndItemMatchingOrNot must report no existing use of this scheme and bought
        /// batch. A RowID above 0 blocks the save with a message. This private method shares its
        /// name with Form.Validate(); calls inside this class bind to this one.
        /// </summary>
        private bool Validate()
        {
            try
            {
                if(cbQtyScheme.SelectedIndex == -1 )
                {
                    ZenbeVia.General.ShowMessageBox("Please Select Quantity Scheme", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                DataSet ds = new DataSet();
                object[,] parameter = {
                    {"@SchemeID",Convert.ToInt64(cbQtyScheme.SelectedValue) },{"@BranchID",ZenbeVia.General.BRANCHID },
                    {"@QtyProductBatchID",QtyItemBatchID ,}
                };



                ds = ZenbeVia.DB.ExecuteQuery_SP("spCheckSchemeAndItemMatchingOrNot", parameter);

                // Only row 0 of the first table is read. If the query or conversion throws, the
                // catch is reached and the method returns true.
                if(Convert.ToInt32(ds.Tables[0].Rows[0]["RowID"].ToString()) >0)
                {
                    ZenbeVia.General.ShowMessageBox("Can't Update because this item is already consumed by some transactions or Scheme", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        /// <summary>
        /// Checks before saving a special price: a scheme must be selected, and
        /// spCheckSchemeAndSpecialPriceMatchingOrNot, given scheme, batch, branch and unit, must
        /// return RowID "0". If the query throws, the method returns true.
        /// </summary>
        private bool ValidateSpecialPrice()
        {
            try
            { 

                if (cbScheme.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Select Scheme", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                DataSet ds = new DataSet();
                object[,] parameter = {
                    {"@SchemeID",Convert.ToInt64(cbScheme.SelectedValue) },
                    {"@ProductBatchID",SPProductBatchID },
                    {"@BranchID",ZenbeVia.General.BRANCHID },
                    {"@UnitID",UnitID },
                };



                ds = ZenbeVia.DB.ExecuteQuery_SP("spCheckSchemeAndSpecialPriceMatchingOrNot", parameter);

                // Compared as text: "0" passes, and any other value, e.g. "5", blocks the save.
                if(ds.Tables[0].Rows[0]["RowID"].ToString()!="0")
                {
                    ZenbeVia.General.ShowMessageBox("Can't Update because this item is already consumed by some transactions or Scheme", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }

        /// <summary>
        /// Saves a quantity offer once validation passes and both the bought batch and the scheme
        /// are above 0. It then clears the item fields but keeps the scheme, quantities and
        /// remarks, so the next item can be entered straight away.
        /// </summary>
        private void btnBuyOneGetFree_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Validate()) return;
                if (QtyItemBatchID>0 && Convert.ToInt32(cbQtyScheme.SelectedValue)>0)
                {
                    SaveBuyOneGet();
                    // The fields are cleared whatever ID SaveBuyOneGet returned.
                    QtyItemBatchID = 0;
                    FreeItemBatchId = 0;
                    lblQtyItem.Text = "";
                    lblFreeItem.Text = "";
                    txtQtyBarcode.Text = "";
                    txtFreeBarcode.Text = "";
                    QUnitID = 0;
                    txtQUnit.Text = "";
                    lblQstdSalesPrice.Text = "";
                    lblQStdPurchasePrice.Text = "";
                    txtQtyBarcode.Focus(); 
                }

            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Resets the quantity-tab item selection and returns focus to the bought-item barcode box.
        /// </summary>
        private void ClearFOCControls()
        {
            QtyItemBatchID = 0;
            FreeItemBatchId = 0;
            lblQtyItem.Text = "";
            lblFreeItem.Text = "";
            txtQtyBarcode.Text = "";
            txtFreeBarcode.Text = "";
            QUnitID = 0;
            txtQUnit.Text = "";
            lblQstdSalesPrice.Text = "";
            lblQStdPurchasePrice.Text = "";
            txtQtyBarcode.Focus();
        }

        /// <summary>
        /// Sends the offer to spAddBuyOneGetFree and appends it to the grid. The quantities are
        /// parsed from the read-only boxes filled by the scheme selection; empty text throws, the
        /// catch is reached, 0 is returned and no row is added. Example: Quantity 2 and FreeQty 1
        /// with no free item picked saves the bought batch as its own free item.
        /// </summary>
        private long SaveBuyOneGet()
        {
            long RowID = 0;
            try
            {
                object[,] DetailsParameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{"@SchemeID",Convert.ToInt32(cbQtyScheme.SelectedValue)},
                    {"@QtyProductBatchId", QtyItemBatchID},{"@Quantity",Convert.ToInt32(txtQty.Text) },{"@FreeQty", Convert.ToInt32( txtFreeQty.Text)},
                    {"@FreeProducBatchId", FreeItemBatchId !=0? FreeItemBatchId:QtyItemBatchID},{"@Remarks", txtRemarks.Text,},{"@UnitID",Convert.ToInt64(QUnitID) } };
                RowID = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("spAddBuyOneGetFree", DetailsParameters));
                // The grid row is written with whatever ID the scalar gave, as long as nothing
                // threw before this point.
                SetItemToBuyOneGetGrid(RowID);
            }
            catch (Exception ex)
            {

            }
            return RowID;
        }

        /// <summary>
        /// Writes one saved offer at the grid's first free row. Every value comes from the current
        /// form controls, apart from the returned ID.
        /// </summary>
        private void SetItemToBuyOneGetGrid(long ID)
        {
            int rowID = 0;
            try
            {
                rowID = dgvBuyOneGet.FirstFreeRow;
                dgvBuyOneGet.Rows[rowID].Cells["QPName"].Value = lblQtyItem.Text;
                dgvBuyOneGet.Rows[rowID].Cells["FBarcode"].Value = txtQtyBarcode.Text;
                dgvBuyOneGet.Rows[rowID].Cells["Quantity"].Value = txtQty.Text;
                // The "[Free Item Name]" placeholder is stored as empty text, so an offer without
                // a separate free item shows a blank free-item cell.
                dgvBuyOneGet.Rows[rowID].Cells["QFreeItemName"].Value = lblFreeItem.Text != "[Free Item Name]" ? lblFreeItem.Text : "";
                dgvBuyOneGet.Rows[rowID].Cells["FreeQty"].Value = txtFreeQty.Text;
                dgvBuyOneGet.Rows[rowID].Cells["QtyDiscountID"].Value = ID.ToString();
                dgvBuyOneGet.Rows[rowID].Cells["QUnit"].Value = txtQUnit.Text;
                dgvBuyOneGet.Rows[rowID].Cells["QSalesPrice"].Value = lblQstdSalesPrice.Text;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Clears the grid, then writes rows from index 0.
        /// </summary>
        private void LoadBuyOnetGetItemsBySchemeID()
        {
            dgvBuyOneGet.ClearGridView();
            DataSet ds = new DataSet();
            try
            {
                // The rows come from the scheme selected in cbQtyScheme; with none selected,
                // scheme 0 is queried.
                object[,] Parameters = {{"@BranchID",ZenbeVia.General.BRANCHID },{"@Schemeid",Convert.ToInt32(cbQtyScheme.SelectedValue) } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spGetBuyOneGetFreeBySchemeID", Parameters);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvBuyOneGet.Rows[i].Cells["QPName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["FBarcode"].Value = ds.Tables[0].Rows[i]["Barcode"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QUnit"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QFreeItemName"].Value = ds.Tables[0].Rows[i]["FreeProductName"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["FreeQty"].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                        // The hidden QtyDiscountID cell is the ID that both quantity-offer remove
                        // paths parse before deleting.
                        dgvBuyOneGet.Rows[i].Cells["QtyDiscountID"].Value = ds.Tables[0].Rows[i]["QtyDiscountID"].ToString();
                        dgvBuyOneGet.Rows[i].Cells["QSalesPrice"].Value = ds.Tables[0].Rows[i]["SalesPrice"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
