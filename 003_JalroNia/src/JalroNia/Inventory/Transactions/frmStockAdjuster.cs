/*
 * Lets a user count the stock in one warehouse and post the gaps against the system figures as
 * inventory vouchers. Show loads the warehouse's products into the grid with a physical count of
 * zero. Editing PhysicalQty recomputes Difference as physical minus system stock. Save splits the
 * rows into an excess table and a shortage table, then for each table that has rows it sets the
 * shared StockType field and calls Save, which writes one master record and then its detail rows.
 * Each pass commits or rolls back through DB, and the voucher counters read at Load advance only
 * after a commit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	/// <summary>
	/// Form whose grid columns, selected warehouse and transaction date feed both the display and
	/// the voucher built on save.
	/// </summary>
	public class frmStockAdjuster : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Either "Excess" or "Shortage", set by btnSave_Click just before each Save call.
        /// SaveInvTranMaster and SaveInvTransDetails branch on it to pick the table, the voucher
        /// type and the warehouse direction, so it must be set first.
        /// </summary>
        string StockType = "";
        /// <summary>
        /// Rows whose Difference is above zero, copied from the grid by btnSave_Click and read by
        /// SaveInvTransDetails; its columns persist across saves.
        /// </summary>
        private DataTable dtExcess = new DataTable();
        /// <summary>
        /// Rows whose Difference is below zero, holding the quantity as a positive number; it is
        /// filled and read the same way as dtExcess.
        /// </summary>
        private DataTable dtShotrage = new DataTable();

        /// <summary>
        /// Overwritten on every master save with IncomeLedgerID from the first table of
        /// SP_LoadStockIncomeExpenseLedger, and used as the source warehouse for excess entries.
        /// </summary>
        private int ExcessGodownID = 1;
        /// <summary>
        /// Overwritten on every master save with ExpenseLedgerID from the second table of that
        /// procedure, and used as the destination warehouse for shortage entries.
        /// </summary>
        private int ShortageGodownID = 1;
        /// <summary>
        /// These are loaded once in Load and advanced after each committed save made on
        /// this form.
        /// </summary>
        private long ExcessVrNo = 1;
        /// <summary>
        /// Counter for shortage vouchers, kept the same way as ExcessVrNo.
        /// </summary>
        private long ShortageVrNo = 1;
        #region WindowsFormsControls


		/// <summary>
		/// Fills the grid with the selected warehouse's products, one grid row per row of the first
		/// result table.
		/// </summary>
		private void btnShow_Click(object sender, EventArgs e)
		{
            #region Conditions

            // The grid is cleared even when the warehouse check below fails, so a failed Show
            // leaves an empty grid.
            this.dgvStockAdjuster.Rows.Clear();
            if (this.cbWareHouse.SelectedIndex < 0)
            {
                General.ShowMessageBox("Select the godown name", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            #endregion
            IxdeNex.Masters.Products objel = new IxdeNex.Masters.Products();
            DataSet dtSet = new DataSet();
            // SelectedValue is read through its string form; this relies on the combo holding an
            // integer warehouse key.
            dtSet = objel.LoadProductsByWarehouse(Convert.ToInt32(this.cbWareHouse.SelectedValue.ToString()));
            if (dtSet.Tables[0].Rows.Count > 0)
            {
                dgvStockAdjuster.Rows.Add(dtSet.Tables[0].Rows.Count + 1);
               
                    for (int i=0; i < dtSet.Tables[0].Rows.Count; i++)
                    {
                        // A failure on any cell abandons the rest of that row, leaving it partly
                        // filled, and the loop moves on to the next product.
                        try
                        {
                            this.dgvStockAdjuster.Rows[i].Cells["PCode"].Value = dtSet.Tables[0].Rows[i]["Barcode"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["Product"].Value = dtSet.Tables[0].Rows[i]["ProductName"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["UnitID"].Value = dtSet.Tables[0].Rows[i]["UnitID"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["Unit"].Value = dtSet.Tables[0].Rows[i]["UnitName"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["ProductID"].Value = dtSet.Tables[0].Rows[i]["ProductID"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["MRP"].Value = dtSet.Tables[0].Rows[i]["MRP"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["BrandID"].Value = dtSet.Tables[0].Rows[i]["BrandID"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["Brand"].Value = dtSet.Tables[0].Rows[i]["BrandName"].ToString();
                            this.dgvStockAdjuster.Rows[i].Cells["ProductBatchID"].Value = dtSet.Tables[0].Rows[i]["ProductBatchID"].ToString();

                            // Counts start at zero, so before any entry a product with a system
                            // stock of 10 shows Difference -10, which Save would post as a
                            // shortage of 10.
                            this.dgvStockAdjuster.Rows[i].Cells["PhysicalQty"].Value = 0;
                            this.dgvStockAdjuster.Rows[i].Cells["SystemStock"].Value = dtSet.Tables[0].Rows[i]["PurchaseQty"].ToString();
                            try
                            {
                                // Worked example: a PurchaseQty of "10" gives Difference "-10". A
                                // value that does not parse leaves Difference empty, and the row
                                // then counts as zero when saving.
                                this.dgvStockAdjuster.Rows[i].Cells["Difference"].Value = (0 - Convert.ToDouble(dtSet.Tables[0].Rows[i]["PurchaseQty"].ToString())).ToString();
                            }
                            catch (Exception)
                            {
                            }
                            this.dgvStockAdjuster.Rows[i].Cells["SalesPrice"].Value = dtSet.Tables[0].Rows[i]["Rate"].ToString();
                        this.dgvStockAdjuster.Rows[i].Cells["Cost"].Value = dtSet.Tables[0].Rows[i]["CostPerItem"].ToString();
                    }
                        catch (Exception)
                        {

                        }
                    }  

            }         
        }

        #endregion


        /// <summary>
        /// Builds the controls only; the warehouse list and voucher numbers are loaded in the Load
        /// handler.
        /// </summary>
        public frmStockAdjuster()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the warehouse combo and reads the latest number for each of the two voucher types
		/// into the form's counters.
		/// </summary>
		private void frmStockAdjuster_Load(object sender, EventArgs e)
		{
            this.cbWareHouse.RefreshWarehouse(true);
            string _VoucherPrefix = "";
            long _VoucherNumber = 1;
            // Both lookups share the ref variables, so the prefix from the first call is passed
            // into the second one and only the numbers are kept.
            ZenbeVia.General.getLastVoucherNumber("", "Excess Stock", "", false, ref _VoucherPrefix, ref _VoucherNumber );
            ExcessVrNo = _VoucherNumber;
            ZenbeVia.General.getLastVoucherNumber("", "Shortage Stock", "", false, ref _VoucherPrefix, ref _VoucherNumber);
            ShortageVrNo = _VoucherNumber;
        }

        /// <summary>
        /// Keeps Difference in step with a count the user enters, working on CurrentRow rather than
        /// on e.RowIndex.
        /// </summary>
        private void dgvStockAdjuster_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
                if (dgvStockAdjuster.Columns[e.ColumnIndex].Name == "PhysicalQty")
                {
                    // Worked example: PhysicalQty 12 against SystemStock 10 gives "2", an excess.
                    // PhysicalQty 7 against 10 gives "-3", a shortage. An empty PhysicalQty
                    // converts to 0.
                    dgvStockAdjuster.CurrentRow.Cells["Difference"].Value = (Convert.ToDouble(dgvStockAdjuster.CurrentRow.Cells["PhysicalQty"].Value) - Convert.ToDouble(dgvStockAdjuster.CurrentRow.Cells["SystemStock"].Value)).ToString();
                    
                }
        }

        /// <summary>
        /// Sorts the grid into the two tables and saves each non-empty one as its own voucher,
        /// excess first and then shortage.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            dtShotrage.Clear();
            dtExcess.Clear();
            // The first save adds the columns. On later saves the first Add throws because the
            // column already exists, and the catch keeps the columns made earlier.
            try
            {
                
                dtExcess.Columns.Add("PCode");
                dtExcess.Columns.Add("Product");
                dtExcess.Columns.Add("UnitID");
                dtExcess.Columns.Add("Unit");
                dtExcess.Columns.Add("ProductID");
                dtExcess.Columns.Add("MRP");
                dtExcess.Columns.Add("BrandID");
                dtExcess.Columns.Add("Brand");
                dtExcess.Columns.Add("ProductBatchID");
                dtExcess.Columns.Add("PhysicalQty");
                dtExcess.Columns.Add("SystemStock");
                dtExcess.Columns.Add("Difference");
                dtExcess.Columns.Add("SalesPrice");
                dtExcess.Columns.Add("Cost");

                dtShotrage.Columns.Add("PCode");
                dtShotrage.Columns.Add("Product");
                dtShotrage.Columns.Add("UnitID");
                dtShotrage.Columns.Add("Unit");
                dtShotrage.Columns.Add("ProductID");
                dtShotrage.Columns.Add("MRP");
                dtShotrage.Columns.Add("BrandID");
                dtShotrage.Columns.Add("Brand");
                dtShotrage.Columns.Add("ProductBatchID");
                dtShotrage.Columns.Add("PhysicalQty");
                dtShotrage.Columns.Add("SystemStock");
                dtShotrage.Columns.Add("Difference");
                dtShotrage.Columns.Add("SalesPrice");
                dtShotrage.Columns.Add("Cost");
            }
            catch (Exception)
            {

                
            }


            
            // i and j are the next row indexes in dtExcess and dtShotrage, which Clear has reset
            // to empty.
            int i = 0;
            int j = 0;
            for (int k = 0; k < dgvStockAdjuster.Rows.Count; k++)
            {
                if (Convert.ToDouble(dgvStockAdjuster.Rows[k].Cells["Difference"].Value) > 0)
                {
                    // A row is added with only its first field set, and every field is then
                    // overwritten by name from the grid row.
                    dtExcess.Rows.Add(new object[] { 1 });
                    dtExcess.Rows[i]["PCode"] = dgvStockAdjuster.Rows[k].Cells["PCode"].Value;
                    dtExcess.Rows[i]["Product"] = dgvStockAdjuster.Rows[k].Cells["Product"].Value;
                    dtExcess.Rows[i]["UnitID"] = dgvStockAdjuster.Rows[k].Cells["UnitID"].Value;
                    dtExcess.Rows[i]["Unit"] = dgvStockAdjuster.Rows[k].Cells["Unit"].Value;
                    dtExcess.Rows[i]["ProductID"] = dgvStockAdjuster.Rows[k].Cells["ProductID"].Value;
                    dtExcess.Rows[i]["MRP"] = dgvStockAdjuster.Rows[k].Cells["MRP"].Value;
                    dtExcess.Rows[i]["BrandID"] = dgvStockAdjuster.Rows[k].Cells["BrandID"].Value;
                    dtExcess.Rows[i]["Brand"] = dgvStockAdjuster.Rows[k].Cells["Brand"].Value;
                    dtExcess.Rows[i]["ProductBatchID"] = dgvStockAdjuster.Rows[k].Cells["ProductBatchID"].Value;
                    dtExcess.Rows[i]["PhysicalQty"] = dgvStockAdjuster.Rows[k].Cells["PhysicalQty"].Value;
                    dtExcess.Rows[i]["SystemStock"] = dgvStockAdjuster.Rows[k].Cells["SystemStock"].Value;
                    dtExcess.Rows[i]["Difference"] = dgvStockAdjuster.Rows[k].Cells["Difference"].Value;
                    dtExcess.Rows[i]["SalesPrice"] = dgvStockAdjuster.Rows[k].Cells["SalesPrice"].Value;
                    dtExcess.Rows[i]["Cost"] = dgvStockAdjuster.Rows[k].Cells["Cost"].Value;
                    i++;
                }
                else if (Convert.ToDouble(dgvStockAdjuster.Rows[k].Cells["Difference"].Value) != 0)
                {
                    dtShotrage.Rows.Add(new object[] { 1 });
                    dtShotrage.Rows[j]["PCode"] = dgvStockAdjuster.Rows[k].Cells["PCode"].Value;
                    dtShotrage.Rows[j]["Product"] = dgvStockAdjuster.Rows[k].Cells["Product"].Value;
                    dtShotrage.Rows[j]["UnitID"] = dgvStockAdjuster.Rows[k].Cells["UnitID"].Value;
                    dtShotrage.Rows[j]["Unit"] = dgvStockAdjuster.Rows[k].Cells["Unit"].Value;
                    dtShotrage.Rows[j]["ProductID"] = dgvStockAdjuster.Rows[k].Cells["ProductID"].Value;
                    dtShotrage.Rows[j]["MRP"] = dgvStockAdjuster.Rows[k].Cells["MRP"].Value;
                    dtShotrage.Rows[j]["BrandID"] = dgvStockAdjuster.Rows[k].Cells["BrandID"].Value;
                    dtShotrage.Rows[j]["Brand"] = dgvStockAdjuster.Rows[k].Cells["Brand"].Value;
                    dtShotrage.Rows[j]["ProductBatchID"] = dgvStockAdjuster.Rows[k].Cells["ProductBatchID"].Value;
                    dtShotrage.Rows[j]["PhysicalQty"] = dgvStockAdjuster.Rows[k].Cells["PhysicalQty"].Value;
                    dtShotrage.Rows[j]["SystemStock"] = dgvStockAdjuster.Rows[k].Cells["SystemStock"].Value;
                    // Sign flipped so the shortage table stores a positive quantity: a Difference
                    // of -3 becomes "3".
                    dtShotrage.Rows[j]["Difference"] = (Convert.ToDouble(dgvStockAdjuster.Rows[k].Cells["Difference"].Value) * -1).ToString();
                    dtShotrage.Rows[j]["SalesPrice"] = dgvStockAdjuster.Rows[k].Cells["SalesPrice"].Value;
                    dtShotrage.Rows[j]["Cost"] = dgvStockAdjuster.Rows[k].Cells["Cost"].Value;
                    j++;
                }
            }
            // Both tables are filled before any save, so clearing the grid after the excess commit
            // does not affect the shortage pass.
            if (dtExcess.Rows.Count > 0)
            {
                StockType = "Excess";
                long excessstatus = Save();
                if (excessstatus > 0)
                {
                    // A commit advances ExcessVrNo so that the next excess voucher on this form
                    // gets the following number.
                    DB.CommitTrans();
                    ExcessVrNo++;
                    this.dgvStockAdjuster.Rows.Clear();
                }
                else
                {
                    // On failure the grid keeps its rows and the counter is not advanced.
                    DB.RollbackTrans();
                }
            }
            // Runs whether or not the excess pass succeeded, so one voucher type can be saved
            // while the other is rolled back.
            if (dtShotrage.Rows.Count > 0)
            {
                StockType = "Shortage";
                long ShortageStatus = Save();
                if (ShortageStatus > 0)
                {
                    DB.CommitTrans();
                    ShortageVrNo++;
                    this.dgvStockAdjuster.Rows.Clear();
                }
                else
                {
                    DB.RollbackTrans();
                }
             }
            
        }

        /// <summary>
        /// Returns the new master ID only when the master and its details both report a positive
        /// result, and -1 otherwise. The caller turns that into a commit or a rollback.
        /// </summary>
        private long Save()
        {
            long status = -1;

            long MasterID = SaveInvTranMaster();
            if (MasterID > 0)
            {
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    status = MasterID;
                }
            }
            return status;
        }

        /// <summary>
        /// Builds the voucher header from StockType, the selected warehouse and the transaction
        /// date. It returns the ID from SaveMaster, or 0 if any step throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long status = 0;
            InventoryTransactionMaster objResult = new InventoryTransactionMaster();
            try
            {
                DataSet dtSetTmp = new DataSet();
                object[,] nQuery = { { "@BranchID", General.BRANCHID } };
                dtSetTmp = ZenbeVia.DB.ExecuteQuery_SP("SP_LoadStockIncomeExpenseLedger", nQuery);

                // Both ledger lookups index row 0 directly, so an empty result table throws here
                // and the method returns 0.
                ExcessGodownID = Convert.ToInt32(dtSetTmp.Tables[0].Rows[0]["IncomeLedgerID"].ToString());
                ShortageGodownID = Convert.ToInt32(dtSetTmp.Tables[1].Rows[0]["ExpenseLedgerID"].ToString());

                objResult.InvTransactionMasterID = 0;
                objResult.TransactionDate = dtpTransDate.Value;
                objResult.ActiveStatus = true;
                objResult.Address1 = objResult.Address2 = objResult.Address3 = objResult.Address4 = "";
                objResult.AdjustmentAmount = 0;
                objResult.AdjustMentType = "Pvt Adjustment";
                objResult.Amount = objResult.BillDiscount = objResult.CashReceived = objResult.CashReturned = 0;
                objResult.PartyName = "";
                objResult.DeliveryDate = dtpTransDate.Value.Date;
                objResult.DeliveryManID = 0;
                objResult.DeliveryNoteNumber = "";
                objResult.DespatchDocumentNumber = "";
                objResult.DriverID = objResult.DeliveryManID;
                objResult.DueDays = 0;
                objResult.EmployeeID = 1;
                objResult.EmployeeIncentive = 0;
                objResult.GatePassNo = "";
                objResult.OrderNumber = objResult.LedgerID = objResult.InventoryLedgerID = 0;
                objResult.PurchaseInvoiceNumber = "";
                objResult.QuotationNumber = 0;
                objResult.ReferalAgentID = 0;
                objResult.Remarks = "Shortage";
                objResult.RoundAmount = 0;
                objResult.SalesManID = objResult.EmployeeID;
                objResult.EmployeeIncentive = 0;
                objResult.DueDate = dtpTransDate.Value;
                objResult.OrderDate = dtpTransDate.Value;
                objResult.PurchaseInvoiceDate = dtpTransDate.Value;
                objResult.QuotationDate = dtpTransDate.Value;
                objResult.DespatchDate = dtpTransDate.Value;
                // An excess moves stock from the income ledger's ID into the chosen warehouse; a
                // shortage moves it from the chosen warehouse to the expense ledger's ID.
                if(StockType == "Excess")
                {
                    objResult.FromWarehouseID = ExcessGodownID;
                    // The "0" prefix turns a null SelectedValue into 0, while a value of 5 becomes
                    // "05" and parses to 5.
                    objResult.ToWarehouseID = Convert.ToInt64("0" + this.cbWareHouse.SelectedValue);
                    // The voucher numbers come from the lookup in Load and are advanced after each
                    // committed save.
                    objResult.VoucherNumber = ExcessVrNo.ToString();
                    objResult.VoucherPrefix = "";
                    objResult.VoucherType = "Excess Stock";
                }
                else if (StockType == "Shortage")
                {
                    objResult.FromWarehouseID = Convert.ToInt64("0" + this.cbWareHouse.SelectedValue);
                    objResult.ToWarehouseID = ShortageGodownID;
                    objResult.VoucherNumber = ShortageVrNo.ToString();
                    objResult.VoucherPrefix = "";
                    objResult.VoucherType = "Shortage Stock";
                }
                objResult.DespatchDocumentNumber = "";
                objResult.VoucherForm = "";
                objResult.TotalGross = objResult.GrandTotal = objResult.TotalDiscount = objResult.TotalGross = objResult.VatAmount = 0;
                objResult.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // If StockType matched neither branch, the header is saved without any warehouse
                // or voucher fields set.
                status = objResult.SaveMaster();
            }
            catch (Exception)
            {
                status = 0;
            }
            return status;
        }

        


        /// <summary>
        /// Writes one detail record per row of the table StockType selects, reusing a single
        /// Details object for every row, and returns the result of the last SaveDetails call (0
        /// when the table has no rows).
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long status = 0;
            InventoryTransactionsDetails Details = new InventoryTransactionsDetails();
            Details.InvTransactionMasterID = MasterID;
            DataTable dt = new DataTable();
            if (StockType == "Excess")
            {
                dt = dtExcess;
                Details.VoucherType = "Excess Stock";
            }
            else if (StockType == "Shortage")
            {
                dt = dtShotrage;
                Details.VoucherType = "Shortage Stock";
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Stops at the first row with an empty Product, so any later rows in the table are
                // not saved.
                if (dt.Rows[i]["Product"].ToString() == "")
                {
                    break;
                }
                Details.ProductBatchID = Convert.ToInt64(dt.Rows[i]["ProductBatchID"].ToString());
                Details.ProductID = Convert.ToInt64(dt.Rows[i]["ProductID"].ToString());
                // Quantity is the Difference, which for shortage rows was already made positive in
                // btnSave_Click.
                Details.Quantity = General.Val(dt.Rows[i]["Difference"].ToString());
                Details.UnitPrice = 0;
                Details.UnitID = Convert.ToInt32(dt.Rows[i]["UnitID"].ToString());
                Details.DiscountPer1 = 0;
                Details.DiscountAmt1 = 0;
                Details.CostPerItem = General.Val(dt.Rows[i]["Cost"].ToString());
                Details.VatPercentage = 0;
                Details.TotalVatAmount = 0;
                Details.GrossValue = 0;
                Details.NetValue = 0;
                Details.NetAmount = 0;
                Details.ProductDescription = "";
                Details.InvStatus = "";
                Details.MarginPer = 0;
                Details.MarginAmt = 0;
                Details.StdSalesPrice = General.Val(dt.Rows[i]["SalesPrice"].ToString());
                Details.Specification = "";
                Details.TotalProfit = 0;
                Details.BarcodeQty = 0;
                // The warehouse recorded on the detail is the chosen warehouse for both types,
                // while From and To follow the same direction as the header.
                long WareHouse = 0;
                if (StockType == "Excess")
                {
                    Details.FromWarehouseID = ExcessGodownID;
                    Details.ToWarehouseID = Convert.ToInt32("0" + this.cbWareHouse.SelectedValue);
                    WareHouse = Convert.ToInt32("0" + this.cbWareHouse.SelectedValue);
                }
                else if (StockType == "Shortage")
                {
                    Details.FromWarehouseID = Convert.ToInt32("0" + this.cbWareHouse.SelectedValue);
                    Details.ToWarehouseID = ShortageGodownID;
                    WareHouse = Convert.ToInt32("0" + this.cbWareHouse.SelectedValue);
                }
                Details.WareHouseID = WareHouse;
                status = Details.SaveDetails();
            }
            return status;
        }

        #region Grid Events

        /// <summary>
        /// Deletes the clicked row when the click lands in the "X" link column; the ColumnIndex
        /// check keeps row-header clicks away from the Columns lookup.
        /// </summary>
        private void dgvStockAdjuster_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex > -1 && this.dgvStockAdjuster.Columns[e.ColumnIndex].Name == this.RemoveCol.Name)
			{
				this.dgvStockAdjuster.Rows.RemoveAt(e.RowIndex);
			}
		} 
		#endregion

		#region Button Events

		#region Window

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		#endregion

        /// <summary>
        /// Empties the grid only; dtExcess and dtShotrage are refilled on the next save anyway.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.dgvStockAdjuster.Rows.Clear();
        }

        /// <summary>
        /// Reruns Show with null arguments, which btnShow_Click never reads.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnShow_Click(null,null);
        } 
		#endregion

        #region " Code formed after windows form designer generated code "

        /// <summary>
        /// Disposes the designer's component container, if there is one, before the base form.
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

        #endregion

        #region WindowsDesignerGeneratedCode
        private System.ComponentModel.IContainer components;

        private ToolStripButton btnSettings;

        private ToolStripButton btnBarcode;

        private ToolStripButton btnRemoveLine;

        private ToolStripButton btnClose;

        private TextBox txtData;

        private ToolStripButton btnLoad;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnPrint;

        private ToolStripButton btnSave;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ZenbeVia.Windows.Forms.Panel pnlMasters;

        /// <summary>
        /// Its value is the date on the voucher header and its Date part is the delivery date.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;

        private ZenbeVia.Windows.Forms.Label lblDate;

        /// <summary>
        /// Warehouse picker; its SelectedValue is the key used for loading products and for the
        /// warehouse fields on save.
        /// </summary>
        private ZenleTo.WarehouseCombo cbWareHouse;

        private ZenbeVia.Windows.Forms.Label label5;

        private ToolStripButton btnClear;

        /// <summary>
        /// Grid whose column names are looked up by string in Show, in the value-changed handler
        /// and in Save, so renaming a column breaks those lookups.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvStockAdjuster;

        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;

        private ZenbeVia.Windows.Forms.ShowButton btnShow;

        private DataGridViewTextBoxColumn PCode;

        private DataGridViewTextBoxColumn BarCode;

        private DataGridViewTextBoxColumn ProductBatchID;

        private DataGridViewTextBoxColumn Product;

        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn PhysicalQty;

        private DataGridViewTextBoxColumn Unit;

        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SystemStock;

        private DataGridViewTextBoxColumn ProductID;

        private DataGridViewTextBoxColumn Difference;

        private DataGridViewTextBoxColumn Cost;

        private DataGridViewTextBoxColumn Brand;

        private DataGridViewTextBoxColumn BrandID;

        private DataGridViewTextBoxColumn MRP;

        private DataGridViewTextBoxColumn UnitID;

        private DataGridViewTextBoxColumn Rate;

        private DataGridViewTextBoxColumn Gross;

        private DataGridViewTextBoxColumn DiscPerc;

        private DataGridViewTextBoxColumn Discount;

        private DataGridViewTextBoxColumn NetValue;

        private DataGridViewTextBoxColumn VatPerc;

        private DataGridViewTextBoxColumn VatAmount;

        private DataGridViewTextBoxColumn Total;

        private DataGridViewTextBoxColumn Margin;

        private DataGridViewTextBoxColumn SalesPrice;

        private DataGridViewTextBoxColumn Size;

        private DataGridViewTextBoxColumn StickerQty;

        private DataGridViewTextBoxColumn Profit;

        private DataGridViewTextBoxColumn BatchCreated;

        private DataGridViewTextBoxColumn BarcodePrinted;

        private DataGridViewTextBoxColumn FromWhouseStock;

        private DataGridViewTextBoxColumn ToWhouseStock;

        /// <summary>
        /// Link column that shows "X" on every row; clicking it removes that row through
        /// dgvStockAdjuster_CellContentClick.
        /// </summary>
        private DataGridViewLinkColumn RemoveCol;

		/// <summary>
		/// Creates the controls and hooks up the Close, Refresh, Save, Clear, Show, grid and Load
		/// handlers. Columns such as Rate, Gross, VatAmount and Total are added to the grid but
		/// hidden.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStockAdjuster));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			this.btnSettings = new ToolStripButton();
			this.btnBarcode = new ToolStripButton();
			this.btnRemoveLine = new ToolStripButton();
			this.btnClose = new ToolStripButton();
			this.txtData = new TextBox();
			this.btnLoad = new ToolStripButton();
			this.btnRefresh = new ToolStripButton();
			this.btnPrint = new ToolStripButton();
			this.btnSave = new ToolStripButton();
			this.btnEdit = new ToolStripButton();
			this.btnDelete = new ToolStripButton();
			this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
			this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
			this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblDate = new ZenbeVia.Windows.Forms.Label();
			this.cbWareHouse = new ZenleTo.WarehouseCombo();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.btnClear = new ToolStripButton();
			this.dgvStockAdjuster = new ZenbeVia.Windows.Forms.DataGridView();
			this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
			this.PCode = new DataGridViewTextBoxColumn();
			this.BarCode = new DataGridViewTextBoxColumn();
			this.ProductBatchID = new DataGridViewTextBoxColumn();
			this.Product = new DataGridViewTextBoxColumn();
			this.PhysicalQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.Unit = new DataGridViewTextBoxColumn();
			this.SystemStock = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.ProductID = new DataGridViewTextBoxColumn();
			this.Difference = new DataGridViewTextBoxColumn();
			this.Cost = new DataGridViewTextBoxColumn();
			this.Brand = new DataGridViewTextBoxColumn();
			this.BrandID = new DataGridViewTextBoxColumn();
			this.MRP = new DataGridViewTextBoxColumn();
			this.UnitID = new DataGridViewTextBoxColumn();
			this.Rate = new DataGridViewTextBoxColumn();
			this.Gross = new DataGridViewTextBoxColumn();
			this.DiscPerc = new DataGridViewTextBoxColumn();
			this.Discount = new DataGridViewTextBoxColumn();
			this.NetValue = new DataGridViewTextBoxColumn();
			this.VatPerc = new DataGridViewTextBoxColumn();
			this.VatAmount = new DataGridViewTextBoxColumn();
			this.Total = new DataGridViewTextBoxColumn();
			this.Margin = new DataGridViewTextBoxColumn();
			this.SalesPrice = new DataGridViewTextBoxColumn();
			this.Size = new DataGridViewTextBoxColumn();
			this.StickerQty = new DataGridViewTextBoxColumn();
			this.Profit = new DataGridViewTextBoxColumn();
			this.BatchCreated = new DataGridViewTextBoxColumn();
			this.BarcodePrinted = new DataGridViewTextBoxColumn();
			this.FromWhouseStock = new DataGridViewTextBoxColumn();
			this.ToWhouseStock = new DataGridViewTextBoxColumn();
			this.RemoveCol = new DataGridViewLinkColumn();
			this.pnlMasters.SuspendLayout();
			((ISupportInitialize)this.dgvStockAdjuster).BeginInit();
			this.tsButtons.SuspendLayout();
			base.SuspendLayout();
			this.btnSettings.Image = Properties.Resources.settings;
			this.btnSettings.ImageTransparentColor = Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(69, 20);
			this.btnSettings.Text = "Settings";
			this.btnSettings.Visible = false;
			this.btnBarcode.Image = Properties.Resources.StockAdjuster;
			this.btnBarcode.ImageTransparentColor = Color.Magenta;
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.Size = new System.Drawing.Size(70, 20);
			this.btnBarcode.Text = "New Item";
			this.btnBarcode.Visible = false;
			this.btnRemoveLine.Image = Properties.Resources.Leave;
			this.btnRemoveLine.ImageTransparentColor = Color.Magenta;
			this.btnRemoveLine.Name = "btnRemoveLine";
			this.btnRemoveLine.Size = new System.Drawing.Size(95, 20);
			this.btnRemoveLine.Text = "Remove Line";
			this.btnRemoveLine.Visible = false;
			this.btnClose.Image = Properties.Resources.Exit;
			this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(56, 20);
			this.btnClose.Text = "Close";
			this.btnClose.Click += this.btnClose_Click;
			this.txtData.BackColor = Color.FromArgb(224, 224, 224);
			this.txtData.BorderStyle = BorderStyle.None;
			this.txtData.Font = new Font("Calibri", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txtData.HideSelection = false;
			this.txtData.Location = new System.Drawing.Point(142, 225);
			this.txtData.Name = "txtData";
			this.txtData.Size = new System.Drawing.Size(100, 15);
			this.txtData.TabIndex = 132;
			this.txtData.Visible = false;
			this.btnLoad.Image = Properties.Resources.Redo;
			this.btnLoad.ImageTransparentColor = Color.Magenta;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(53, 20);
			this.btnLoad.Text = "Load";
			this.btnLoad.Visible = false;
			this.btnRefresh.Image = Properties.Resources.refresh;
			this.btnRefresh.ImageTransparentColor = Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(66, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += this.btnRefresh_Click;
			this.btnPrint.Image = Properties.Resources.PrintHS;
			this.btnPrint.ImageTransparentColor = Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(52, 20);
			this.btnPrint.Text = "Print";
			this.btnPrint.Visible = false;
			this.btnSave.AutoSize = false;
			this.btnSave.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnSave.Image = Properties.Resources.saveHS;
			this.btnSave.ImageTransparentColor = Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(53, 20);
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.TextDirection = ToolStripTextDirection.Horizontal;
			this.btnSave.Click += this.btnSave_Click;
			this.btnEdit.Image = Properties.Resources.Edit;
			this.btnEdit.ImageTransparentColor = Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(47, 20);
			this.btnEdit.Text = "Edit";
			this.btnEdit.Visible = false;
			this.btnDelete.Image = Properties.Resources.Delete_16x16;
			this.btnDelete.ImageTransparentColor = Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(60, 20);
			this.btnDelete.Text = "Cancel";
			this.btnDelete.Visible = false;
			this.pnlMasters.BorderStyle = BorderStyle.Fixed3D;
			this.pnlMasters.ControlCode = null;
			this.pnlMasters.Controls.Add(this.btnShow);
			this.pnlMasters.Controls.Add(this.dtpTransDate);
			this.pnlMasters.Controls.Add(this.lblDate);
			this.pnlMasters.Controls.Add(this.cbWareHouse);
			this.pnlMasters.Controls.Add(this.label5);
			this.pnlMasters.Location = new System.Drawing.Point(0, 45);
			this.pnlMasters.Name = "pnlMasters";
			this.pnlMasters.Size = new System.Drawing.Size(840, 46);
			this.pnlMasters.TabIndex = 135;
			this.btnShow.ButtonValue = null;
			this.btnShow.ControlCode = null;
			this.btnShow.Image = (Image)resources.GetObject("btnShow.Image");
			this.btnShow.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnShow.Location = new System.Drawing.Point(375, 3);
			this.btnShow.Name = "btnShow";
			this.btnShow.Size = new System.Drawing.Size(80, 28);
			this.btnShow.TabIndex = 121;
			this.btnShow.Tag = "ADP-PS8-102";
			this.btnShow.Text = "&Show";
			this.btnShow.TextAlign = ContentAlignment.MiddleRight;
			this.btnShow.UseVisualStyleBackColor = true;
			this.btnShow.Click += this.btnShow_Click;
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpTransDate.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.dtpTransDate.Format = DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(695, 3);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(138, 21);
			this.dtpTransDate.TabIndex = 3;
			this.lblDate.AutoSize = true;
			this.lblDate.ControlCode = null;
			this.lblDate.Font = new Font("Calibri", 10f);
			this.lblDate.Location = new System.Drawing.Point(628, 5);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(36, 17);
			this.lblDate.TabIndex = 120;
			this.lblDate.Text = "Date";
			this.cbWareHouse.AllowEmptyString = true;
			this.cbWareHouse.AllowNonListItem = false;
			this.cbWareHouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cbWareHouse.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cbWareHouse.AutoFocusToPreviousControl = true;
			this.cbWareHouse.AutoFoucsToNextControl = true;
			this.cbWareHouse.ControlCode = null;
			this.cbWareHouse.ControlValue = null;
			this.cbWareHouse.FormattingEnabled = true;
			this.cbWareHouse.HasControlKeyPressed = false;
			this.cbWareHouse.Location = new System.Drawing.Point(140, 6);
			this.cbWareHouse.Name = "cbWareHouse";
			this.cbWareHouse.RefreshOnFocus = false;
			this.cbWareHouse.Size = new System.Drawing.Size(189, 21);
			this.cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
			this.cbWareHouse.TabIndex = 4;
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new Font("Calibri", 10f);
			this.label5.Location = new System.Drawing.Point(44, 7);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 17);
			this.label5.TabIndex = 117;
			this.label5.Text = "WareHouse";
			this.btnClear.Image = Properties.Resources.Cancel_16x16;
			this.btnClear.ImageTransparentColor = Color.Magenta;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(54, 20);
			this.btnClear.Text = "Clear";
			this.btnClear.Click += this.btnClear_Click;
			this.dgvStockAdjuster.AllowUserToOrderColumns = true;
			dataGridViewCellStyle.BackColor = Color.FromArgb(228, 242, 255);
			this.dgvStockAdjuster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvStockAdjuster.BackgroundColor = SystemColors.ActiveCaption;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Control;
			dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dgvStockAdjuster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvStockAdjuster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvStockAdjuster.Columns.AddRange(new DataGridViewColumn[]
			{
				this.PCode,
				this.BarCode,
				this.ProductBatchID,
				this.Product,
				this.PhysicalQty,
				this.Unit,
				this.SystemStock,
				this.ProductID,
				this.Difference,
				this.Cost,
				this.Brand,
				this.BrandID,
				this.MRP,
				this.UnitID,
				this.Rate,
				this.Gross,
				this.DiscPerc,
				this.Discount,
				this.NetValue,
				this.VatPerc,
				this.VatAmount,
				this.Total,
				this.Margin,
				this.SalesPrice,
				this.Size,
				this.StickerQty,
				this.Profit,
				this.BatchCreated,
				this.BarcodePrinted,
				this.FromWhouseStock,
				this.ToWhouseStock,
				this.RemoveCol
			});
			this.dgvStockAdjuster.ControlCode = null;
			this.dgvStockAdjuster.CustomeErrorText = "";
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dgvStockAdjuster.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvStockAdjuster.FirstVisibleWritableColumnIndex = 0;
			this.dgvStockAdjuster.GridViewCode = null;
			this.dgvStockAdjuster.LastKey = Keys.None;
			this.dgvStockAdjuster.Location = new System.Drawing.Point(1, 96);
			this.dgvStockAdjuster.MoveToNextOnEnterKey = true;
			this.dgvStockAdjuster.Name = "dgvStockAdjuster";
			this.dgvStockAdjuster.RequiredColumnIndex = 0;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			this.dgvStockAdjuster.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvStockAdjuster.RowHeadersWidth = 30;
			this.dgvStockAdjuster.ShowAutoSummary = false;
			this.dgvStockAdjuster.ShowCellErrors = false;
			this.dgvStockAdjuster.ShowSummaryRow = false;
			this.dgvStockAdjuster.Size = new System.Drawing.Size(839, 386);
			this.dgvStockAdjuster.TabIndex = 131;
			this.dgvStockAdjuster.UserNavigation = true;
			this.dgvStockAdjuster.CellContentClick += this.dgvStockAdjuster_CellContentClick;
			this.dgvStockAdjuster.CellValueChanged += this.dgvStockAdjuster_CellValueChanged;
			this.tsButtons.AutoSize = false;
			this.tsButtons.BackgroundImageLayout = ImageLayout.Center;
			this.tsButtons.ControlCode = null;
			this.tsButtons.Items.AddRange(new ToolStripItem[]
			{
				this.btnSave,
				this.btnEdit,
				this.btnDelete,
				this.btnClear,
				this.btnPrint,
				this.btnRefresh,
				this.btnLoad,
				this.btnBarcode,
				this.btnSettings,
				this.btnRemoveLine,
				this.btnClose
			});
			this.tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.tsButtons.Location = new System.Drawing.Point(0, 0);
			this.tsButtons.Margin = new Padding(100, 0, 0, 0);
			this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
			this.tsButtons.Name = "tsButtons";
			this.tsButtons.Padding = new Padding(0, 10, 1, 0);
			this.tsButtons.Size = new System.Drawing.Size(840, 36);
			this.tsButtons.TabIndex = 134;
			this.tsButtons.Text = "ToolStrip1";
			this.PCode.HeaderText = "P.Code";
			this.PCode.Name = "PCode";
			this.PCode.ReadOnly = true;
			this.PCode.Width = 50;
			this.BarCode.HeaderText = "Barcode";
			this.BarCode.Name = "BarCode";
			this.BarCode.Width = 60;
			this.ProductBatchID.HeaderText = "Pid";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.Visible = false;
			this.Product.HeaderText = "Product";
			this.Product.Name = "Product";
			this.Product.ReadOnly = true;
			this.Product.Resizable = DataGridViewTriState.True;
			this.Product.Width = 200;
			this.PhysicalQty.HeaderText = "PhysicalQty";
			this.PhysicalQty.Name = "PhysicalQty";
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 60;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "0.000";
			dataGridViewCellStyle5.NullValue = null;
			this.SystemStock.DefaultCellStyle = dataGridViewCellStyle5;
			this.SystemStock.HeaderText = "SystemStock";
			this.SystemStock.Name = "SystemStock";
			this.SystemStock.ReadOnly = true;
			this.SystemStock.Width = 75;
			this.ProductID.HeaderText = "ProductID";
			this.ProductID.Name = "ProductID";
			this.ProductID.Visible = false;
			this.Difference.HeaderText = "Difference";
			this.Difference.Name = "Difference";
			this.Difference.ReadOnly = true;
			this.Cost.HeaderText = "Cost";
			this.Cost.Name = "Cost";
			this.Cost.Width = 60;
			this.Brand.HeaderText = "Brand";
			this.Brand.Name = "Brand";
			this.Brand.ReadOnly = true;
			this.Brand.Width = 120;
			this.BrandID.HeaderText = "BrandID";
			this.BrandID.Name = "BrandID";
			this.BrandID.Visible = false;
			this.MRP.HeaderText = "MRP";
			this.MRP.Name = "MRP";
			this.MRP.ReadOnly = true;
			this.MRP.Width = 65;
			this.UnitID.HeaderText = "UnitID";
			this.UnitID.Name = "UnitID";
			this.UnitID.Visible = false;
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "0.00";
			this.Rate.DefaultCellStyle = dataGridViewCellStyle6;
			this.Rate.HeaderText = "Rate";
			this.Rate.Name = "Rate";
			this.Rate.Visible = false;
			this.Rate.Width = 60;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "0.00";
			dataGridViewCellStyle7.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
			this.Gross.HeaderText = "Gross";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Visible = false;
			this.Gross.Width = 75;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "0.00";
			dataGridViewCellStyle8.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
			this.DiscPerc.HeaderText = "Disc %";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.Visible = false;
			this.DiscPerc.Width = 40;
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.Format = "0.00";
			dataGridViewCellStyle9.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle9;
			this.Discount.HeaderText = "Discount";
			this.Discount.Name = "Discount";
			this.Discount.Visible = false;
			this.Discount.Width = 55;
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.Format = "0.00";
			dataGridViewCellStyle10.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle10;
			this.NetValue.HeaderText = "NetValue";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "0.00";
			dataGridViewCellStyle11.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
			this.VatPerc.HeaderText = "Vat %";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.Format = "0.00";
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle12;
			this.VatAmount.HeaderText = "Vat";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.ForeColor = Color.Red;
			dataGridViewCellStyle13.Format = "0.00";
			dataGridViewCellStyle13.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle13;
			this.Total.HeaderText = "Total";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Visible = false;
			this.Total.Width = 75;
			this.Margin.HeaderText = "Margin";
			this.Margin.Name = "Margin";
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			this.SalesPrice.HeaderText = "Sales Rate";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Width = 60;
			this.Size.HeaderText = "Size";
			this.Size.Name = "Size";
			this.Size.Visible = false;
			this.Size.Width = 30;
			this.StickerQty.HeaderText = "SQty";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			this.Profit.HeaderText = "Profit";
			this.Profit.Name = "Profit";
			this.Profit.ReadOnly = true;
			this.Profit.Visible = false;
			this.BatchCreated.HeaderText = "BatchCreated";
			this.BatchCreated.Name = "BatchCreated";
			this.BatchCreated.Visible = false;
			this.BarcodePrinted.HeaderText = "BarcodePrinted";
			this.BarcodePrinted.Name = "BarcodePrinted";
			this.BarcodePrinted.Visible = false;
			this.FromWhouseStock.HeaderText = "FromWHouseStock";
			this.FromWhouseStock.Name = "FromWhouseStock";
			this.FromWhouseStock.Visible = false;
			this.FromWhouseStock.Width = 80;
			this.ToWhouseStock.HeaderText = "ToWhouseStock";
			this.ToWhouseStock.Name = "ToWhouseStock";
			this.ToWhouseStock.Visible = false;
			this.ToWhouseStock.Width = 80;
			this.RemoveCol.HeaderText = "Remove";
			this.RemoveCol.Name = "RemoveCol";
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = "X";
			this.RemoveCol.ToolTipText = "Click To Remove";
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 482);
			base.Controls.Add(this.txtData);
			base.Controls.Add(this.pnlMasters);
			base.Controls.Add(this.dgvStockAdjuster);
			base.Controls.Add(this.tsButtons);
			base.KeyPreview = true;
			base.Name = "frmStockAdjuster";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Stock Adjustment / Purchase";
			base.Load += this.frmStockAdjuster_Load;
			this.pnlMasters.ResumeLayout(false);
			this.pnlMasters.PerformLayout();
			((ISupportInitialize)this.dgvStockAdjuster).EndInit();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		#endregion
	}
}
