/*
 * Loads the saved detail lines of one inventory transaction into the form's inventory grid.
 * loadInvTransactionDetails builds an InventoryTransactionMaster keyed by the form's
 * InvTransMasterID and loads a DataSet through one of two overloads. It copies each row of the
 * first table into the grid, often into two cells at once: a raw value and a formatted or derived
 * twin. Auto summary is switched off while the cells are written and switched back on afterwards,
 * and CalculateTotal then works from the filled grid. Any exception stops the load, shows its
 * message and leaves whatever rows were already written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using IxdeNex;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region ******************** Subs *******************************

        /// <summary>
        /// BranchID defaults to 0, which selects the parameterless overload; any other value is
        /// passed to the overload that takes a branch ID.
        /// </summary>
        void loadInvTransactionDetails(int BranchID = 0)
        {
            // The format string is read once before the loop and used only for the Amount cell.
            string NumericFormat = General.GetNumericFormat();
            try
            {              
               DataSet dsInventory = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster ITM =
                new IxdeNex.Transaction.InventoryTransactionMaster();
                // InvTransMasterID must already be set on the form, since it is the only key given
                // to the loader.
                ITM.InvTransactionMasterID = InvTransMasterID;
                
                if (BranchID == 0)
                {                   
                    dsInventory = ITM.LoadInvTransactionDetailsInvTransactionMasterID();
                }
                else
                {
                    dsInventory = ITM.LoadInvTransactionDetailsInvTransactionMasterID(BranchID);                  
                }
                
                // Keeping the summary off avoids recalculating it after every cell write; it is
                // turned back on both after the loop and in the catch.
                dgvInventory.ShowAutoSummary = false;
                // Adds the table's row count plus 10 rows, so 3 detail lines give 13 new rows. The
                // loop writes from index 0, so it fills the grid's first rows and leaves the
                // remainder empty for new entries.
                dgvInventory.Rows.Add(dsInventory.Tables[0].Rows.Count + 10);
                for (int i = 0; i < dsInventory.Tables[0].Rows.Count; i++)
                {
                    // The header cell shows a 1-based line number: data row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["ProductCode"].Value =
                        dsInventory.Tables[0].Rows[i]["ProductCode"].ToString();
                    // ProductCodeTag receives the same code as ProductCode.
                    dgvInventory.Rows[i].Cells["ProductCodeTag"].Value =
                     dsInventory.Tables[0].Rows[i]["ProductCode"].ToString();                    
                    dgvInventory.Rows[i].Cells["ProductName"].Value =
                         dsInventory.Tables[0].Rows[i]["ProductName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCategory"].Value =
                        dsInventory.Tables[0].Rows[i]["ProductCategory"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value =
                        dsInventory.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["ProductCategory1"].Value =
                         dsInventory.Tables[0].Rows[i]["ProductCategory"].ToString();
                    dgvInventory.Rows[i].Cells["Unit1"].Value =
                      dsInventory.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Value =
                          General.Round(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["Quantity1"].Value =
                        General.Round(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells["InStockQty"].Value =
                        dsInventory.Tables[0].Rows[i]["InStockQty"].ToString();
                    dgvInventory.Rows[i].Cells["Discount1"].Value =
                      dsInventory.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["Discount12"].Value =
                      dsInventory.Tables[0].Rows[i]["DiscountPer"].ToString();
                    // Amount holds the row's Quantity, not a price, formatted with NumericFormat.
                    dgvInventory.Rows[i].Cells["Amount"].Value =
                    Convert.ToDouble(dsInventory.Tables[0].Rows[i]["Quantity"].ToString()).ToString(NumericFormat);
                    // Subtotal is the product of the BonusQty cell's current value and Amount.
                    // Convert.ToString turns a null BonusQty cell into an empty string before
                    // General.Val reads it. This row's BonusQty cell is written further down, so
                    // the order of these assignments determines which value is used here.
                    dgvInventory.Rows[i].Cells["Subtotal"].Value = (General.Val(Convert.ToString(dgvInventory.Rows[i].Cells["BonusQty"].Value)) * General.Val(dgvInventory.Rows[i].Cells["Amount"].Value.ToString()));
                    dgvInventory.Rows[i].Cells["UnitPrice"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["UnitPrice"].ToString()));
                    dgvInventory.Rows[i].Cells["UnitPrice1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["UnitPrice"].ToString()));  

                    // TotalPrice is the unit price minus the discount, with no quantity factor: a
                    // unit price of 50 and a discount of 5 give "45".
                    dgvInventory.Rows[i].Cells["TotalPrice"].Value =
                       (General.Val(dsInventory.Tables[0].Rows[i]["UnitPrice"].ToString()) -
                                    General.Val(dsInventory.Tables[0].Rows[i]["Discount"].ToString())).ToString();
                    dgvInventory.Rows[i].Cells["ExpiryDate"].Value = dsInventory.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dsInventory.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["SerialNo"].Value = dsInventory.Tables[0].Rows[i]["SerialNo"].ToString();
                    // Quantity2 always starts at "0", whatever the stored row holds.
                    dgvInventory.Rows[i].Cells["Quantity2"].Value = "0";
                    dgvInventory.Rows[i].Cells["UnitCost"].Value = dsInventory.Tables[0].Rows[i]["UnitCost"].ToString();
                    dgvInventory.Rows[i].Cells["TaxPer"].Value = dsInventory.Tables[0].Rows[i]["TaxPer"].ToString();
                    // When the stored batch number is empty, the BatchNo cell shows the expiry
                    // date text instead.
                    if (dsInventory.Tables[0].Rows[i]["BatchNo"].ToString() == "")
                        dgvInventory.Rows[i].Cells["BatchNo"].Value = dsInventory.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["TaxAmount"].Value = dsInventory.Tables[0].Rows[i]["TaxAmount"].ToString();
                    // TotalCost is recomputed as quantity times unit cost, so 4 × 2.5 gives 10.
                    // The stored TotalCost column feeds Subtotal1 and TotalCost1 instead.
                    dgvInventory.Rows[i].Cells["TotalCost"].Value = (Convert.ToDouble(dsInventory.Tables[0].Rows[i]["Quantity"].ToString()) * Convert.ToDouble(dsInventory.Tables[0].Rows[i]["UnitCost"].ToString()));
                    dgvInventory.Rows[i].Cells["Remarks"].Value = dsInventory.Tables[0].Rows[i]["Remarks"].ToString();
                    dgvInventory.Rows[i].Cells["Description"].Value = dsInventory.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["Amount1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["Quantity"].ToString()));
                    dgvInventory.Rows[i].Cells["Subtotal1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["TotalCost"].ToString()));
                    // If the formatted unit price reads as zero, UnitPrice1 falls back to the
                    // stored TotalCost text.
                    if (General.Val(dgvInventory.Rows[i].Cells["UnitPrice1"].Value) == 0)
                        dgvInventory.Rows[i].Cells["UnitPrice1"].Value = dsInventory.Tables[0].Rows[i]["TotalCost"].ToString();

                    dgvInventory.Rows[i].Cells["Discount13"].Value = dsInventory.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["Discount14"].Value = dsInventory.Tables[0].Rows[i]["DiscountPercent"].ToString();
                    dgvInventory.Rows[i].Cells["IsLocalInvoice"].Value = dsInventory.Tables[0].Rows[i]["IsLocalInvoice"].ToString();
                    // Both dates are parsed and shown as short dates in the current culture. A
                    // null date converts to an empty string, which Convert.ToDateTime rejects with
                    // a FormatException, ending the load in the outer catch.
                    dgvInventory.Rows[i].Cells["DeliveryDate"].Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[i]["DeliveryDate"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells["TransDate"].Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[i]["TransDate"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells["StockCombID"].Value = dsInventory.Tables[0].Rows[i]["StockCombID"].ToString();
                    dgvInventory.Rows[i].Cells["QualityCode"].Value = dsInventory.Tables[0].Rows[i]["QualityCode"].ToString();
                    dgvInventory.Rows[i].Cells["BonusQty"].Value = dsInventory.Tables[0].Rows[i]["BonusQty"].ToString();
                    // The BonusQty column feeds both BonusQty1 and FreeQty1, and TotalQty feeds
                    // both TotalQty and Quantity12.
                    dgvInventory.Rows[i].Cells["BonusQty1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["BonusQty"].ToString()));
                    dgvInventory.Rows[i].Cells["TotalQty"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["TotalQty"].ToString()));
                    dgvInventory.Rows[i].Cells["FreeQty1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["BonusQty"].ToString()));
                    dgvInventory.Rows[i].Cells["Quantity12"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["TotalQty"].ToString()));

                    // QtyInPrevUnit is read from the data only when FORMTYPE is exactly
                    // "SalesInvoice"; any other form type gets "0.0" in both cells.
                    if (FORMTYPE == "SalesInvoice")
                    {
                        dgvInventory.Rows[i].Cells["QtyInPrevUnit"].Value = dsInventory.Tables[0].Rows[i]["QtyInPrevUnit"].ToString();
                        dgvInventory.Rows[i].Cells["QtyInPrevUnit1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["QtyInPrevUnit"].ToString()));
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["QtyInPrevUnit"].Value = "0.0";
                        dgvInventory.Rows[i].Cells["QtyInPrevUnit1"].Value = "0.0";
                    }
                    // FinalQty is shown twice, in FinalQty and in DeliveredQty1.
                    dgvInventory.Rows[i].Cells["FinalQty"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["FinalQty"].ToString()));
                    dgvInventory.Rows[i].Cells["DeliveredQty1"].Value = General.GetFormattedValue(Convert.ToDouble(dsInventory.Tables[0].Rows[i]["FinalQty"].ToString()));
                    dgvInventory.Rows[i].Cells["PerUnitVal"].Value = dsInventory.Tables[0].Rows[i]["PerUnitVal"].ToString();
                    dgvInventory.Rows[i].Cells["TransUnit"].Value = dsInventory.Tables[0].Rows[i]["TransUnit"].ToString();
                    dgvInventory.Rows[i].Cells["BaseUnit"].Value = dsInventory.Tables[0].Rows[i]["BaseUnit"].ToString();
                    dgvInventory.Rows[i].Cells["DocNo"].Value = dsInventory.Tables[0].Rows[i]["DocNo"].ToString();
                    dgvInventory.Rows[i].Cells["DocDate"].Value = dsInventory.Tables[0].Rows[i]["DocDate"].ToString();
                    dgvInventory.Rows[i].Cells["UnitCost1"].Value = dsInventory.Tables[0].Rows[i]["UnitCost"].ToString();
                    dgvInventory.Rows[i].Cells["TotalCost1"].Value = dsInventory.Tables[0].Rows[i]["TotalCost"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity13"].Value =
                      dsInventory.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["LocationName"].Value = dsInventory.Tables[0].Rows[i]["LocationName"].ToString();
                    dgvInventory.Rows[i].Cells["ProductBarcode"].Value = dsInventory.Tables[0].Rows[i]["ProductBarcode"].ToString();
                    dgvInventory.Rows[i].Cells["ItemDescription"].Value = dsInventory.Tables[0].Rows[i]["ItemDescription"].ToString();
                    // Reading a column that the table or grid lacks throws ArgumentException. The
                    // empty catch means only this one cell is skipped, not the row or the load.
                    try
                    {
                        dgvInventory.Rows[i].Cells["ProdSpecialDesc"].Value =
                            dsInventory.Tables[0].Rows[i]["ProdSpecialDesc"].ToString();
                    }
                    catch (Exception) { }
                    try
                    {
                        // Tag keeps MRP1 while Value shows SalePrice. Both assignments sit in one
                        // try, so if MRP1 is missing, SalePrice is not written either.
                        dgvInventory.Rows[i].Cells["PurSalePrice"].Tag =
                            dsInventory.Tables[0].Rows[i]["MRP1"].ToString();
                        dgvInventory.Rows[i].Cells["PurSalePrice"].Value =
                            dsInventory.Tables[0].Rows[i]["SalePrice"].ToString();
                    }
                    catch (Exception) { }
                    // The result-tracking cells are reset to fixed defaults for each loaded line
                    // rather than read from the data.
                    dgvInventory.Rows[i].Cells["ResultOnHold"].Value = "";
                    dgvInventory.Rows[i].Cells["ResultStatusId"].Value = "0";
                    dgvInventory.Rows[i].Cells["ResultLocalNotesEn"].Value = "0";
                }
                // The summary is re-enabled and recalculated only after every row is filled.
                // CalculateTotal runs last so it sees the complete grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // After a failure, such as a non-numeric Quantity, the rows written before it stay
                // in the grid. The summary is re-enabled here, but CalculateTotal is not called.
                dgvInventory.ShowAutoSummary = true;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion ***************  Subs ********************* 
    }
}
