/*
 * Loads a stock count's results into the inventory grid and saves stock adjustment detail rows.
 * The load handler fetches rows by stock count voucher number, prefix and selected warehouse. For
 * each row it fills the grid, looks up the product's current warehouse stock, and marks the gap as
 * a shortage or an excess. SaveInvTransDetails1 reads the form-level dsSet, VOUCHERTYPE and
 * warehouse IDs and saves one detail per row under the given master ID. Dispose releases the
 * designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Queries with voucher type "RECEIPT" and an empty voucher form, filtered by the selected
        /// warehouse. Any exception thrown along the way is caught and shown as an error message
        /// box, and no rethrow happens.
        /// </summary>
        private void btnLoadStockCount_Click(object sender, EventArgs e)
        {
            try
            {
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                obj.VoucherNumber = txtStockCountVrNumber.Text;
                obj.VoucherPrefix = txtStockCountPrefix.Text;
                obj.VoucherType = "RECEIPT";
                obj.VoucherForm = "";
                DataSet Ds = new DataSet();
                Ds = obj.LoadInvTransDetailsByVoucherNumber_StockCount_Adjustment(Convert.ToInt32(cbWareHouse.SelectedValue));
                if (Ds.Tables.Count > 0)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        // The grid is cleared first, then rows are added in one call and filled
                        // by index.
                        dgvInventory.Rows.Clear();
                        // Adds as many blank rows as the data set returned, so grid row k always
                        // lines up with data set row k in the loop below.
                        dgvInventory.Rows.Add(Ds.Tables[0].Rows.Count);
                        for (int k = 0; k < Ds.Tables[0].Rows.Count; k++)
                        {
                            // The row header shows a 1-based position, so the first row reads "1".
                            dgvInventory.Rows[k].HeaderCell.Value = (dgvInventory.Rows[k].Index + 1).ToString();
                            dgvInventory.Rows[k].Cells["ProductBatchID"].Value = Ds.Tables[0].Rows[k]["ProductBatchID"].ToString();
                            dgvInventory.Rows[k].Cells["ProductID"].Value = Ds.Tables[0].Rows[k]["ProductID"].ToString();
                            dgvInventory.Rows[k].Cells["UnitID"].Value = Ds.Tables[0].Rows[k]["UnitID"].ToString();
                            dgvInventory.Rows[k].Cells["ProductDescription"].Value = Ds.Tables[0].Rows[k]["ProductDescription"].ToString();
                            dgvInventory.Rows[k].Cells["warehousestockqty"].Value = Ds.Tables[0].Rows[k]["warehousestockqty"].ToString();
                            dgvInventory.Rows[k].Cells["currentcostperitem"].Value = Ds.Tables[0].Rows[k]["currentcostperitem"].ToString();
                            // The StockCountQty value goes into the grid column named Category,
                            // and the shortage/excess step below reads the counted quantity back
                            // from there.
                            dgvInventory.Rows[k].Cells["Category"].Value = Ds.Tables[0].Rows[k]["StockCountQty"].ToString();
                            dgvInventory.Rows[k].Cells["PartNumber"].Value = Ds.Tables[0].Rows[k]["PartNumber"].ToString();
                            dgvInventory.Rows[k].Cells["currentcostperitemtotal"].Value = ZenbeVia.General.Round(Convert.ToDouble(Ds.Tables[0].Rows[k]["currentcostperitemtotal"].ToString()), 4).ToString();
                            dgvInventory.Rows[k].Cells["StockCountValue"].Value = ZenbeVia.General.Round(Convert.ToDouble(Ds.Tables[0].Rows[k]["StockCountValue"].ToString()), 4).ToString();

                            // Makes one stock lookup per row, by this row's part number and the
                            // selected warehouse.
                            dgvInventory.Rows[k].Cells["StoreCurrentStockQty"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.Rows[k].Cells["PartNumber"].Value.ToString(), cbWareHouse.SelectedValue.ToString());
                            double shortageQty = 0;
                            double shortage;
                            shortage = (ZenbeVia.General.Val(dgvInventory.Rows[k].Cells["StoreCurrentStockQty"].Value));
                            double stockCount = (ZenbeVia.General.Val(dgvInventory.Rows[k].Cells["Category"].Value));
                            // The difference is the counted quantity minus the store's current
                            // quantity. A count of 10 against 7 in store gives 3, shown in
                            // StoreShortQty. A count of 5 against 8 gives -3, shown as 3 in
                            // StoreExcessQty.
                            shortageQty = stockCount - shortage;
                            if (shortageQty > 0)
                            {
                                dgvInventory.Rows[k].Cells["StoreShortQty"].Value = ZenbeVia.General.Round(shortageQty, 4).ToString();
                                // The opposite column is cleared so that only one of shortage or
                                // excess is ever shown per row.
                                dgvInventory.Rows[k].Cells["StoreExcessQty"].Value = "";
                            }
                            else if (shortageQty < 0)
                            {
                                dgvInventory.Rows[k].Cells["StoreExcessQty"].Value = ZenbeVia.General.Round(-1 * shortageQty, 4).ToString();
                                dgvInventory.Rows[k].Cells["StoreShortQty"].Value = "";
                            }
                            else
                            {
                                // Equal quantities leave both columns blank.
                                dgvInventory.Rows[k].Cells["StoreShortQty"].Value = "";
                                dgvInventory.Rows[k].Cells["StoreExcessQty"].Value = "";
                            }
                        }
                        // Save is enabled only after rows were loaded and the user holds the add
                        // right for this form. When nothing loads, Save keeps its current state.
                        if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    }
                    else
                    {
                        General.ShowMessageBox("No records to display", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    General.ShowMessageBox("No records to display", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Runs after a successful load, an empty result or a caught error alike.
            txtData.Visible = false;
        }

        /// <summary>
        /// Reuses a single detail object for every row, overwriting its fields before each
        /// SaveDetails call. Returns the ID from the last save, or 0 when dsSet has no rows.
        /// </summary>
        private long SaveInvTransDetails1(long MasterID)
        {
            long CreatedId = 0;
            InventoryTransactionsDetails obj = new InventoryTransactionsDetails();

            obj.InvTransactionMasterID = MasterID;
            obj.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dsSet.Tables[0].Rows.Count; i++)
            {
                // Advances the progress bar one step per row, and lblCount shows the 1-based
                // number of the row being saved.
                progressBar1.PerformStep();
                lblCount.Text = Convert.ToString(i+1);
                obj.ProductBatchID = Convert.ToInt64(dsSet.Tables[0].Rows[i]["ProductBatchID"].ToString());
                obj.ProductID = Convert.ToInt64(dsSet.Tables[0].Rows[i]["ProductID"].ToString());
                // RECEIPT saves shortfallqty as a positive quantity. Every other voucher type
                // saves excessqty negated, so an excess of 4 is stored as -4.
                if (VOUCHERTYPE == "RECEIPT")
                {                    
                   
                    obj.Quantity = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["shortfallqty"].ToString());
                }
                else
                {
                    obj.Quantity = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["excessqty"].ToString())*-1;
                }
                // Price, discount, VAT, value and margin fields are all zeroed. Only StdSalesPrice
                // carries a cost, taken from currentcostperitem.
                obj.UnitPrice = 0;
                obj.UnitID = Convert.ToInt32(dsSet.Tables[0].Rows[i]["UnitID"].ToString());
                obj.DiscountPer1 = 0;
                obj.DiscountAmt1 = 0;
                obj.CostPerItem = 0;
                obj.VatPercentage = 0;
                obj.TotalVatAmount = 0;
                obj.GrossValue = 0;
                obj.NetValue = 0;
                obj.NetAmount = 0;
                obj.ProductDescription = "";
                obj.InvStatus = "";
                obj.MarginPer = 0;
                obj.MarginAmt = 0;
                obj.StdSalesPrice = ZenbeVia.General.Val(dsSet.Tables[0].Rows[i]["currentcostperitem"].ToString());
                obj.Specification = "";
                obj.CostPerItem = 0;
                obj.TotalProfit = 0;
                obj.BarcodeQty = 0;


                // RECEIPT sets only FromWarehouseID, so ToWarehouseID keeps whatever value the
                // shared object already holds.
                if (VOUCHERTYPE == "RECEIPT")
                {
                    obj.FromWarehouseID = Convert.ToInt32("" + cbWareHouse.SelectedValue);
                }
                if (VOUCHERTYPE == "ISSUE")
                {
                    // ISSUE moves stock from ExcessWarehouseID into the selected warehouse.
                    obj.FromWarehouseID = ExcessWarehouseID; obj.ToWarehouseID = Convert.ToInt32("" + cbWareHouse.SelectedValue);
                 

                }
                else if (VOUCHERTYPE == "TRANSFER")
                {
                    // TRANSFER moves stock from the selected warehouse into ShortageWarehouseID.
                    obj.FromWarehouseID = Convert.ToInt32("" + cbWareHouse.SelectedValue);
                    obj.ToWarehouseID = ShortageWarehouseID;
                   

                }

                long IWareHouseid = 0;
                if (cbWareHouse.Enabled)
                    IWareHouseid = Convert.ToInt64("" + cbWareHouse.SelectedValue);
                else
                    IWareHouseid = Convert.ToInt64("" + cbWareHouse.SelectedValue);
                           

                // Every detail row is stamped with the selected warehouse's ID, whatever the
                // voucher type.
                obj.WareHouseID = IWareHouseid;
                CreatedId = obj.SaveDetails();
            }
            return CreatedId;
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
