/*
 * Each method here passes the current branch id (General.BRANCHID) and its own arguments to one
 * stored procedure through DB. It then either binds the first result table to a combo box, web
 * DropDownList or grid, or hands the data back to the caller. Most methods catch every exception
 * and leave the control as it was, or return an empty DataSet, 0 or "" instead. The binding
 * methods only touch the control when the call returned at least one table. generateproductcode
 * works out the next product code from the code the procedure returns, and two product combo
 * loaders send branch 1 whenever the branch id is 0.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Management;
using ZenbeVia;
using Newtonsoft.Json;

namespace IxdeNex.Masters
{
    public partial class Products
    {
        /// <summary>
        /// Runs the branch reset procedure and returns its scalar result as an int. Any exception,
        /// such as a DBNull or non-numeric result, is caught and gives 0, so a scalar of 0 and a
        /// failure look the same to the caller.
        /// </summary>
        public int ResetProductsForSync()
        {
            try
            {
                // Parameters are passed as rows of a two-column array, with the parameter name
                // first and its value second; every method in this class builds them the same way.
                object[,] parms ={
                                     {"BRANCHID",ZenbeVia.General.BRANCHID}
                                   };

                int newid = Convert.ToInt32(DB.ExecuteScalar_SP("spla_Products_Reset", parms));

                return newid;
            }
            catch (Exception ErrorMsg)
            {
                return 0;
            }
        }
        /// <summary>
        /// Web overload: SupplyMethodName serves as both the shown text and the value. This differs
        /// from the ComboBox overload below, which shows a different column.
        /// </summary>
        public void LoadSupplyMethodToDropdown(ref DropDownList cbsupplymethod)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_suppliermethod_Select", parms);
                if (dspaytype.Tables.Count > 0)
               {

                    cbsupplymethod.DataSource = dspaytype.Tables[0];
                    cbsupplymethod.DataTextField = "SupplyMethodName";
                    cbsupplymethod.DataValueField = "SupplyMethodName";
                    // A web DropDownList shows nothing from DataSource until DataBind is called,
                    // so this call must come after the field names are set.
                    cbsupplymethod.DataBind();
                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }
        /// <summary>
        /// ComboBox overload of the same query. It shows SupplyMethodTypeName but keeps
        /// SupplyMethodName as the value, so SelectedValue holds the method name and not the shown
        /// type name.
        /// </summary>
        public void LoadSupplyMethodToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbsupplymethod)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_suppliermethod_Select", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbsupplymethod.DataSource = dspaytype.Tables[0];
                    cbsupplymethod.DisplayMember = "SupplyMethodTypeName";
                    cbsupplymethod.ValueMember = "SupplyMethodName";

                    
                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }

        /// <summary>
        /// Uses the same procedure as LoadWarrantyToCombo. Only the Purpose parameter differs
        /// ("All" here, "Warranty" there), and both bind the Colour and tid_Colour columns.
        /// </summary>
        public void LoadColoursToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbColour)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID},
                                 {"Purpose","All"}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Colour_SelectSearch", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbColour.DataSource = dspaytype.Tables[0];
                    cbColour.DisplayMember = "Colour";
                    cbColour.ValueMember = "tid_Colour";
                }
            }
            catch (Exception ErrorMsg)
            {

            }

        }
        public void LoadLocationsToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbLocations)
        {
            DataSet dspaytype = new DataSet();

            // The Sender value "LocationCombo" is passed to the procedure along with the branch,
            // which lets it tell this caller apart from others.
            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID},
                                 {"Sender","LocationCombo"}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Locations_Select", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbLocations.DataSource = dspaytype.Tables[0];
                    cbLocations.DisplayMember = "Location";
                    cbLocations.ValueMember = "tid_location"; 
                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }
        /// <summary>
        /// Same procedure and same column mapping as LoadColoursToCombo, but with Purpose
        /// "Warranty". The control parameter is named cbColour even though it receives the warranty
        /// rows.
        /// </summary>
        public void LoadWarrantyToCombo(ref ZenbeVia.Windows.Forms.ComboBox cbColour)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID},
                                 {"Purpose","Warranty"}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Colour_SelectSearch", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbColour.DataSource = dspaytype.Tables[0];
                    cbColour.DisplayMember = "Colour";
                    cbColour.ValueMember = "tid_Colour";
                }
            }
            catch (Exception ErrorMsg)
            {

            }

        }

        /// <summary>
        /// Builds the next product code from the first cell returned by the procedure. It keeps the
        /// leading non-digit prefix, adds one to the digits and pads the result to the old digit
        /// width. For example, "PRD0099" gives letters "PRD" and numbers "0099", so 99 + 1 = 100,
        /// formatted as "0000", which returns "PRD0100". The DB call has no try block, so its
        /// exceptions reach the caller.
        /// </summary>
        public string generateproductcode()
        {

            DataSet ds = new DataSet();

            object[,] parms;
string newProductCode="";
            parms = new object[,]
                                        {
                                           {"BRANCHID",ZenbeVia.General.BRANCHID}
                                        };
            ds = DB.ExecuteQuery_SP("spla_ProductCode_DropDown", parms);
            // When the procedure returns no rows, newProductCode stays "" and an empty string is
            // returned.
            if (ds.Tables[0].Rows.Count > 0)
            {
                string maxProductCode = ds.Tables[0].Rows[0][0].ToString();

                // Match returns only the first run of non-digits. For "A12B3", letters is "A"
                // while numbers below becomes "123", which yields "A124".
                string letters = System.Text.RegularExpressions.Regex.Match(maxProductCode, @"\D+").Value;
                // Removes every character except digits and periods from the whole code, wherever
                // they appear.
                string numbers = System.Text.RegularExpressions.Regex.Replace(maxProductCode, "[^.0-9]", "");

                // A code with no digits, such as "PRD", becomes "PRD1": numbers is set to "0",
                // nextNumber is 1 and the pad width is 1.
                if (numbers == "")
                {
                    numbers = "0";
                }
                // If the parse below throws, for example on digits beyond the range of long,
                // nextNumber keeps this starting value of 1.
                long nextNumber = 1;
                try
                {
                    nextNumber = long.Parse(numbers) + 1;
                }
                catch (Exception) { }


                // The format string repeats '0' once per original digit, so padding keeps the old
                // width. A longer number still widens the code: "999" becomes "1000".
                newProductCode = letters + nextNumber.ToString(new string('0', numbers.Length));
            }
            return newProductCode;

        }

        /// <summary>
        /// Reads the highest auto barcode for the product table through Convert.ToInt32 and widens
        /// it to long. Any exception from the call or the conversion returns 0.
        /// </summary>
        public long refreshautobarcode()
        {
            
            try
            {
                long  newid = Convert.ToInt32(DB.ExecuteScalar_SP("spla_getMaxAutobarcode"));

                return newid;
            }
            catch (Exception ErrorMsg)
            {
                return 0;
            }

        }

        public void LoadProductsToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProducts)
        {
            DataSet dspaytype = new DataSet();
            // Starts from the current branch, but a branch id of 0 is replaced by 1 before the
            // query runs.
            long currentbranchid = 1;
            currentbranchid = General.BRANCHID;
            if (General.BRANCHID == 0)
                currentbranchid = 1;
            // Disabled is passed as false alongside the branch id.
            object[,] parms ={
                                 {"BRANCHID",currentbranchid},
                                 {"Disabled",false}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Products_SelectForCombo", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbProducts.DataSource = dspaytype.Tables[0];
                    cbProducts.DisplayMember = "ProductName";
                    cbProducts.ValueMember = "tid_Product";


                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }

        /// <summary>
        /// The display and value columns are reversed from LoadProductsToDropdown: the code is
        /// shown and ProductName is the value, so SelectedValue holds a name and not an id.
        /// </summary>
        public void LoadProductCodesToDropdown(ref ZenbeVia.Windows.Forms.ComboBox cbProducts)
        {
            DataSet dspaytype = new DataSet();
            long currentbranchid = 1;
            currentbranchid = General.BRANCHID;
            if (General.BRANCHID == 0)
                currentbranchid = 1;
         
            object[,] parms ={
                                 {"BRANCHID",currentbranchid}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_ProductCodes_SelectForCombo", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbProducts.DataSource = dspaytype.Tables[0];
                    cbProducts.DisplayMember = "ProductCode";
                    cbProducts.ValueMember = "ProductName";


                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }

        /// <summary>
        /// Web overload: it calls spla_Products_Select with General.BRANCHID as it stands, without
        /// the 0-to-1 substitution the ComboBox version makes.
        /// </summary>
        public void LoadProductsToDropdown(ref DropDownList cbProducts)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID}
                               };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Products_Select", parms);
                if (dspaytype.Tables.Count > 0)
                {

                    cbProducts.DataSource = dspaytype.Tables[0];
                    cbProducts.DataTextField = "ProductName";
                    cbProducts.DataValueField = "tid_Product";
                    cbProducts.DataBind();
                }
            }
            catch (Exception ErrorMsg)
            {

            }
        }
        /// <summary>
        /// Passes the configured decimalPoints setting as decimalround. On failure the new,
        /// table-less DataSet is returned, so callers should check Tables.Count before reading it.
        /// </summary>
        public DataSet LoadProductsForList()
        {
            DataSet ds = new DataSet();
            object[,] parms = {
                                    {"BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"decimalround",ZenbeVia.Settings.MainSettings.decimalPoints}
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("spla_Products_SelectMainListing", parms);
            }
            catch (Exception ex)
            {

            }

            return ds;

        }
        /// <summary>
        /// Same listing as LoadProductsForList, limited by the extra WarehouseID parameter and
        /// served by a separate procedure.
        /// </summary>
        public DataSet SelectProductsForListForItemSearch(int WarehouseID)
        {
            DataSet ds = new DataSet();
            object[,] parms = {
                                    {"BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"decimalround",ZenbeVia.Settings.MainSettings.decimalPoints},
                                    {"WarehouseID",WarehouseID},
                              };
            try
            {
                ds = DB.ExecuteQuery_SP("spla_Products_SelectMainListingForItemSearch", parms);
            }
            catch (Exception ex)
            {

            }

            return ds;

        }
        /// <summary>
        /// The two flags are sent to the procedure as isRawMaterial and isFinishedGood. Only the
        /// first result table is returned.
        /// </summary>
        public DataTable LoadProductComboForManufacture(bool isRawMaterial, bool isFinishedGood)
        {
            DataSet dspaytype = new DataSet();

            object[,] parms =
            {
                {"BRANCHID",ZenbeVia.General.BRANCHID},
                {"isRawMaterial",isRawMaterial },
                {"isFinishedGood",isFinishedGood }
            };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Products_SelectForManufacture", parms);
            }
            catch (Exception ErrorMsg)
            {
               
            }

            return dspaytype.Tables[0];
        }
        /// <summary>
        /// Returns the first table of all products for the current branch.
        /// </summary>
        public DataTable LoadAllProductToComboForManufacture()
        {
            DataSet dspaytype = new DataSet();

            object[,] parms =
            {
                {"BRANCHID",ZenbeVia.General.BRANCHID}
            };
            try
            {
                dspaytype = DB.ExecuteQuery_SP("spla_Products_SelectAll", parms);
            }
            catch (Exception ErrorMsg)
            {

            }

            return dspaytype.Tables[0];
        }

        /// <summary>
        /// Looks up a single product by ProductID and returns the whole DataSet the procedure
        /// produces.
        /// </summary>
        public DataSet LoadProductDetailsForBarcodePrint(long ProductID)
        {
            DataSet ds = new DataSet();

            object[,] parms =
            {
                {"BRANCHID",ZenbeVia.General.BRANCHID},
                {"ProductID",ProductID}
            };
            try
            {
                ds = DB.ExecuteQuery_SP("spla_Products_SelectForListing", parms);
            }
            catch (Exception ErrorMsg)
            {

            }

            return ds;
        }

        /// <summary>
        /// Binds the product's batches to the grid, then hides key and foreign-key columns and sets
        /// widths and headers. Every column named here must exist in the procedure's result; if one
        /// is missing, the exception is caught and the column settings after it are not applied.
        /// </summary>
        public void GridviewBind_ProductBatches(ref ZenbeVia.Windows.Forms.DataGridView dgv,long ProductID)
        {
            DataSet ds = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID},
                                 {"ProductID",ProductID}
                               };
            try
            {
                ds = DB.ExecuteQuery_SP("spla_ProductBatches_SelectbyID", parms);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];


                    dgv.Columns["tid_ProductBatch"].Visible = false;
                    dgv.Columns["product_tid_product"].Visible = false;
                    dgv.Columns["supplier_tid_supplier"].Visible = false;
                    dgv.Columns["ReceivedGrnID"].Visible = false;
                    dgv.Columns["fk_Branch_tid_Branch"].Visible = false;
                    dgv.Columns["isOpenningBalance"].Visible = false;
                    dgv.Columns["storagelocation_tid_storagelocation"].Visible = false;
                    dgv.Columns["DecimalPoints"].Visible = false;
                    dgv.Columns["isOpenningBalance"].Visible = false;
                   

                    dgv.Columns["BatchName"].Width = 60;
                    dgv.Columns["PurchaseDate"].Width = 70;
                    dgv.Columns["ExpiryDate"].Width = 60;
                    dgv.Columns["upSaleRate"].Width = 70;
                    dgv.Columns["UPCostRate"].Width = 70;
                    dgv.Columns["qty"].Width = 75;
                  
                   
                    dgv.Columns["MannualBarCode"].Width = 75;
                    // MannualBarCode and AutoBarCode get different headers ("Bar Code" and
                    // "Barcode"), so both columns stay visible with separate labels.
                    dgv.Columns["MannualBarCode"].HeaderText = "Bar Code";

                    dgv.Columns["AutoBarCode"].Width = 75;
                    dgv.Columns["AutoBarCode"].HeaderText = "Barcode";
                    dgv.Columns["PurchaseRate"].Visible = false;
                   
                    dgv.Columns["PaginationNumber"].Width = 75;

                }
            }
            catch (Exception ErrorMsg)
            {

            }

        }

        /// <summary>
        /// Binds the batches that match a barcode. The settings use the column name AutoBarcode,
        /// spelled differently from AutoBarCode in the batch grid above, so they have to match this
        /// procedure's own result columns. This grid also shows ProductBatchID at a width of 90.
        /// </summary>
        public void GridviewBind_ProductBarcode(ref ZenbeVia.Windows.Forms.DataGridView dgv,string Barcode)
        {
            DataSet ds = new DataSet();

            object[,] parms ={
                                 {"BRANCHID",ZenbeVia.General.BRANCHID},
                                 {"Barcode",Barcode}
                               };
            try
            {
                ds = DB.ExecuteQuery_SP("spla_products_SelectProductBatchForSalesByBarcode", parms);
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];


                    dgv.Columns["tid_ProductBatch"].Visible = false;
                    dgv.Columns["product_tid_product"].Visible = false;
                    dgv.Columns["supplier_tid_supplier"].Visible = false;
                    dgv.Columns["ReceivedGrnID"].Visible = false;
                    dgv.Columns["fk_Branch_tid_Branch"].Visible = false;
                    dgv.Columns["isOpenningBalance"].Visible = false;
                    dgv.Columns["fk_BusinessType_tid_BusinessType"].Visible = false;

                    dgv.Columns["ProductBatchID"].Width = 90;
                    dgv.Columns["BatchName"].Width = 60;
                    dgv.Columns["PurchaseDate"].Width = 70;
                    dgv.Columns["ExpiryDate"].Width = 60;
                    dgv.Columns["upSaleRate"].Width = 70;
                    dgv.Columns["UPCostRate"].Width = 70;
                    dgv.Columns["qty"].Width = 75;
                    dgv.Columns["MannualBarCode"].Width = 75;

                    dgv.Columns["MannualBarCode"].HeaderText = "Bar Code";

                    dgv.Columns["AutoBarcode"].Width = 75;
                    dgv.Columns["AutoBarcode"].HeaderText = "Auto Barcode";

                    dgv.Columns["PaginationNumber"].Width = 75;

                }
            }
            catch (Exception ErrorMsg)
            {

            }

        }

        /// <summary>
        /// Ids are passed as strings, and the branch comes from the caller instead of
        /// General.BRANCHID. It returns the first cell of the first row as text. No table, no row
        /// or any other exception returns "".
        /// </summary>
        public string GetBranchProductStock(string ProductID, string ProductBatchID, string Branchid)
        {
            DataSet ds = new DataSet();
           
            try
            {
                ds = new DataSet();
                object[,] parms ={
                                 {"ProductID",ProductID},
                                 {"ProductBatch",ProductBatchID},
                                 {"Branchid",Branchid}
                               };
                ds = DB.ExecuteQuery_SP("spla_BranchStatus_ProdBatch_SelectStock", parms);

                return ds.Tables[0].Rows[0][0].ToString();
            }
            catch (Exception ErrorMsg)
            {

            }
            return "";
        }

        /// <summary>
        /// Takes its barcode from this object's MannualBarcode member rather than from an argument,
        /// so that member must be set before the call. There is no try block, so DB exceptions
        /// reach the caller.
        /// </summary>
        public DataSet LoadProductsUseringAutobarcode()
        {
            DataSet ds = new DataSet();
            object[,] parms = {
                                    {"BRANCHID",ZenbeVia.General.BRANCHID},
                                    { "MannualBarCode",MannualBarcode}
                              };
            ds = DB.ExecuteQuery_SP("spla_Products_SelectOneProductByAutoBarcodeOrMannualBarcode", parms);
            return ds;
        }
        /// <summary>
        /// Looks up products by code for the current branch. It has no try block, so DB exceptions
        /// reach the caller.
        /// </summary>
        public DataSet LoadProductsUsingProductCode(string ProductCode)
        {
            DataSet ds = new DataSet();
            object[,] parms = {
                                    {"BRANCHID",ZenbeVia.General.BRANCHID},
                                    {"ProductCode",ProductCode}
                              };
            ds = DB.ExecuteQuery_SP("spla_ProductCode_Select", parms);
            return ds;
        }
       
    }
}
