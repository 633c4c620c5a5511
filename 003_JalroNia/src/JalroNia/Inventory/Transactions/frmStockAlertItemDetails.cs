/*
 * Shows a location's low-stock products in one grid. Depending on General.USERTYPECODE and on
 * which constructor ran, the user can raise an alert, verify it, turn it into stock transfer
 * items, or raise and verify a purchaser alert. A location constructor fills the grid through one
 * of the Load methods, sizes it with FormatGrid and then enables buttons through
 * SetOptionByUserType. SetOptionByUserType reads v_IsPurchaserAlert, so that flag must be set
 * first. Each button handler reads grid rows by column name, passes them to DB calls by procedure
 * name, closes the form and calls a reload method on the frmStockAlert_Group it was given.
 * Printing walks the same grid page by page and keeps its place in PrintRowIndex between PrintPage
 * calls.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockAlertItemDetails : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Location name given to the constructor. saveMaster and savePurchaserAlertMaster send it
        /// as the "location" parameter, so it must be set before any save button is used.
        /// </summary>
        public string gv_location = "";
        /// <summary>
        /// Parent list form. Only the two location constructors set it, and it is used after each
        /// successful action to reload its groups.
        /// </summary>
        frmStockAlert_Group v_fobj;
        /// <summary>
        /// True only after the purchaser-alert constructor has run. SetOptionByUserType and
        /// FormatGrid read it to choose the purchaser buttons and to keep the Remove column.
        /// </summary>
        bool v_IsPurchaserAlert = false;

        /// <summary>
        /// Builds the form without loading rows or setting the location or parent, so the grid
        /// stays empty and only the button states are applied.
        /// </summary>
        public frmStockAlertItemDetails()
        {
            InitializeComponent();
            // With column generation off, the grid keeps only the designer columns, and those bind
            // to result fields through their DataPropertyName.
            dgvAlertItems.AutoGenerateColumns = false;
            SetOptionByUserType();
        }
        /// <summary>
        /// Enables buttons per user type. Codes not tested here keep the designer state, in which
        /// every action button except Print is disabled. The blocks test codes that do not overlap,
        /// so at most one of them applies.
        /// </summary>
        private void SetOptionByUserType()
        {
            if (General.USERTYPECODE == "0") /* accounts */
            {
                btnAddToAlertList.Enabled = true;
                btnAddToSTT.Enabled = true;
                btnVerified.Enabled = true;
            }
            if (General.USERTYPECODE == "1" || General.USERTYPECODE == "4") /* Showroom staff, warehouse staff*/
            {
                btnAddToAlertList.Enabled = true;
                btnAddToSTT.Enabled = false;
                btnVerified.Enabled = false;
            }
            if (General.USERTYPECODE == "2") /* Showroom verify*/
            {
                btnAddToAlertList.Enabled = false;
                btnAddToSTT.Enabled = false;
                btnVerified.Enabled = true;
            }
            if (General.USERTYPECODE == "3" || General.USERTYPECODE == "6") /* stock transfer service, purchaser*/
            {
                // For codes "3" and "6", this flag decides between the ADD TO STT button and the
                // purchaser-alert button, so the constructor must set it before calling this
                // method.
                if (v_IsPurchaserAlert == false)
                {
                    btnAddToAlertList.Enabled = false;
                    btnAddToSTT.Enabled = true;
                    btnVerified.Enabled = false;
                }
                else
                {
                    btnAddToAlertList.Enabled = false;
                    btnAddToSTT.Enabled = false;
                    btnVerified.Enabled = false;
                    btnAddPurchaserAlert.Enabled = true;
                    btnVerifyPurchaseAlert.Enabled = false;
                }
            }
            if (General.USERTYPECODE == "7") /* Manager*/
            {
                btnAddToAlertList.Enabled = false;
                btnAddToSTT.Enabled = false;
                btnVerified.Enabled = false;
                btnAddPurchaserAlert.Enabled = false;
                btnVerifyPurchaseAlert.Enabled = true;
            }

        }
        /// <summary>
        /// Loads the rows for the current user type, then formats the grid and sets the buttons.
        /// Codes "0" and "7" load nothing here, so the grid stays empty. The location and parent
        /// are stored only after loading.
        /// </summary>
        public frmStockAlertItemDetails(string Location, int WarehouseID, frmStockAlert_Group obj)
        {
            InitializeComponent();
            dgvAlertItems.AutoGenerateColumns = false;
            this.Text = "Alert Products for " + Location;
            if (General.USERTYPECODE == "1")
            {
                LoadProductList_showroom(Location, WarehouseID);
                // The caption differs between codes "1" and "4", but both captions run the same
                // btnAddToAlertList_Click save.
                btnAddToAlertList.Text = "ADD TO ALERT LIST";
            }
            if (General.USERTYPECODE == "4")
            {
                LoadProductList(Location, WarehouseID);
                btnAddToAlertList.Text = "ADD TO STOCK ALERT";
            }
            if (General.USERTYPECODE == "2")
            {
                LoadProductListToVerify(Location, WarehouseID);
            }
            if (General.USERTYPECODE == "6" || General.USERTYPECODE == "3")
            {
                LoadProductListToGenerateSTT(Location, WarehouseID);
            }

            // FormatGrid reads v_IsPurchaserAlert and the user type to decide whether to hide the
            // Remove column, so it runs after the flag is in its final state.
            FormatGrid();
            SetOptionByUserType();
            gv_location = Location;
            v_fobj = obj;
        }
        /// <summary>
        /// Sets v_IsPurchaserAlert to true before SetOptionByUserType runs, so user types "3" and
        /// "6" get the purchaser-alert button instead of ADD TO STT.
        /// </summary>
        public frmStockAlertItemDetails(string Location, int WarehouseID, bool IsPurchaserAlert, frmStockAlert_Group obj)
        {
            InitializeComponent();
            dgvAlertItems.AutoGenerateColumns = false;
            this.Text = "Alert Products for " + Location;
            v_IsPurchaserAlert = true;

            if (General.USERTYPECODE == "3" || General.USERTYPECODE == "6")
            {
                LoadPurchaserAlertProductList(Location, WarehouseID);
            }
            if (General.USERTYPECODE == "7")
            {
                LoadPurchaserAlertProductListToVerify(Location, WarehouseID);
            }

            FormatGrid();
            SetOptionByUserType();
            gv_location = Location;
            v_fobj = obj;
        }
        /// <summary>
        /// Maximizes the form and sizes the grid from the form size, leaving 25 pixels across and
        /// 150 down for the button row. Any exception, such as a missing column name, is ignored so
        /// the form still opens.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                this.WindowState = FormWindowState.Maximized;

                dgvAlertItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvAlertItems.Width = this.Width - 25;
                dgvAlertItems.Height = this.Height - 150;

                dgvAlertItems.Columns["ProductName"].Width = 500;
                dgvAlertItems.Columns["Remove"].Width = 30;
                if (General.USERTYPECODE == "3" || General.USERTYPECODE == "6")
                {
                    // For the transfer list (codes "3" or "6" without a purchaser alert) the
                    // Remove column is hidden, so rows cannot be dropped there. The purchaser list
                    // keeps the column.
                    if (v_IsPurchaserAlert == false) this.dgvAlertItems.Columns["Remove"].Visible = false;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Clears the grid, then binds the first table returned by the showroom query. Each Load
        /// method follows this pattern, and on an empty result or an exception it leaves the grid
        /// cleared and unbound.
        /// </summary>
        public void LoadProductList_showroom(string p_loc, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet v_set = new DataSet();
                Object[,] v_param =
                            {
                                    { "BranchID",General.BRANCHID }
                                     ,{ "WarehouseID",p_WarehouseID }
                                     ,{ "location",p_loc }
                            };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_GetLowStokProduct_forShowRoom",
                              v_param);

                // Binding happens only when there is at least one row. A result whose table has
                // zero rows sets DataSource to null rather than binding an empty table.
                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads a lead time in days from the first line of the file "Purchase_Dates", resolved
        /// against the current working directory, and sends it with the branch and location.
        /// </summary>
        public void LoadPurchaserAlertProductList(string p_location, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                int v_PurchaseLeadTimeDays = 0;
                // A missing file, or a first line that Convert.ToInt32 cannot parse, throws. The
                // catch below swallows it and the grid stays cleared. For example, a first line
                // "14" sends PurchaseLeadTimeDays = 14.
                StreamReader rdr1 = new StreamReader("Purchase_Dates");
                v_PurchaseLeadTimeDays = Convert.ToInt32(rdr1.ReadLine());
                DataSet v_set = new DataSet();
                Object[,] v_param = 
                            {
                                    { "BranchID",General.BRANCHID }
                                     ,{ "location",p_location }
                                     ,{ "PurchaseLeadTimeDays",v_PurchaseLeadTimeDays  }
                            };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_GetLowStokGroup_Purchaser",
                              v_param);

                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads purchaser-alert rows for code "7" to verify. Unlike the other verify calls it
        /// passes General.EMPLOYEEID as VerifiedBy.
        /// </summary>
        public void LoadPurchaserAlertProductListToVerify(string p_location, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet v_set = new DataSet();
                Object[,] v_param =
                                {
                                        { "BranchID",General.BRANCHID }
                                         ,{ "location",p_location }
                                         ,{ "WarehouseID",p_WarehouseID  }
                                         ,{ "VerifiedBy", General.EMPLOYEEID}
                                };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_VerifyProductList_Purchaser",
                              v_param);

                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the low-stock products for the code "4" path, using the branch, location and
        /// warehouse.
        /// </summary>
        public void LoadProductList(string p_location, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet v_set = new DataSet();
                Object[,] v_param =
                            {
                                    { "BranchID",General.BRANCHID }
                                     ,{ "location",p_location }
                                     ,{ "WarehouseID",p_WarehouseID  }
                            };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_GetLowStokProduct",
                              v_param);

                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the alert details waiting for verification by code "2". Each row's DetailsID is
        /// what the verify and remove handlers send back.
        /// </summary>
        public void LoadProductListToVerify(string p_location, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                DataSet v_set = new DataSet();
                Object[,] v_param =
                                {
                                        { "BranchID",General.BRANCHID }
                                         ,{ "location",p_location }
                                         ,{ "WarehouseID",p_WarehouseID  }
                                };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_VerifyProductList",
                              v_param);

                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Uses the same file-driven lead time as LoadPurchaserAlertProductList, but reads it from
        /// "STT_Dates" and sends it as LeadTimeInDays together with the warehouse.
        /// </summary>
        public void LoadProductListToGenerateSTT(string p_location, int p_WarehouseID)
        {
            DataTable v_Table = new DataTable();
            try
            {
                dgvAlertItems.ClearGridView();
                int v_PurchaseLeadTimeDays = 0;
                StreamReader rdr1 = new StreamReader("STT_Dates");
                v_PurchaseLeadTimeDays = Convert.ToInt32(rdr1.ReadLine());
                DataSet v_set = new DataSet();
                Object[,] v_param = 
                            {
                                    { "BranchID",General.BRANCHID }
                                     ,{ "location",p_location }
                                     ,{ "WarehouseID",p_WarehouseID  }
                                     ,{ "LeadTimeInDays",v_PurchaseLeadTimeDays  }
                            };

                v_set = DB.ExecuteQuery_SP("BriterelMinStock_GetLowStokProductForSTT",
                              v_param);

                if (v_set.Tables.Count > 0 && v_set.Tables[0].Rows.Count > 0)
                {
                    dgvAlertItems.DataSource = v_set.Tables[0];
                }
                else
                {
                    dgvAlertItems.DataSource = null;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Handles the X link. Clicks on the column header row (row -1) or the row headers (column
        /// -1) are ignored, and a No answer to the confirmation leaves the row in place.
        /// </summary>
        private void dgvAlertItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > (-1) && e.RowIndex > (-1))
            {
                if (dgvAlertItems.Columns[e.ColumnIndex].Name == "Remove")
                {
                    if (General.ShowMessageBox("Are you sure to delete the selected item?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) { return; }
                    // For code "2" the detail is first sent by its DetailsID to the single-verify
                    // procedure, and then the grid row is removed. Other user types only drop the
                    // row from the grid, so it is left out of the later save loop.
                    if (General.USERTYPECODE == "2")
                    {
                        Object[,] p =
                         {
                                { "BranchID",General.BRANCHID }
                                ,{ "ALERTDETAILID",Convert.ToInt64(dgvAlertItems.Rows[e.RowIndex].Cells["DetailsID"].Value) }
                         };
                        DB.ExecuteNonQuery_SP("BriterelMinStock_verifydetails_single", p);
                        dgvAlertItems.Rows.RemoveAt(e.RowIndex);
                    }
                    else
                    {
                        dgvAlertItems.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs FormatGrid again once the form is on screen, so the grid size is taken from the
        /// displayed, maximized form.
        /// </summary>
        private void frmStockAlertItemDetails_Shown(object sender, EventArgs e)
        {
            FormatGrid();
        }

        /// <summary>
        /// Saves the grid as a new alert between DB.BeginTrans and DB.CommitTrans: first the
        /// master, then one detail per row under the returned master ID. The parent then reloads
        /// the showroom groups for code "1" and the general groups for any other code.
        /// </summary>
        private void btnAddToAlertList_Click(object sender, EventArgs e)
        {
            long MasterID = 0;
            try
            {
                DB.BeginTrans("");
                MasterID = saveMaster();
                // Details are saved only under a positive master ID.
                if (MasterID > 0)
                {
                    // saveDetails returns only the last row's result, so the commit depends on
                    // that value. An empty grid returns 0 and takes the rollback branch.
                    if (saveDetails(MasterID) > 0)
                    {
                        DB.CommitTrans();
                        // The form closes before the parent reload. v_fobj still holds the parent,
                        // so the reload runs after this window is gone.
                        this.Close();
                        if (General.USERTYPECODE == "1")
                            v_fobj.LoadMinStockGroups_Showroom();
                        else
                            v_fobj.LoadMinStockGroups();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Creates the alert header for gv_location and the current user, and returns the scalar
        /// result as a long. Convert.ToInt64 turns a null result into 0.
        /// </summary>
        private long saveMaster()
        {
            long v_ReturnValue = 0;
            Object[,] p =
                 {
                        { "BranchID",General.BRANCHID }
                        ,{ "location",gv_location }
                        ,{ "CreatedBy",General.USERID }
                 };

            v_ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelMinStockMaster_Save", p));

            return v_ReturnValue;
        }
        /// <summary>
        /// Sends each grid row as a detail of p_Masterid and returns the scalar of the last call
        /// only. For example, three rows returning 5, 6 and 0 give 0, and no row at all gives 0.
        /// </summary>
        private long saveDetails(Int64 p_Masterid)
        {
            long v_ReturnValue = 0;

            for (int v_Count = 0; v_Count < dgvAlertItems.Rows.Count; v_Count++)
            {
                // ProductBatchID and ProductCategoryID come from hidden columns, Qty goes through
                // General.Val, and Status is the Warehouse column's value converted with
                // Convert.ToInt32.
                Object[,] p =
                 {
                        { "BranchID",General.BRANCHID }
                        ,{ "AlertID",p_Masterid }
                        ,{ "ProductBatchID",Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["ProductBatchID"].Value) }
                        ,{ "ProductCategoryID",Convert.ToInt32(dgvAlertItems.Rows[v_Count].Cells["ProductCategoryID"].Value) }
                        ,{ "Qty",General.Val(dgvAlertItems.Rows[v_Count].Cells["Qty"].Value) }
                        ,{ "Status",Convert.ToInt32(dgvAlertItems.Rows[v_Count].Cells["Warehouse"].Value) }
                 };

                v_ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelMinStockAlertDetails_Save", p));
            }

            return v_ReturnValue;
        }

        /// <summary>
        /// Purchaser-alert counterpart of saveMaster: it sends the same parameters to a different
        /// procedure.
        /// </summary>
        private long savePurchaserAlertMaster()
        {
            long v_ReturnValue = 0;
            Object[,] p =
                 {
                        { "BranchID",General.BRANCHID }
                        ,{ "location",gv_location }
                        ,{ "CreatedBy",General.USERID }
                 };

            v_ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelMinStockPurchaserMaster_Save", p));

            return v_ReturnValue;
        }
        /// <summary>
        /// Uses the same row loop and parameters as saveDetails, but sends them to the
        /// purchaser-alert detail procedure. Again only the last row's result is returned.
        /// </summary>
        private long savePuchaserAlertDetails(Int64 p_Masterid)
        {
            long v_ReturnValue = 0;

            for (int v_Count = 0; v_Count < dgvAlertItems.Rows.Count; v_Count++)
            {
                Object[,] p =
                 {
                        { "BranchID",General.BRANCHID }
                        ,{ "AlertID",p_Masterid }
                        ,{ "ProductBatchID",Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["ProductBatchID"].Value) }
                        ,{ "ProductCategoryID",Convert.ToInt32(dgvAlertItems.Rows[v_Count].Cells["ProductCategoryID"].Value) }
                        ,{ "Qty",General.Val(dgvAlertItems.Rows[v_Count].Cells["Qty"].Value) }
                        ,{ "Status",Convert.ToInt32(dgvAlertItems.Rows[v_Count].Cells["Warehouse"].Value) }
                 };

                v_ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelMinStockPurchaserAlertDetails_Save", p));
            }

            return v_ReturnValue;
        }


        /// <summary>
        /// Verification for code "2". One call is made with the first row's DetailsID and the
        /// current user, then each row's Qty is sent as VerifiedQty, and finally the parent reloads
        /// the groups awaiting verification.
        /// </summary>
        private void btnVerified_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE == "2")
            {
                // Only the first row's DetailsID is sent here, and only once. The call is skipped
                // when the grid is empty or the first row's ProductBatchID is empty text.
                if (dgvAlertItems.Rows.Count > 0 && dgvAlertItems.Rows[0].Cells["ProductBatchID"].Value.ToString() != "")
                {
                    Object[,] p =
                     {
                            { "BranchID",General.BRANCHID }
                            ,{ "ALERTDETAILID",Convert.ToInt64(dgvAlertItems.Rows[0].Cells["DetailsID"].Value) }
                            ,{ "VerifiedBy",General.USERID }
                     };
                    DB.ExecuteNonQuery_SP("BriterelMinStock_verifydetails", p);
                }

                // Quantities are sent per row in grid order, so the Qty values as edited in the
                // grid are what get stored.
                for (int v_Count = 0; v_Count < dgvAlertItems.Rows.Count; v_Count++)
                {
                    Object[,] p1 =
                     {
                            { "BranchID",General.BRANCHID }
                            ,{ "ALERTDETAILID",Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["DetailsID"].Value) }
                            ,{ "VerifiedQty",General.Val(dgvAlertItems.Rows[v_Count].Cells["Qty"].Value) }
                     };
                    DB.ExecuteNonQuery_SP("BriterelMinStock_verifydetails_qty", p1);
                }
                this.Close();
                v_fobj.LoadAlertGeneratedGroupsForVerification();
            }
        }

        private void dgvAlertItems_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// For codes "6" and "3", each row is sent to the delivery procedure and then saved as a
        /// stock transfer item. One more call follows with an AlertDetailsID, then the form closes
        /// and the parent reloads its transfer groups.
        /// </summary>
        private void btnAddToSTT_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE == "6" || General.USERTYPECODE == "3")
            {
                Int64 ProductBatchid = 0;
                Double Qty = 0;
                int BasicUnitID = 0;
                Int64 AlertDetailID = 0;

                for (int v_Count = 0; v_Count < dgvAlertItems.Rows.Count; v_Count++)
                {
                    Object[,] p =
                     {
                        { "BranchID",General.BRANCHID }
                        ,{ "ALERTDETAILID",Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["DetailsID"].Value) }
                     };
                    DB.ExecuteNonQuery_SP("BriterelMinStock_deliverydetails", p);

                    ProductBatchid = Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["ProductBatchID"].Value);
                    Qty = General.Val(dgvAlertItems.Rows[v_Count].Cells["Qty"].Value);
                    // BasicUnitID is passed as SaveItemsForSTT's third argument, which that method
                    // sends as ItemCategoryID.
                    BasicUnitID = Convert.ToInt32(dgvAlertItems.Rows[v_Count].Cells["BasicUnitID"].Value);
                    AlertDetailID = Convert.ToInt64(dgvAlertItems.Rows[v_Count].Cells["DetailsID"].Value);
                    SaveItemsForSTT(ProductBatchid, Qty, BasicUnitID, AlertDetailID);
                }


                {
                    // This call runs once after the loop, so AlertDetailID holds the last row's
                    // DetailsID, or 0 when the grid has no rows.
                    Object[,] p = {
         
                        { "BranchID",General.BRANCHID },
                        { "AlertDetailsID",AlertDetailID }
                    };
                    DB.ExecuteNonQuery_SP("BriterelMinStock_deliveryids", p);
                }
                this.Close();
                v_fobj.LoadAlertGeneratedGroupsForSTT();
            }
        }

        /// <summary>
        /// Saves one transfer item and returns the scalar result as a long. Any exception is
        /// swallowed and 0 is returned.
        /// </summary>
        private long SaveItemsForSTT(Int64 PBatchID, Double Qty, int p_CategoryID, Int64 AlertDetailID)
        {
            long v_ReturnValue = 0;
            try
            {
                DataSet v_set = new DataSet();
                Object[,]
                    v_params ={
                                 { "BranchID",General.BRANCHID }
                                ,{ "ItemCategoryID",p_CategoryID }
                                ,{ "ProductBatchID",PBatchID }
                                ,{ "Qty",Qty }
                                ,{ "AlertDetailsID",AlertDetailID }
                                    };
                v_ReturnValue = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelStockTransfer_Save_Item_Individual", v_params));
            }
            catch (Exception) { }
            return v_ReturnValue;
        }

        /// <summary>
        /// Shows the print dialog on printDocument1 and prints only when the user confirms with OK.
        /// Cancelling prints nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            printDialog1.AllowSomePages = true;

            printDialog1.Document = printDocument1;

            DialogResult result = printDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        /// <summary>
        /// Index of the next grid row to print. It persists across PrintPage calls so each page
        /// resumes where the previous one stopped, and BeginPrint resets it to 0.
        /// </summary>
        int PrintRowIndex = 0;

        /// <summary>
        /// Draws one page: three header lines, the title, the visible column headers in display
        /// order, then rows from PrintRowIndex until the page is full. Every page repeats the
        /// header lines and column headers.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float PosX = 0;
            float PosY = 0;
            int rowheight = 0;
            float PrinTableWdt = 0;
            int GridRowHeight = 0;
            float SetXPosn = 0;
            float SetYPosn = 0;
            // The row height is taken from the first row; an empty grid uses the row template's
            // height.
            rowheight = dgvAlertItems.Rows.Count > 0 ? dgvAlertItems.Rows[0].Height : dgvAlertItems.RowTemplate.Height;
            float GridWidth = 0;
            for (int i = 0; i < dgvAlertItems.Columns.Count; i++)
            {
                if (dgvAlertItems.Columns[i].Visible)
                {
                    GridWidth += dgvAlertItems.Columns[i].Width;
                }
            }
            // GridRowHeight starts at 0, so it ends up equal to rowheight. It is the vertical step
            // for the title, the header line and each printed row.
            if (rowheight > GridRowHeight)
                GridRowHeight = rowheight;

            // Drawing starts at the default page margins, which are in hundredths of an inch.
            PosX = printDocument1.DefaultPageSettings.Margins.Left;
            PosY = printDocument1.DefaultPageSettings.Margins.Top;
            PrinTableWdt = e.MarginBounds.Width;
            Pen p = new Pen(Color.Black, 1f);
            Font PrnFont = new Font(dgvAlertItems.Font.Name, 14, FontStyle.Bold);
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header7, PrnFont, Brushes.Black, PosX, PosY);
            PrnFont = new Font(dgvAlertItems.Font.Name, dgvAlertItems.Font.Size, FontStyle.Bold);
            // For example, with a 22-pixel row and a top margin of 100: Header7 is drawn at y 100,
            // Header8 at 120, Header9 at 138, the title at 160 and the column headers at 183.
            PosY += 20;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header8, PrnFont, Brushes.Black, PosX, PosY);

            PosY += 18;
            e.Graphics.DrawString(ZenbeVia.HeaderFooter.Header9, PrnFont, Brushes.Black, PosX, PosY);
            PosY += GridRowHeight;
            PrnFont = new Font(dgvAlertItems.Font.Name, dgvAlertItems.Font.Size, FontStyle.Underline);
            e.Graphics.DrawString("MINIMUM STOCK ALERT LIST", PrnFont, Brushes.Black, PosX, PosY);
            PosY += GridRowHeight; PosY++;

            SetXPosn = PosX;


            int myindex = -1;
            // Headers are drawn in on-screen order. For each display position x the matching
            // column index is fetched, and hidden columns such as the ID columns are skipped
            // without moving PosX.
            dgvAlertItems.SortDisplayOrderColumns();
            int Displayindex = -1;
            for (int x = 0; x < dgvAlertItems.Columns.Count; x++)
            {
                myindex = dgvAlertItems.GetColumnIndexByDisplayIndex(x);
                PrnFont = new Font(dgvAlertItems.ColumnHeadersDefaultCellStyle.Font.Name, dgvAlertItems.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                Displayindex = myindex;
                SetYPosn = 0;
                SetXPosn = PosX;
                if (dgvAlertItems.Columns[Displayindex].Visible == true)
                {
                    String cellText = dgvAlertItems.Columns[Displayindex].HeaderText;
                    switch (dgvAlertItems.Columns[Displayindex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            break;
                    }
                    if (SetYPosn != 0)
                    {
                        e.Graphics.DrawString(cellText, PrnFont, Brushes.Black, SetXPosn, PosY);
                        // Each visible column moves the next header's x by its on-screen width, so
                        // the printed layout follows the grid's column widths.
                        PosX += dgvAlertItems.Columns[Displayindex].Width;
                    }
                    else
                    {
                        e.Graphics.DrawString(cellText, PrnFont, Brushes.Black, PosX, PosY);
                        PosX += dgvAlertItems.Columns[Displayindex].Width;
                    }

                }
            }
            PrnFont = new Font(dgvAlertItems.Font.Name, dgvAlertItems.Font.Size, FontStyle.Regular);
            // Rows start one row height plus one below the headers, back at the left margin.
            PosY += GridRowHeight;

            PosX = printDocument1.DefaultPageSettings.Margins.Left; ; PosY++;

            // Hidden rows are skipped by advancing the index without using space on the page.
            while (PrintRowIndex <= dgvAlertItems.Rows.Count - 1)
            {
                if (dgvAlertItems.Rows[PrintRowIndex].Visible == false)
                {
                    PrintRowIndex++;
                }
                else
                {
                    // When the next row would pass the limit, the page ends with HasMorePages set,
                    // so PrintPage runs again with PrintRowIndex unchanged. For example, with
                    // MarginBounds.Bottom 1000 and a top margin of 100, rows stop once PosY
                    // exceeds 890.
                    if (PosY > (e.MarginBounds.Bottom - printDocument1.DefaultPageSettings.Margins.Top - 10))
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    PosX = printDocument1.DefaultPageSettings.Margins.Left;
                    SolidBrush GridFontBrush = new SolidBrush(Color.Black);

                    for (int x = 0; x < dgvAlertItems.Columns.Count; x++)
                    {
                        myindex = dgvAlertItems.GetColumnIndexByDisplayIndex(x);
                        Displayindex = myindex;
                        String cellText = "";
                        SetYPosn = 0;
                        SetXPosn = PosX;
                        FontStyle myFontStyle;
                        FontFamily myFontFamily;
                        float myFontSize;
                        // A row without its own font uses the grid's default cell font and color.
                        // Otherwise the row's own font and fore color are used.
                        if (dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                        {
                            myFontStyle = dgvAlertItems.DefaultCellStyle.Font.Style;
                            myFontFamily = dgvAlertItems.DefaultCellStyle.Font.FontFamily;
                            myFontSize = dgvAlertItems.DefaultCellStyle.Font.Size;
                            GridFontBrush = new SolidBrush(dgvAlertItems.DefaultCellStyle.ForeColor);
                        }
                        else
                        {
                            myFontStyle = dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                            myFontFamily = dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                            myFontSize = dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                            GridFontBrush = new SolidBrush(dgvAlertItems.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                        }

                        if (dgvAlertItems.Columns[Displayindex].Visible == true)
                        {
                            // FormattedValue gives the text as it is displayed, so N2 columns
                            // print with two decimals; for example, 5 prints as "5.00".
                            cellText = dgvAlertItems.Rows[PrintRowIndex].Cells[Displayindex].FormattedValue.ToString();
                            switch (dgvAlertItems.Columns[Displayindex].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight:
                                case DataGridViewContentAlignment.MiddleRight:
                                case DataGridViewContentAlignment.BottomRight:
                                    PrnFont = new Font(myFontFamily, myFontSize, myFontStyle);
                                    break;
                                default:
                                    PrnFont = new Font(myFontFamily, myFontSize, myFontStyle);
                                    break;
                            }

                            // The last grid row is drawn in bold with the grid's font, whatever
                            // its own style is.
                            if (PrintRowIndex == dgvAlertItems.Rows.Count - 1)
                            {
                                PrnFont = new Font(dgvAlertItems.Font.Name, dgvAlertItems.Font.Size, FontStyle.Bold);
                            }

                            if (SetYPosn != 0)
                            {
                                e.Graphics.DrawString(cellText, PrnFont, GridFontBrush, new RectangleF(SetXPosn, PosY, PosX + dgvAlertItems.Columns[Displayindex].Width, PosY + GridRowHeight));
                                PosX += dgvAlertItems.Columns[Displayindex].Width;
                            }
                            else
                            {
                                e.Graphics.DrawString(cellText, PrnFont, GridFontBrush, new RectangleF(PosX, PosY, PosX + dgvAlertItems.Columns[Displayindex].Width, PosY + GridRowHeight));
                                PosX += dgvAlertItems.Columns[Displayindex].Width;
                            }
                        }
                    }
                    PosX = printDocument1.DefaultPageSettings.Margins.Left; ;
                    PosY += GridRowHeight;
                    PrintRowIndex++;
                }
            }
        }

        /// <summary>
        /// Resets the row cursor at the start of each print job, so a second print starts again
        /// from the first row.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintRowIndex = 0;
        }

        /// <summary>
        /// Uses the same transaction flow as btnAddToAlertList_Click, but with the purchaser-alert
        /// master and detail saves. After the commit the parent reloads its purchaser-alert groups.
        /// </summary>
        private void btnAddPurchaserAlert_Click(object sender, EventArgs e)
        {
            long MasterID = 0;
            try
            {
                DB.BeginTrans("");
                MasterID = savePurchaserAlertMaster();
                if (MasterID > 0)
                {
                    if (savePuchaserAlertDetails(MasterID) > 0)
                    {
                        DB.CommitTrans();
                        this.Close();

                        v_fobj.LoadPurchaserAlertGroups();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Verification for code "7". Only the first row's DetailsID is sent, with the current
        /// user, and only when the grid has rows and that row's ProductBatchID is non-empty. The
        /// form then closes and the parent reloads the purchaser groups to verify.
        /// </summary>
        private void btnVerifyPurchaseAlert_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE == "7")
            {
                if (dgvAlertItems.Rows.Count > 0 && dgvAlertItems.Rows[0].Cells["ProductBatchID"].Value.ToString() != "")
                {
                    Object[,] p =
                     {
                            { "BranchID",General.BRANCHID }
                            ,{ "ALERTDETAILID",Convert.ToInt64(dgvAlertItems.Rows[0].Cells["DetailsID"].Value) }
                            ,{ "VerifiedBy",General.USERID }
                     };
                    DB.ExecuteNonQuery_SP("BriterelMinStock_verifydetails_Purchaser", p);
                }

                this.Close();
                v_fobj.LoadPurchaserAlertGroupsToVerify();
            }
        }

        /// <summary>
        /// Rejects a Qty edit unless every character is a digit. "12" passes, while "1.5", "-3" or
        /// "1,000" cancel the edit and keep the focus in the cell. An empty entry has no characters
        /// and passes.
        /// </summary>
        private void dgvAlertItems_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridViewColumn newColumn = dgvAlertItems.Columns[e.ColumnIndex];
            if (newColumn.Name.ToLower() == "qty")
            {
                // The check runs only when the cell is a DataGridViewTextBoxCell. For any other
                // cell type the value is accepted.
                DataGridViewTextBoxCell cell = dgvAlertItems[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;
                if (cell != null)
                {
                    char[] input = e.FormattedValue.ToString().ToCharArray();

                    foreach (char ch in input)
                    {
                        if (!char.IsDigit(ch))
                        {
                            e.Cancel = true;
                            break;
                        }
                    }
                }
            }
        }

        private void dgvAlertItems_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        /// <summary>
        /// Suppresses grid data errors, so a bad value neither raises an exception nor cancels the
        /// operation.
        /// </summary>
        private void dgvAlertItems_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            e.Cancel = false;
        }
    }
}
