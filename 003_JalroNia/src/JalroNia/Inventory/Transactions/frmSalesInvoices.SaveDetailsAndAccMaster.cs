/*
 * Saves the line items of a sales-type invoice and posts its accounting master.
 * SaveInvTransDetails walks the inventory grid and copies each row onto one reused detail object,
 * which it saves under the given inventory master ID. For rows whose product type is KIT, it calls
 * SaveKITProductsToInvTransDetails, which writes one line per component, with prices scaled so the
 * components add up to the kit's net amount. SaveAccounts either skips posting for cash or bank
 * parties, when that setting is on, or saves the accounts master through SaveAccMaster and then
 * the account details. Every step reports progress through lblChecking and signals failure by
 * returning 0 or false instead of throwing.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraEditors;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        

        /// <summary>
        /// Returns the SaveDetails result of the last saved row, or 0 when nothing was saved or any
        /// row or kit component failed; on failure it also appends the failing row number to Msg.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {
            // Stays 0 when the first grid row has no product or the grid has no filled rows, so
            // the caller sees that case as a failure too.
            Int64 resultDet = 0;
            // One object is reused for all rows, and every field set in the loop is reassigned on
            // each pass, so values from one row don't leak into the next.
            IxdeNex.Transaction.InventoryTransactionsDetails ObjInvTransDet = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ObjInvTransDet.InvTransactionMasterID = MasterID;
            ObjInvTransDet.VoucherType = VOUCHERTYPE;
            // FirstFreeRow is only the upper bound, because the loop also ends at the first row
            // whose product cell is blank.
            Int32 rows = dgvInventory.FirstFreeRow;

            lblChecking.Text = "Saving Details";
            for (int i = 0; i < rows; i++)
            {
                // Any rows after the first blank product cell are never saved, even if they hold
                // data.
                if (dgvInventory.Rows[i].Cells[ProductID.Index].FormattedValue.ToString() == string.Empty)
                {
                    break;
                }
                
                // ID cells are read from Value, not FormattedValue, so the stored ID is used
                // rather than the text the grid shows.
                ObjInvTransDet.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Index].Value.ToString());
                ObjInvTransDet.ProductID = System.Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Index].Value.ToString());
                ObjInvTransDet.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Qty.Index].FormattedValue.ToString());
                // The leading "0" turns an empty cell into "0" (zero) and leaves a number's value
                // unchanged, for example "12" becomes "012", which is 12.
                ObjInvTransDet.QtyInNumbers = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[NosQty.Index].FormattedValue.ToString());
                ObjInvTransDet.BarcodeQty = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[StickerQty.Index].FormattedValue.ToString());
                ObjInvTransDet.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Free.Index].FormattedValue.ToString());
                ObjInvTransDet.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Index].FormattedValue.ToString());
                ObjInvTransDet.StockUpdate = AllowStockUpdate;
                ObjInvTransDet.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[RatePlusTax.Index].FormattedValue.ToString());
                // A row with no tax-inclusive rate saves its unit price as that rate, so the rate
                // is never stored as zero while a price exists.
                if (ObjInvTransDet.RateWithTax == 0) ObjInvTransDet.RateWithTax = ObjInvTransDet.UnitPrice;
                // A percentage that Val can't turn into a number (NaN) is stored as 0.
                ObjInvTransDet.DiscountPer1 = (double.IsNaN(ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Index].FormattedValue.ToString()))) ? 0 : ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[DiscPerc.Index].FormattedValue.ToString());
                ObjInvTransDet.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Discount.Index].FormattedValue.ToString());
                ObjInvTransDet.UnitID = System.Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Index].Value.ToString());
                ObjInvTransDet.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatPerc.Index].FormattedValue.ToString());
                ObjInvTransDet.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CSTPerc.Index].FormattedValue.ToString());
                ObjInvTransDet.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[CST.Index].FormattedValue.ToString());
                ObjInvTransDet.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[VatAmount.Index].FormattedValue.ToString());
                ObjInvTransDet.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Gross.Index].FormattedValue.ToString());
                ObjInvTransDet.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NetValue.Index].FormattedValue.ToString());
                ObjInvTransDet.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Total.Index].FormattedValue.ToString());
                ObjInvTransDet.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Index].FormattedValue.ToString();
                ObjInvTransDet.Color = dgvInventory.Rows[i].Cells[Flavors.Index].FormattedValue.ToString();
                ObjInvTransDet.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Cost.Index].FormattedValue.ToString());
                // Profit is the line's net value less total cost; for example a net value of 500,
                // cost 40 and quantity 10 give 500 - 400 = 100.
                ObjInvTransDet.TotalProfit = ObjInvTransDet.NetValue - (ObjInvTransDet.CostPerItem * ObjInvTransDet.Quantity);
                ObjInvTransDet.Memo = dgvInventory.Rows[i].Cells[Memo.Index].FormattedValue.ToString();

                // A salesman tagged on the row wins; when the tag is empty or zero, the form's
                // salesman combo is used.
                if (System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[SalesMan.Index].Tag) > 0)
                    ObjInvTransDet.SalesManID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[SalesMan.Index].Tag);
                else
                    ObjInvTransDet.SalesManID = System.Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // Without warehouse maintenance every line goes to warehouse 1; otherwise it goes
                // to the form's selected warehouse.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    ObjInvTransDet.WareHouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    ObjInvTransDet.WareHouseID = 1;


                // With multi-warehouse billing through the popup search, a positive warehouse tag
                // on the row replaces the warehouse chosen above.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    // A null tag makes ToString throw; the exception is swallowed, so the row
                    // keeps the warehouse set in the previous step.
                    try
                    {
                        if (System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[WarehouseID.Index].Tag.ToString()) > 0)
                        {
                            ObjInvTransDet.WareHouseID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[WarehouseID.Index].Tag.ToString());
                        }
                    }
                    catch (Exception eX)
                    {
                    }
                }
                // Links to sales order, goods delivery and branch rows are saved as 0 when their
                // cells are empty.
                ObjInvTransDet.OrderTransDetailID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[SOTransDetailsID.Index].FormattedValue.ToString());
                ObjInvTransDet.GDTransDetailID = System.Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[GDTransDetailsID.Index].FormattedValue.ToString());
                ObjInvTransDet.RefBranchID = System.Convert.ToInt32("0" + dgvInventory.Rows[i].Cells[RefBranchID.Index].FormattedValue.ToString());
                ObjInvTransDet.StockUpdate = AllowStockUpdate;
                ObjInvTransDet.NLA_StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[NLA_SalesPrice.Index].FormattedValue.ToString());
                // "Studio" is kept only when the KLM test below does not match, because that test
                // can overwrite InvStatus.
                if (dgvInventory.Rows[i].Cells[ItemType.Index].FormattedValue.ToString() == "Studio")
                {
                    ObjInvTransDet.InvStatus = "Studio";
                }
                else
                {
                    ObjInvTransDet.InvStatus = "";
                }
                // The sales price is compared as displayed text, so only a cell formatted exactly
                // "0.00" counts as zero price.
                if ((System.Convert.ToString(dgvInventory.Rows[i].Cells[SalesPrice.Index].FormattedValue) == "0.00") || (System.Convert.ToString(dgvInventory.Rows[i].Cells[ItemType.Index].FormattedValue) == "KLM"))
                {
                    ObjInvTransDet.InvStatus = "KLM";
                    // KLM lines store the ActualPrice cell as MRP; for every other line MRP is 0.
                    ObjInvTransDet.MRP = System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[ActualPrice.Index].Value.ToString());
                }
                else
                {
                    ObjInvTransDet.MRP = 0;
                }
                // The row is saved before its kit components, because
                // SaveKITProductsToInvTransDetails writes the components as separate details under
                // the same master.
                resultDet = ObjInvTransDet.SaveDetails();
                // A zero result or any closed database connection counts as failure; the row
                // number in Msg is 1-based.
                if (resultDet == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "\n\nError Saving Transactions Details in Row No-" + (i + 1).ToString();
                    return 0;
                }

                // Kit components are saved after the kit row itself, using that row's quantity,
                // warehouse and net amount. A failed component save fails the row.
                // The item's type is the one the line's look-up fills (ProductType).
                if(dgvInventory.Rows[i].Cells[psProductType.Index].FormattedValue.ToString() == "KIT")
                {
                    // The kit row's warehouse is only used to look up components; the component
                    // lines themselves take their warehouse from the form's combo or fall back to
                    // 1.
                    if (!SaveKITProductsToInvTransDetails(MasterID, ObjInvTransDet.ProductID, ObjInvTransDet.Quantity, ObjInvTransDet.WareHouseID,ObjInvTransDet.NetAmount))
                    {
                        Msg = Msg + "\n\nError Saving Transactions Details in Row No-" + (i + 1).ToString();
                        return 0;
                    }
                }
                lblChecking.Text = "Saved Details";
            }
            lblChecking.Text = "Saved Details";
            // On success this is the result of the last saved row, not a count of rows.
            return resultDet;
        }

        /// <summary>
        /// Writes one detail row for each component of a kit. Component unit prices are scaled so
        /// that their combined value matches the kit's sold total. It returns false when a component
        /// save fails or an error is thrown.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(Int64 MasterID, Int64 ProductID,double qty,Int64 WarehouseID,double Total)
        {
            // The outer catch turns any exception, from the lookup or from a save, into a false
            // return.
            try
            {
                double primaryQunatity = 0;
                DataTable dtkitItems;
                DataTable dtTemp = new DataTable();
                txtData.Visible = false;
                double IndividualQty = 0;
                // The stored procedure takes the current branch, the kit product and the kit row's
                // warehouse.
                object[,] objData ={
                        { "BranchID",ZenbeVia.General.BRANCHID},
                        {"ProductID",ProductID},
                        {"WarehouseID",WarehouseID} 
                                  };
                // The components come from the first result table; an empty table means nothing is
                // saved and true is returned.
                dtTemp = ZenbeVia.DB.ExecuteQuery_SP("Proc_In_Get_KitProducts", objData).Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    System.Data.DataView dv = new System.Data.DataView();
                    dv = dtTemp.DefaultView;
                    // Only rows flagged IsKit=1 become component lines; if none are flagged, the
                    // method returns true without saving anything.
                    dv.RowFilter = "IsKit=1";
                    dtkitItems = dv.ToTable();
                    if (dtkitItems.Rows.Count > 0)
                    {
                        Int64 iResultval = 0;
                        // One detail object is reused for every component, each bound to the same
                        // inventory master as the kit row.
                        IxdeNex.Transaction.InventoryTransactionsDetails ObjInvTransDeteail = new IxdeNex.Transaction.InventoryTransactionsDetails();
                        ObjInvTransDeteail.InvTransactionMasterID = MasterID;
                        ObjInvTransDeteail.VoucherType = VOUCHERTYPE;
                        double quantity=0, purchaserate=0, tot=0, disc=0, totalnew = 0;
                        double DisAmt=0,Inc=0;
                        double PurchaseTotal = 0;
                        // First pass computes PurchaseTotal, the combined value of all components
                        // at their own rates, which is then compared with the kit's sold total.
                        for (int tat = 0; tat < dtkitItems.Rows.Count; tat++)
                        {
                            // A component whose data throws is skipped silently and adds nothing
                            // to PurchaseTotal, but the second pass still tries to save it.
                            try
                            {
                                IndividualQty = ZenbeVia.General.Val(dtkitItems.Rows[tat]["QtyInNumber"].ToString());
                                // Per-kit quantity times kits sold, passed through the currency
                                // format; for example 2 per kit and 3 kits give 6.
                                quantity = ZenbeVia.General.Val((IndividualQty * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                                purchaserate = ZenbeVia.General.Val(dtkitItems.Rows[tat]["ProductRawMaterial"].ToString());
                                tot= ZenbeVia.General.Val(quantity * purchaserate);
                                disc=ZenbeVia.General.Val(dtkitItems.Rows[tat]["ProductDiscount"].ToString());
                                ObjInvTransDeteail.NetValue = ObjInvTransDeteail.GrossValue;
                                DisAmt = (double)(tot * disc) / 100;
                                // The ProductDiscount percentage of the line value is added to it;
                                // for example tot 100 and disc 10 give 110 toward PurchaseTotal.
                                totalnew = tot + DisAmt;
                                PurchaseTotal += totalnew;
                                
                            }
                            catch (Exception ex)
                            {
                                
                            }
                        }
                        // Only one of DiscounPer or Inc becomes non-zero, as the percentage gap
                        // between PurchaseTotal and the kit's total measured against
                        // PurchaseTotal; when the two are equal, both stay 0.
                        double DiscounPer = 0;
                        try
                        {
                            // For example PurchaseTotal 200 and Total 150 give DiscounPer
                            // (200-150)*100/200 = 25.
                            if (PurchaseTotal > Total)
                            {
                                double diff = 0;
                                if (PurchaseTotal != 0)
                                    diff = (PurchaseTotal - (Total))*100/PurchaseTotal;
                                else
                                    diff = 0;
                                DiscounPer = diff;
                            }
                            else if (PurchaseTotal < Total)
                            { double diff = 0;
                                // For example PurchaseTotal 200 and Total 250 give Inc 25; a
                                // PurchaseTotal of 0 leaves Inc at 0, so prices are not scaled.
                                if (PurchaseTotal != 0)
                                    diff = ((Total) - PurchaseTotal)*100/PurchaseTotal;
                                else
                                    diff = 0;
                                Inc = diff;
                            }
                        }
                        catch (Exception)
                        {
                            DiscounPer = 0;
                        }

                        // Second pass builds and saves one detail per component, applying the
                        // scaling found above.
                        for (int i = 0; i < dtkitItems.Rows.Count; i++)
                        {

                            ObjInvTransDeteail.ProductBatchID = System.Convert.ToInt64(dtkitItems.Rows[i]["ProductBatchID"].ToString());
                            ObjInvTransDeteail.ProductID = System.Convert.ToInt64(dtkitItems.Rows[i]["ProductID"].ToString());
                            IndividualQty = ZenbeVia.General.Val(dtkitItems.Rows[i]["QtyInNumber"].ToString());
                            ObjInvTransDeteail.Quantity = ZenbeVia.General.Val((IndividualQty * qty).ToString(ZenbeVia.General.GetCurrencyFormat()));
                            ObjInvTransDeteail.CostPerItem = ZenbeVia.General.Val(dtkitItems.Rows[i]["ProductRawMaterial"].ToString());
                            // A missing or non-positive raw material rate falls back to
                            // PurchaseRateINCTax, and an empty value becomes 0.
                            if (ObjInvTransDeteail.CostPerItem <= 0)
                            {
                                ObjInvTransDeteail.CostPerItem = ZenbeVia.General.Val("0" + dtkitItems.Rows[i]["PurchaseRateINCTax"].ToString());                                
                            }

                            // The unit price starts from the same rate used in the first pass, so
                            // the scaling percentage applies to matching figures.
                            ObjInvTransDeteail.UnitPrice = ZenbeVia.General.Val("0" + dtkitItems.Rows[i]["ProductRawMaterial"].ToString());
                            ObjInvTransDeteail.Free = 0;
                            ObjInvTransDeteail.VatPercentage = ZenbeVia.General.Val("0" + dtkitItems.Rows[i]["VatPercentage"].ToString());
                            ObjInvTransDeteail.RateWithTax = ObjInvTransDeteail.UnitPrice;
                            double dTotalValue = 0, NetRateWithOutTax = 0;
                            // With VAT the rate is treated as tax-inclusive and the tax is taken
                            // out; for example 118 at 18% gives a unit price of 100, while
                            // RateWithTax stays 118.
                            if (ObjInvTransDeteail.VatPercentage > 0)
                            {
                                dTotalValue = ZenbeVia.General.Val(ObjInvTransDeteail.RateWithTax) / (1 + (ObjInvTransDeteail.VatPercentage / 100));
                                ObjInvTransDeteail.UnitPrice = Convert.ToDouble(ZenbeVia.General.GetFormattedValue(dTotalValue));
                            }
                            if (ObjInvTransDeteail.RateWithTax == 0) ObjInvTransDeteail.RateWithTax = ObjInvTransDeteail.UnitPrice;
                            // Scaling makes the components add up to the kit's sold value; for
                            // example a unit price of 100 with DiscounPer 25 becomes 75, and
                            // RateWithTax is set to that ex-tax price.
                            if (DiscounPer > 0)
                            {
                                ObjInvTransDeteail.UnitPrice = ObjInvTransDeteail.UnitPrice - (ObjInvTransDeteail.UnitPrice * DiscounPer / 100);
                                ObjInvTransDeteail.RateWithTax = ObjInvTransDeteail.UnitPrice;
                            }
                            else if (Inc > 0)
                            {
                                ObjInvTransDeteail.UnitPrice = ObjInvTransDeteail.UnitPrice + (ObjInvTransDeteail.UnitPrice * Inc / 100);
                                ObjInvTransDeteail.RateWithTax = ObjInvTransDeteail.UnitPrice;
                            }
                            ObjInvTransDeteail.DiscountPer1 = 0;
                            ObjInvTransDeteail.DiscountAmt1 = 0;
                            ObjInvTransDeteail.UnitID = System.Convert.ToInt32(dtkitItems.Rows[i]["UnitID"].ToString());
                            ObjInvTransDeteail.CSTPerc = 0;
                            ObjInvTransDeteail.CSTAmt = 0;
                            ObjInvTransDeteail.TotalVatAmount = 0;
                            // Gross uses RateWithTax, which is the scaled ex-tax price when
                            // scaling happened and the original rate when it did not.
                            ObjInvTransDeteail.GrossValue = ZenbeVia.General.Val(ObjInvTransDeteail.Quantity * ObjInvTransDeteail.RateWithTax);
                            ObjInvTransDeteail.MRP = ZenbeVia.General.Val(dtkitItems.Rows[i]["ProductMRP"].ToString());
                            ObjInvTransDeteail.NetValue = ObjInvTransDeteail.GrossValue;
                            // VAT is added on top of the net value; for example a net value of 100
                            // at 18% gives a NetAmount of 118.
                            double NetAmt = ((ObjInvTransDeteail.NetValue * ObjInvTransDeteail.VatPercentage) / 100);
                            ObjInvTransDeteail.NetAmount = ObjInvTransDeteail.NetValue + NetAmt;
                            ObjInvTransDeteail.ProductDescription = "";
                            ObjInvTransDeteail.InvStatus = "";
                            // Guards the per-unit division in the profit formula against a zero
                            // quantity.
                            if ((ObjInvTransDeteail.Quantity + ObjInvTransDeteail.Free) > 0)
                            {
                                // unitQty converts the component's cost, which is per base item,
                                // to the line's unit.
                                double unitQty = new Products().GetProductUnitQty(System.Convert.ToInt32(dtkitItems.Rows[i]["ProductID"].ToString()), System.Convert.ToInt32(dtkitItems.Rows[i]["UnitID"].ToString()));
                                // For example NetAmount 120, quantity 2, no free items, cost 40
                                // and unitQty 1 give (60 - 40) * 2 = 40.
                                ObjInvTransDeteail.TotalProfit = (((ObjInvTransDeteail.NetAmount / (ObjInvTransDeteail.Quantity + ObjInvTransDeteail.Free)) - (ObjInvTransDeteail.CostPerItem * unitQty)) * (ObjInvTransDeteail.Quantity));
                            }
                            else
                            {
                                ObjInvTransDeteail.TotalProfit = 0;
                            }
                            // Components always take the form's salesman, never a salesman tagged
                            // on the kit row.
                            ObjInvTransDeteail.SalesManID = System.Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            {
                                ObjInvTransDeteail.WareHouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                            }
                            else
                                ObjInvTransDeteail.WareHouseID = 1;
                            iResultval = ObjInvTransDeteail.SaveDetails();
                            // The first component that fails to save stops the loop, and the
                            // caller then reports the kit row as failed.
                            if (iResultval == 0) return false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                return false;
            }
            // True is also returned when no components were found.
            return true;
        }
        /// <summary>
        /// Returns the new accounts master ID on success, 1 when posting is skipped for a cash or
        /// bank party, and 0 on any failure or exception.
        /// </summary>
        private Int64 SaveAccounts(Int64 InvTransMasterID)
        {
            
            lblChecking.Text = "Accounts checking";
            // When the setting is on and the party's ledger is under cash or bank, nothing is
            // posted; 1 is returned so that callers testing for a non-zero result treat this as
            // success.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales)
            {
                lblChecking.Text = "Checking whether the party is cash type";
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(System.Convert.ToInt64(cbParty.SelectedValue)))
                {
                    lblChecking.Text = "Party ledger is under cash type. Accounts wont be posted";
                    return 1;
                }
            }
            Int64 result = 0;
            try
            {
                lblChecking.Text = "Saving Accounts Master Now";
                // The master must be saved first, because its new ID is what the details are saved
                // under.
                result = SaveAccMaster(InvTransMasterID);
                lblChecking.Text = "Saving Accounts Details Now";
                if (result > 0)
                {
                  
                    lblChecking.Text = "Saving account details now.";
                    // Details get both the new accounts master ID and the inventory master ID; a
                    // non-positive result makes the whole posting return 0.
                    if (SaveAccDetails(result, InvTransMasterID) > 0)
                    {
                        lblChecking.Text = "Accounts Master and Details saved.";
                        return result;
                    }
                    else
                    {
                        
                        return 0;
                    }
                }
                else
                    return 0;
            }
            catch (Exception e)
            {
                
                return 0;
            }
        }

        /// <summary>
        /// Builds the accounts master for the invoice from the form's fields and returns the ID
        /// from Save, or 0 when saving throws.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 iResult = 0;
            CydaVo.Transactions.AccTransactionMaster ObjAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();

            
            try
            {

                
                ObjAccTransactionMaster.AccTransactionMasterID = 0;
                ObjAccTransactionMaster.InvTransactionID = InvTransMasterID;
                // Bank and cheque-bounced dates are set to today; the due date matches the
                // transaction date.
                ObjAccTransactionMaster.BankDate = System.DateTime.Today;
                ObjAccTransactionMaster.CheckBouncedDate = System.DateTime.Today;
                ObjAccTransactionMaster.CommonNarration = "";
                ObjAccTransactionMaster.CostCentreID = System.Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                ObjAccTransactionMaster.CreditNoteTransID = 0;
                // Currency 1 at rate 1 and department 1 are fixed values here, not read from the
                // form.
                ObjAccTransactionMaster.CurrencyID = 1;
                ObjAccTransactionMaster.CurrencyRate = 1;
                ObjAccTransactionMaster.DebitNoteTransID = 0;
                ObjAccTransactionMaster.DepartmentID = 1;
                ObjAccTransactionMaster.DueDate = dtpTransDate.Value;
                ObjAccTransactionMaster.EmpIncentive = 0;

                ObjAccTransactionMaster.EmployeeID = System.Convert.ToInt32(cbSalesMan.SelectedValue);
                ObjAccTransactionMaster.FormType = FORMTYPE;
                ObjAccTransactionMaster.isEdit = isEdit;
                ObjAccTransactionMaster.IsPosted = true;
                ObjAccTransactionMaster.OnlineTrans = "";
                ObjAccTransactionMaster.Particulars = cbParty.Text;
                ObjAccTransactionMaster.ReferenceDate = dtpRefDate.Value;
                // The manual invoice number and the reference number are joined with "-"; for
                // example "M1" and "R5" give "M1-R5", while an empty manual number gives "-R5",
                // which the check below trims to "R5".
                ObjAccTransactionMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                if (txtRefNumber.Text != "")
                    ObjAccTransactionMaster.ReferenceNumber = ObjAccTransactionMaster.ReferenceNumber + "-" + txtRefNumber.Text;
                if(ObjAccTransactionMaster.ReferenceNumber.Length >0)
                {
                    if (ObjAccTransactionMaster.ReferenceNumber.Substring(0, 1) == "-")
                        ObjAccTransactionMaster.ReferenceNumber = ObjAccTransactionMaster.ReferenceNumber.Substring(1);
                }

                ObjAccTransactionMaster.Remarks = "";
                // Sales types post the grand total as a credit, and return and note types post it
                // as a debit; any other voucher type leaves DrCr and both totals unassigned.
                switch (VOUCHERTYPE)
                {
                    case "SALE":
                    case "RETAIL":
                    case "ICSALE":
                        ObjAccTransactionMaster.DrCr = "CR";
                        // The grand total is parsed from the label's displayed text, so it carries
                        // the label's formatting and rounding.
                        ObjAccTransactionMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccTransactionMaster.TotalDebit = 0;
                        break;
                    case "CRN":
                    case "EPRN":
                    case "PRN":
                    case "EXPRN":
                        ObjAccTransactionMaster.DrCr = "DR";
                        ObjAccTransactionMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ObjAccTransactionMaster.TotalCredit = 0;
                        break;
                    default:
                        break;

                }
                ObjAccTransactionMaster.TotDiscount = 0;
                ObjAccTransactionMaster.TransactionDate = dtpTransDate.Value;

                // The voucher number text goes through Val first, then is converted to a whole
                // number.
                ObjAccTransactionMaster.VoucherNumber = System.Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ObjAccTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                ObjAccTransactionMaster.VoucherType = VOUCHERTYPE;

                // The ID returned here is passed by SaveAccounts to SaveAccDetails; a thrown
                // exception leaves 0, which SaveAccounts treats as failure.
                iResult = ObjAccTransactionMaster.Save();
            }
            catch (Exception ex)
            {
                iResult = 0;
            }
            return iResult;
        }

    }
}
