/*
 * Writes a sales invoice's grid rows as inventory transaction detail records under a master record
 * that has already been saved, and expands kit products into their component rows.
 * SaveInvTransDetails walks dgvInventory from the top, copies each row's cells into one reused
 * InventoryTransactionsDetails object and saves it. When a row is marked as a kit, it then calls
 * SaveKITProductsToInvTransDetails with the same master ID, product, quantity, warehouse and net
 * amount. That method fetches the kit's components through a stored procedure, prices them with
 * their tax rates, and scales each component's price so the kit total moves toward the row's net
 * amount before saving each one. Any failure stops the save and returns 0 or false, and the grid
 * path appends a row-numbered note to Msg.
 */
using System;
using System.Data;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using Settings = ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : Form
    {
        #region Data Save Methods

        /// <summary>
        /// Returns the ID from the last detail save, or 0 if any save fails or no row is saved.
        /// MasterID must come from an earlier master save, since every detail row is tied to it.
        /// </summary>
        private long SaveInvTransDetails(Int64 MasterID)
        {
            long IR = 0;
            // One object is reused for every row, so each field is overwritten per row. Fields not
            // assigned in the loop are not reset here between rows.
            InventoryTransactionsDetails IT = new InventoryTransactionsDetails();
            IT.InvTransactionMasterID = MasterID;
            IT.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is the upper bound of the loop, and the blank-cell check below can stop
            // it earlier.
            int j = dgvInventory.FirstFreeRow;
            lblChecking.Text = "Productgrid2 ";

            for (int i = 0; i < j; i++)
            {
                // Stops at the first row whose third cell shows empty text, so no row after such a
                // gap is saved.
                if (dgvInventory.Rows[i].Cells[2].FormattedValue.ToString() == "")
                {
                    break;
                }
                IT.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                IT.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                IT.Quantity = General.Val(dgvInventory.Rows[i].Cells["dgvtxtQuantity"].FormattedValue.ToString());
                // Prefixing "0" lets an empty cell convert to 0 instead of throwing, and "5"
                // becomes "05", which still parses as 5.
                IT.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                IT.BarcodeQty = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvtxtBarcodeQty"].FormattedValue.ToString());
                IT.Free = General.Val(dgvInventory.Rows[i].Cells["dgvtxtFree"].FormattedValue.ToString());
                IT.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["dgvtxtUnitPrice"].FormattedValue.ToString());
                IT.StockUpdate = AllowStockUpdate;
                IT.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["dgvtxtRateWithTax"].FormattedValue.ToString());
                // A row with no tax-inclusive rate falls back to its unit price.
                if (IT.RateWithTax == 0) IT.RateWithTax = IT.UnitPrice;
                IT.DiscountPer1 = double.IsNaN(General.Val(dgvInventory.Rows[i].Cells["dgvtxtDisPerc"].FormattedValue.ToString())) ? 0 : General.Val(dgvInventory.Rows[i].Cells["dgvtxtDisPerc"].FormattedValue.ToString());
                IT.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["dgvtxtDisAmt"].FormattedValue.ToString());
                IT.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["dgvcmbUnits"].Value.ToString());
                IT.SGSTPerc = General.Val(dgvInventory.Rows[i].Cells["SGSTPerc"].FormattedValue.ToString());
                IT.SGST = General.Val(dgvInventory.Rows[i].Cells["SGST"].FormattedValue.ToString());
                IT.CGSTPerc = General.Val(dgvInventory.Rows[i].Cells["CGSTPerc"].FormattedValue.ToString());
                IT.CGST = General.Val(dgvInventory.Rows[i].Cells["CGST"].FormattedValue.ToString());
                IT.IGSTPerc = General.Val(dgvInventory.Rows[i].Cells["IGSTPerc"].FormattedValue.ToString());
                IT.IGST = General.Val(dgvInventory.Rows[i].Cells["IGST"].FormattedValue.ToString());
                IT.CessPerc = General.Val(dgvInventory.Rows[i].Cells["CessPerc"].FormattedValue.ToString());
                IT.Cess = General.Val(dgvInventory.Rows[i].Cells["Cess"].FormattedValue.ToString());
                IT.AdditionalCessPerc = General.Val(dgvInventory.Rows[i].Cells["AdditionalCessPerc"].FormattedValue.ToString());
                IT.AdditionalCess = General.Val(dgvInventory.Rows[i].Cells["AdditionalCess"].FormattedValue.ToString());
                IT.CalamityCessPerc = General.Val(dgvInventory.Rows[i].Cells["CalamityCessPerc"].FormattedValue.ToString());
                IT.CalamityCess = General.Val(dgvInventory.Rows[i].Cells["CalamityCess"].FormattedValue.ToString());
                IT.GrossValue = General.Val(dgvInventory.Rows[i].Cells["dgvtxtTotal"].FormattedValue.ToString());
                IT.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                IT.NetAmount = General.Val(dgvInventory.Rows[i].Cells["Total"].FormattedValue.ToString());
                IT.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                IT.Color = dgvInventory.Rows[i].Cells["dgvtxtColor"].FormattedValue.ToString();
                IT.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPrice"].FormattedValue.ToString());
                // Profit is net value minus cost times quantity. For example, net 1000, cost 80
                // and quantity 10 give 200.
                IT.TotalProfit = IT.NetValue - (IT.CostPerItem * IT.Quantity);
                // A salesman tagged on the row takes priority, and the header salesman combo is
                // used otherwise.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag) > 0)
                    IT.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesManID"].Tag);
                else IT.SalesManID = Convert.ToInt64("0" + this.cbSalesMan.SelectedValue);
                // The warehouse comes from the header combo when warehouses are maintained, and is
                // 1 otherwise. When multi-warehouse billing and popup search are both on, a
                // positive row tag overrides it, and an exception while reading the tag keeps the
                // earlier value.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    IT.WareHouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue);
                }
                else IT.WareHouseID = 1;
                //Allow warehouse selection inside grid (Location billing)
                if (Settings.InventorySettings.EnableMultiWarehouseBilling && Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvcmbWareHouses"].Tag.ToString()) > 0)
                        {
                            IT.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["dgvcmbWareHouses"].Tag.ToString());
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
                

                // Links the row to order and goods-delivery detail rows and to a referenced
                // branch, and empty cells save as 0.
                IT.OrderTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["OrderTransDetailID"].FormattedValue.ToString());
                IT.GDTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["GDTransDetailID"].FormattedValue.ToString());
                IT.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());
                IT.StockUpdate = AllowStockUpdate;

                IT.NLA_StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdPrice"].FormattedValue.ToString());
                
                // The kit test compares against the lower-case text "false". Any other text,
                // including an empty cell, leaves InvStatus empty.
                if (dgvInventory.Rows[i].Cells["KITProduct"].FormattedValue.ToString() == "false")
                {
                    IT.InvStatus = "SHOW";
                }
                else
                {
                    IT.InvStatus = "";
                }

                // A used product overrides the status with "UsedItem" and keeps the row's MRP, and
                // every other row saves MRP as 0.
                if (Convert.ToString(dgvInventory.Rows[i].Cells["IsUsedProduct"].FormattedValue) == "True")
                {
                    IT.InvStatus = "UsedItem";
                    IT.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].Value.ToString());
                }
                else
                {                    
                    IT.MRP = 0;
                }



                IR = IT.SaveDetails();

                // A zero ID or a nonzero closed-connection count abandons the save and records the
                // 1-based row number, so a failure on the third row adds "DetailsError3". Rows
                // saved before the failure are not undone here.
                if (IR == 0 || DB.DBConnectionCloseCount > 0)
                {
                    Msg += "\nDetailsError" +( i+1).ToString();
                    return 0;
                }

                
                // Kit components are saved after the kit row itself, and only when the cell text
                // is exactly "true".
                if (dgvInventory.Rows[i].Cells["KITProduct"].FormattedValue.ToString() == "true")
                {
                    if (!SaveKITProductsToInvTransDetails(MasterID, IT.ProductID, IT.Quantity, IT.WareHouseID, IT.NetAmount))
                    {
                        Msg += "\nDetailsError" + (i + 1).ToString();
                        return 0;
                    }
                }
                lblChecking.Text = "";
              

            }
            lblChecking.Text = "";
            return IR;
        }
        /// <summary>
        /// Returns true when every component save succeeds, or when no component has a positive
        /// quantity and so nothing is saved. Returns false on a zero ID or on any exception.
        /// </summary>
        bool SaveKITProductsToInvTransDetails(Int64 MasterID, Int64 ProductID, double qty, Int64 WarehouseID, double Total)
        {
            try
            {
                double KITQty = 0;
                DataTable dt;
                DataTable dtKITProds = new DataTable();
                txtData.Visible = false;
                // Components are looked up for the current branch, the kit product and the given
                // warehouse.
                object[,] Param = new object[,] { { "BRANCHID", General.BRANCHID }, { "ProductID", ProductID }, { "WareHouseID", WarehouseID } };
                dtKITProds = DB.ExecuteQuery_SP("KIT_PROD_DETAILS", Param).Tables[0];
                if(dtKITProds.Rows.Count> 0)
                {
                    DataView dvKITProds = new DataView();
                    dvKITProds = dtKITProds.DefaultView;
                    // Only components with a positive per-kit quantity are priced and saved.
                    dvKITProds.RowFilter = "QUANTITY>0";
                    dt = dvKITProds.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        long IR = 0;
                        InventoryTransactionsDetails IT = new InventoryTransactionsDetails();
                        IT.InvTransactionMasterID = MasterID;
                        IT.VoucherType = VOUCHERTYPE;
                        double RecalculatedSubTotal,basicprice,tempSubTotal,IGST,CGST,SGST,Cess,AddlCess,CalamityCess;
                        double TotalKITpriceAftertax = 0,DiscountPerc=0,DiscountAmt=0;
                        int b;
                        // This first pass totals the kit's tax-inclusive value at cost. For each
                        // component it multiplies per-kit quantity by kit quantity (rounded
                        // through the currency format), then by TotalCost, and adds each tax and
                        // cess percentage of that amount. For example, 2 per kit, 3 kits, cost 50,
                        // SGST 9 and CGST 9 give 300 + 54 = 354. A component that throws is left
                        // out of the total.
                        for (b = 0; b < dt.Rows.Count; b++)
                        {
                            try
                            {
                                KITQty = General.Val(dt.Rows[b]["QUANTITY"].ToString());
                                tempSubTotal = General.Val((KITQty * qty).ToString(General.GetCurrencyFormat()));
                                basicprice = General.Val(dt.Rows[b]["TotalCost"].ToString());
                                RecalculatedSubTotal = General.Val(tempSubTotal * basicprice);
                                SGST = General.Val(dt.Rows[b]["SGST"].ToString());
                                CGST = General.Val(dt.Rows[b]["CGST"].ToString());
                                IGST = General.Val(dt.Rows[b]["IGST"].ToString());
                                Cess = General.Val(dt.Rows[b]["Cess"].ToString());
                                AddlCess = General.Val(dt.Rows[b]["AdditionalCess"].ToString());
                                CalamityCess = General.Val(dt.Rows[b]["COMPANY"].ToString());
                                IT.NetValue = IT.GrossValue ;
                                double p1 = RecalculatedSubTotal * (SGST + CGST + IGST)/100;
                                double p2 = RecalculatedSubTotal * (Cess) / 100;
                                double p3 = RecalculatedSubTotal * (AddlCess) / 100;
                                double p4 = RecalculatedSubTotal * (CalamityCess) / 100;
                                TotalKITpriceAftertax = TotalKITpriceAftertax + RecalculatedSubTotal + p1 + p2 + p3 + p4;
                            }
                            catch (Exception ex)
                            {
                            }
                            
                        }
                        // Compares the component total with the kit row's net amount. If the
                        // components exceed it, DiscountPerc is the excess as a percent of the
                        // component total, so 354 against 300 gives 54*100/354 ≈ 15.25. If they
                        // fall short, DiscountAmt holds the shortfall as a percent, which is later
                        // applied as a markup. Equal totals leave both at 0.
                        try
                        {
                            if (TotalKITpriceAftertax > Total)
                            {
                                if (TotalKITpriceAftertax == 0)
                                    DiscountPerc = 0;
                                else
                                    DiscountPerc = (TotalKITpriceAftertax - Total)*100/TotalKITpriceAftertax;
                            }
                            else if (TotalKITpriceAftertax < Total)
                            {
                                if (TotalKITpriceAftertax == 0)
                                    DiscountAmt = 0;
                                else
                                    DiscountAmt = (Total - TotalKITpriceAftertax)*100/TotalKITpriceAftertax;
                            }
                        }
                        catch (Exception)
                        {
                            DiscountPerc = 0;
                        }
                        
                        // This second pass builds each component row on the shared object and
                        // saves it.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            IT.ProductBatchID = Convert.ToInt64(dt.Rows[i]["ProductBatchID"].ToString());
                            IT.ProductID = Convert.ToInt64(dt.Rows[i]["ProductID"].ToString());
                            KITQty = General.Val(dt.Rows[i]["QUANTITY"].ToString());
                            IT.Quantity = General.Val((KITQty * qty).ToString(General.GetCurrencyFormat()));
                            IT.CostPerItem = General.Val(dt.Rows[i]["TotalCost"].ToString());
                            // Cost falls back to the PANum column when TotalCost is not positive.
                            if (IT.CostPerItem <= 0)
                            {
                                IT.CostPerItem = General.Val("0" + dt.Rows[i]["PANum"].ToString());
                            }
                            IT.UnitPrice = General.Val("0" + dt.Rows[i]["PurchasePrice"].ToString());
                            IT.Free = 0;                          
                            IT.SGSTPerc = General.Val("0" + dt.Rows[i]["SGST"].ToString());
                            IT.CGSTPerc = General.Val("0" + dt.Rows[i]["CGST"].ToString());
                            IT.IGSTPerc = General.Val("0" + dt.Rows[i]["IGST"].ToString());
                            IT.CessPerc = General.Val("0" + dt.Rows[i]["Cess"].ToString());
                            IT.AdditionalCessPerc = General.Val("0" + dt.Rows[i]["AdditionalCess"].ToString());
                            IT.CalamityCessPerc = General.Val("0" + dt.Rows[i]["COMPANY"].ToString());


                            // PurchasePrice is treated as tax-inclusive. With a combined rate of
                            // 18, 118 becomes 100 after dividing by 1.18, rounded through the
                            // numeric format.
                            IT.RateWithTax= IT.UnitPrice;
                            double tempPrice=0,finalprice=0, tempcost=0, tempprice=0,TotalInv=0;
                            double dpp2 = IT.SGSTPerc + IT.CGSTPerc + IT.IGSTPerc + IT.CessPerc + IT.AdditionalCessPerc + IT.CalamityCessPerc;
                            if (dpp2 > 0)
                            {
                                 tempPrice = General.Val(IT.RateWithTax) / (1 + (dpp2 / 100));
                                IT.UnitPrice = General.Val(tempPrice.ToString(General.GetNumericFormat()));
                            }
                            if (IT.RateWithTax == 0) IT.RateWithTax = IT.UnitPrice;
                            // Applies the percentage from the first pass, so with DiscountPerc
                            // 15.25 a unit price of 100 becomes 84.75. RateWithTax then equals
                            // this pre-tax price.
                            if (DiscountPerc > 0)
                            {
                                IT.UnitPrice = IT.UnitPrice - ((IT.UnitPrice * DiscountPerc) / 100);
                                IT.RateWithTax = IT.UnitPrice;
                            }
                            else if (DiscountAmt > 0)
                            {
                                IT.UnitPrice = IT.UnitPrice + ((IT.UnitPrice * DiscountAmt) / 100);
                                IT.RateWithTax = IT.UnitPrice;
                            }
                            IT.DiscountPer1 = 0;
                            IT.DiscountAmt1 = 0;
                            IT.UnitID = Convert.ToInt32(dt.Rows[i]["UNITID"].ToString());

                            // Tax amounts are saved as 0 and only the percentages are kept.
                            IT.CSTPerc = 0;
                            IT.CSTAmt = 0;
                            IT.SGST = 0;
                            IT.CGST = 0;
                            IT.IGST = 0;
                            IT.Cess = 0;
                            IT.AdditionalCess = 0;
                            IT.CalamityCess = 0;

                            // Gross is quantity times the adjusted rate. NetAmount adds only the
                            // SGST, CGST and IGST percentages, not the cess rates.
                            IT.GrossValue = General.Val(IT.Quantity * IT.RateWithTax); 
                            IT.MRP = General.Val(dt.Rows[i]["CST"].ToString());
                            IT.NetValue = IT.GrossValue;
                            double dpp = IT.NetValue * ((IT.SGSTPerc) + IT.CGSTPerc + IT.IGSTPerc) / 100;

                            IT.NetAmount = IT.NetValue + dpp;
                            IT.ProductDescription = "KITDetais: ";
                            IT.InvStatus = "";
                            // Profit is per-unit net amount minus cost scaled by the product's
                            // unit quantity for PUNITID, times quantity. A zero quantity gives 0
                            // profit and avoids dividing by zero.
                            if (IT.Quantity + IT.Free > 0)
                            {
                                double unitPerQty = new Products().GetProductUnitQty(Convert.ToInt32(dt.Rows[i]["ProductID"].ToString()), Convert.ToInt32(dt.Rows[i]["PUNITID"].ToString()));
                                IT.TotalProfit = (IT.NetAmount / (IT.Quantity + IT.Free) - IT.CostPerItem * unitPerQty) * IT.Quantity;
                            }
                            else
                            {
                                IT.TotalProfit = 0;
                            }


                            
                            // Components always take the header salesman and warehouse, not the
                            // grid row's overrides.
                            IT.SalesManID = Convert.ToInt64("0" + this.cbSalesMan.SelectedValue);
                            if (Settings.InventorySettings.MaintainWarehouse)
                            {
                                IT.WareHouseID = Convert.ToInt64("0" + this.cbWarehouse.SelectedValue);
                            }
                            else IT.WareHouseID = 1;



                            IR = IT.SaveDetails();
                            // The first failed save returns false, and components saved before it
                            // stay saved here.
                            if (IR == 0) return false;

                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                // Any exception, including a failed stored procedure call, returns false, which
                // the caller reports as a row error.
                return false;
            }
            return true;
        }
        #endregion

    }
}
