/*
 * Fills the purchase invoice's inventory grid from a comma-separated list of pending master IDs
 * held in the form's StrPendingOrdListMasterIDs field. For each ID it fetches that master's
 * pending detail rows, adds blank grid rows after the first free row, and copies each detail row's
 * fields into named cells. It reprices units with a non-unit conversion and looks up the salesman
 * for each row. It also runs the per-row and grand-total calculations. After all IDs are loaded it
 * hides txtData, sets the remarks from StrPendingOrdListVoucherNumbers and turns AllowStockUpdate
 * off, so those two fields must be filled before the call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using static ZenbeVia.General;
using IxdeNex.Transaction;
using IxdeNex.Masters;
using ZenbeVia;
using DevExpress.XtraGrid.Columns;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region "Functions"
        
        /// <summary>
        /// VoucherTYPE only decides which source columns fill colPNo's value and tag; the value
        /// "GRN" is used when no argument is passed, and any value other than "GRN" or "SO" leaves
        /// colPNo unset.
        /// </summary>
        private void LoadMultiPendingList(string VoucherTYPE = "GRN")
        {
            // When no IDs are pending, nothing runs: the grid, txtData, btnSave, the remarks and
            // AllowStockUpdate all stay as they were.
            if (StrPendingOrdListMasterIDs != "")
            {
                // With a list such as "12,15," the appended 0 fills the empty last piece, so the
                // split gives "12", "15" and "0" and every piece converts to a number.
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0";
                string[] vTypes = StrPendingOrdListMasterIDs.Split(',');
                DataSet dsVTy = new DataSet();
                InventoryTransactionMaster objTypeM = new InventoryTransactionMaster();
                foreach (var M in vTypes)
                {

                    // Skips the trailing 0 and any non-positive ID, so only real master IDs reach
                    // the database call.
                    if (Convert.ToInt64(M) > 0)
                    {
                        dsVTy = objTypeM.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(M));
                        int LastRow = 0;
                        // Each master's rows start at the grid's first free row, so rows from
                        // earlier IDs in the list are not overwritten.
                        LastRow = dgvInventory.FirstFreeRow;
                        int curRow = 0;
                        // One Employees object serves every row of this master; its EmployeeID is
                        // reset for each row before the lookup.
                        Employees objEm = new Employees();
                        int ij = 0;
                        // Adds the pending row count plus 10 blank rows in one call, so every
                        // index from LastRow to LastRow + count - 1 exists before it is written; 3
                        // pending rows add 13 grid rows.
                        dgvInventory.Rows.Add(dsVTy.Tables[0].Rows.Count + 10);
                        for (int i = 0; i < dsVTy.Tables[0].Rows.Count; i++)
                        {
                            // ij counts up with i, so with FirstFreeRow 5 the rows land at 5, 6
                            // and 7, and their header cells read 6, 7 and 8.
                            curRow = ij + LastRow;
                            ij = ij + 1;
                            dgvInventory.Rows[curRow].HeaderCell.Value = (curRow + 1).ToString();
                            // For GRN the cell shows the source VoucherType and carries
                            // OrdMasterID in its tag; for SO it shows OrdMasterID_PO and carries
                            // OrdDetailsID_PO.
                            if (VoucherTYPE == "GRN")
                            {
                                dgvInventory.Rows[curRow].Cells["colPNo"].Value = dsVTy.Tables[0].Rows[i]["VoucherType"].ToString();
                                dgvInventory.Rows[curRow].Cells["colPNo"].Tag = dsVTy.Tables[0].Rows[i]["OrdMasterID"].ToString();
                            }

                            else if (VoucherTYPE == "SO")
                            {
                                dgvInventory.Rows[curRow].Cells["colPNo"].Value = dsVTy.Tables[0].Rows[i]["OrdMasterID_PO"].ToString();
                                dgvInventory.Rows[curRow].Cells["colPNo"].Tag = dsVTy.Tables[0].Rows[i]["OrdDetailsID_PO"].ToString();
                            }
                            dgvInventory.Rows[curRow].Cells["colItem"].Value = dsVTy.Tables[0].Rows[i]["Item"].ToString();
                            dgvInventory.Rows[curRow].Cells["colCode"].Value = dsVTy.Tables[0].Rows[i]["ItemCode"].ToString();

                            // colOrdQty and colDelQty both start from OrderedQty.
                            dgvInventory.Rows[curRow].Cells["colOrdQty"].Value = dsVTy.Tables[0].Rows[i]["OrderedQty"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDelQty"].Value = dsVTy.Tables[0].Rows[i]["OrderedQty"].ToString();
                            // colOrderedQty is assigned three times in this loop; the value that
                            // remains is PaintShades, written further down.
                            dgvInventory.Rows[curRow].Cells["colOrderedQty"].Value = dsVTy.Tables[0].Rows[i]["OrdQty"].ToString();
                            dgvInventory.Rows[curRow].Cells["colBalanceQty"].Value = dsVTy.Tables[0].Rows[i]["BalanceQty"].ToString();
                            dgvInventory.Rows[curRow].Cells["colSRNo"].Value = dsVTy.Tables[0].Rows[i]["SerialNumber"].ToString();
                            dgvInventory.Rows[curRow].Cells["colBatch"].Value = dsVTy.Tables[0].Rows[i]["BatchNumber"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_Unit"].Tag = dsVTy.Tables[0].Rows[i]["Unit"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_Unit"].Value = dsVTy.Tables[0].Rows[i]["UnitName"].ToString();
                            dgvInventory.Rows[curRow].Cells["colIBarCode"].Value = dsVTy.Tables[0].Rows[i]["ItemBarcode"].ToString();
                            dgvInventory.Rows[curRow].Cells["colTransDate"].Value = dsVTy.Tables[0].Rows[i]["TransDate"].ToString();
                            dgvInventory.Rows[curRow].Cells["coGodownID"].Value = dsVTy.Tables[0].Rows[i]["GodownID"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDisplayText"].Value = dsVTy.Tables[0].Rows[i]["GodownName"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDefaultPrice"].Value = dsVTy.Tables[0].Rows[i]["PurchaseRate"].ToString();
                            dgvInventory.Rows[curRow].Cells["colOrderedQty"].Value = dsVTy.Tables[0].Rows[i]["TransDetailsID"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDNo"].Value = dsVTy.Tables[0].Rows[i]["OrdNumber"].ToString();
                            dgvInventory.Rows[curRow].Cells["colOrderedQty"].Value = dsVTy.Tables[0].Rows[i]["PaintShades"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDiscount"].Value = dsVTy.Tables[0].Rows[i]["DiscountPer"].ToString();
                            dgvInventory.Rows[curRow].Cells["colPTNo"].Value = dsVTy.Tables[0].Rows[i]["VoucherNumber"].ToString();
                            dgvInventory.Rows[curRow].Cells["colFreeQty"].Value = dsVTy.Tables[0].Rows[i]["FreeQty"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDescription"].Value = dsVTy.Tables[0].Rows[i]["Remarks"].ToString();
                            dgvInventory.Rows[curRow].Cells["colTax"].Value = dsVTy.Tables[0].Rows[i]["TaxID"].ToString();
                            dgvInventory.Rows[curRow].Cells["colDiscount"].Value = dsVTy.Tables[0].Rows[i]["DiscountPer"].ToString();

                            // Only the SCH form type fills the scheme quantity and percent, from
                            // OrderedQty and BalanceQty; every other form type sets Column1 and
                            // Column2 to "0".
                            if (FORMTYPE == "SCH")
                            {
                                dgvInventory.Rows[curRow].Cells["C_SchemeQty"].Value = dsVTy.Tables[0].Rows[i]["OrderedQty"].ToString();
                                dgvInventory.Rows[curRow].Cells["C_SchemePer"].Value = dsVTy.Tables[0].Rows[i]["BalanceQty"].ToString();
                            }
                            else
                            {
                                dgvInventory.Rows[curRow].Cells["Column1"].Value = "0";
                                dgvInventory.Rows[curRow].Cells["Column2"].Value = "0";
                            }
                            // This Amount is replaced a few lines down by colQty times
                            // colUnitCost.
                            dgvInventory.Rows[curRow].Cells["colAmount"].Value = dsVTy.Tables[0].Rows[i]["Amount"].ToString();
                            dgvInventory.Rows[curRow].Cells["colSalesPrice"].Value = dsVTy.Tables[0].Rows[i]["SalesRate"].ToString();
                            dgvInventory.Rows[curRow].Cells["colCESSPer"].Value = dsVTy.Tables[0].Rows[i]["CessPer"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_SC"].Value = "0";
                            // UnitRate is reformatted to two decimals, so "12.5" becomes "12.50"
                            // before it feeds the amount.
                            dgvInventory.Rows[curRow].Cells["colUnitCost"].Value = Convert.ToDouble(dsVTy.Tables[0].Rows[i]["UnitRate"].ToString()).ToString("0.00");
                            // Amount is quantity times unit cost as read back from the cells; a
                            // quantity of 4 at 12.50 gives 50.
                            dgvInventory.Rows[curRow].Cells["colAmount"].Value = (ZenbeVia.General.Val(dgvInventory.Rows[curRow].Cells["colQty"].Value.ToString()) * ZenbeVia.General.Val(dgvInventory.Rows[curRow].Cells["colUnitCost"].Value.ToString()));
                            dgvInventory.Rows[curRow].Cells["colSRemarks"].Value = dsVTy.Tables[0].Rows[i]["ShelfLife"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_MRP"].Value = dsVTy.Tables[0].Rows[i]["BasicRate"].ToString();
                            dgvInventory.Rows[curRow].Cells["colTaxableRate"].Value = 0;
                            dgvInventory.Rows[curRow].Cells["colTaxableRate"].Value = 0;
                            dgvInventory.Rows[curRow].Cells["C_PFAmt"].Value = dsVTy.Tables[0].Rows[i]["PFRemark"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_GroupRate"].Value = dsVTy.Tables[0].Rows[i]["GroupRate"].ToString();
                            // Only rows whose DepartmentID is empty get TransDate copied into
                            // colExpiryDate.
                            if (dsVTy.Tables[0].Rows[i]["DepartmentID"].ToString() == "")
                            {
                                dgvInventory.Rows[curRow].Cells["colExpiryDate"].Value = dsVTy.Tables[0].Rows[i]["TransDate"].ToString();
                            }
                            dgvInventory.Rows[curRow].Cells["colDiscountAmount"].Value = dsVTy.Tables[0].Rows[i]["DiscAmount"].ToString();
                            // This replaces the stored DiscAmount with UnitRate multiplied by
                            // DiscountPer divided by 100. Example: rate 50 and
                            // DiscountPer 10 give 5.
                            dgvInventory.Rows[curRow].Cells["colDiscountAmount"].Value = (Convert.ToDouble(dsVTy.Tables[0].Rows[i]["UnitRate"].ToString()) * Convert.ToDouble(dsVTy.Tables[0].Rows[i]["DiscountPer"].ToString()) / 100);
                            dgvInventory.Rows[curRow].Cells["colNetAmount"].Value = dsVTy.Tables[0].Rows[i]["NetAmount"].ToString();
                            dgvInventory.Rows[curRow].Cells["colProfitPer"].Value = dsVTy.Tables[0].Rows[i]["GrossProfitPer"].ToString();
                            dgvInventory.Rows[curRow].Cells["colProductType"].Value = dsVTy.Tables[0].Rows[i]["ProductTypeID"].ToString();
                            if (ZenbeVia.General.Val(dgvInventory.Rows[curRow].Cells["colDiscount"].Value) == 0)
                            {
                                dgvInventory.Rows[curRow].Cells["colDiscount"].Value = dsVTy.Tables[0].Rows[i]["DiscountPer"].ToString();
                            }
                            dgvInventory.Rows[curRow].Cells["colProductTypeAmt"].Value = dsVTy.Tables[0].Rows[i]["ProductID"].ToString();
                            dgvInventory.Rows[curRow].Cells["colSubTotal"].Value = dsVTy.Tables[0].Rows[i]["Specification"].ToString();
                            dgvInventory.Rows[curRow].Cells["C_Sales_MRP"].Value = dsVTy.Tables[0].Rows[i]["Paise"].ToString();
                            try
                            {
                                // Looks up the row's unit by its ID and name to find how many base
                                // units it holds.
                                DataSet dataSetDD = new UnitofMeasures().LoadUnitDetails(dsVTy.Tables[0].Rows[i]["Unit"].ToString(), dsVTy.Tables[0].Rows[i]["UnitName"].ToString());
                                double intDefaultConversion = 1;
                                intDefaultConversion = Convert.ToDouble(dataSetDD.Tables[0].Rows[0]["DefaultConversion"].ToString());
                                // The row count is tested only after row 0 has been read, so an
                                // empty unit table throws there and the catch keeps the prices set
                                // earlier; a conversion of exactly 1 also keeps them.
                                if (dataSetDD.Tables[0].Rows.Count > 0 && intDefaultConversion != 1)
                                {
                                    // Both unit cost and sales price become PurchaseRate times the
                                    // conversion; a rate of 25 with a conversion of 12 gives 300.
                                    // The "0" prefix turns an empty cell into 0.
                                    dgvInventory.Rows[curRow].Cells["colUnitCost"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[curRow].Cells["colDefaultPrice"].Value) * intDefaultConversion).ToString(ZenbeVia.General.GetNumericFormat());
                                    dgvInventory.Rows[curRow].Cells["colSalesPrice"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[curRow].Cells["colDefaultPrice"].Value) * intDefaultConversion).ToString(ZenbeVia.General.GetNumericFormat());
                                }
                            }
                            catch (Exception eqx)
                            { }
                            // MfgDate and ExpiryDate sit outside any try, so a value that does not
                            // parse as a date stops the rest of the load.
                            dgvInventory.Rows[curRow].Cells["c_ManufactureDate"].Value = Convert.ToDateTime(dsVTy.Tables[0].Rows[i]["MfgDate"].ToString()).ToShortDateString();
                            dgvInventory.Rows[curRow].Cells["c_ExpiryDate"].Value = Convert.ToDateTime(dsVTy.Tables[0].Rows[i]["ExpiryDate"].ToString()).ToShortDateString();
                            dgvInventory.Rows[curRow].Cells["C_Roundoff"].Value = dsVTy.Tables[0].Rows[i]["RateTaxInclusive"].ToString();
                            dgvInventory.Rows[curRow].Cells["C_FlatDiscAmount"].Value = dsVTy.Tables[0].Rows[i]["FlatDiscAmount"].ToString();
                            dgvInventory.Rows[curRow].Cells["C_FlatDiscPer"].Value = dsVTy.Tables[0].Rows[i]["FlatDiscPer"].ToString();
                            // C_FlatDiscAmount is overwritten here with DiscAmount, replacing the
                            // FlatDiscAmount set two lines above.
                            dgvInventory.Rows[curRow].Cells["C_FlatDiscAmount"].Value = dsVTy.Tables[0].Rows[i]["DiscAmount"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_PackingType"].Value = dsVTy.Tables[0].Rows[i]["PackingType"].ToString();
                            dgvInventory.Rows[curRow].Cells["colPTypeDetailsCode"].Value = dsVTy.Tables[0].Rows[i]["PackingTypeID"].ToString();
                            dgvInventory.Rows[curRow].Cells["colQuantity"].Value = dsVTy.Tables[0].Rows[i]["PackingQty"].ToString();
                            dgvInventory.Rows[curRow].Cells["colTransactionCode"].Value = dsVTy.Tables[0].Rows[i]["TransPackCode"].ToString();
                            dgvInventory.Rows[curRow].Cells["C_Sales_MRP"].Value = dsVTy.Tables[0].Rows[i]["Paise"].ToString();
                            dgvInventory.Rows[curRow].Cells["c_ExpensesPer"].Value = dsVTy.Tables[0].Rows[i]["FreightPer"].ToString();
                            // All three of Column11, Column12 and Column13 take the same
                            // ARSalesRate.
                            dgvInventory.Rows[curRow].Cells["Column11"].Value = dsVTy.Tables[0].Rows[i]["ARSalesRate"].ToString();
                            dgvInventory.Rows[curRow].Cells["Column12"].Value = dsVTy.Tables[0].Rows[i]["ARSalesRate"].ToString();
                            dgvInventory.Rows[curRow].Cells["Column13"].Value = dsVTy.Tables[0].Rows[i]["ARSalesRate"].ToString();
                            // If the result set or the grid lacks an Octroi column, the exception
                            // is swallowed and the cell keeps its prior value.
                            try
                            {
                                dgvInventory.Rows[curRow].Cells["C_Octroi"].Value = dsVTy.Tables[0].Rows[i]["Octroi"].ToString();
                            }
                            catch (Exception)
                            { }
                            try
                            {
                                // The product tax ID goes in the tag and its code in the visible
                                // value; either may be missing without stopping the row.
                                dgvInventory.Rows[curRow].Cells["C_ProductTaxPer"].Tag = dsVTy.Tables[0].Rows[i]["ProdTaxID"].ToString();
                                dgvInventory.Rows[curRow].Cells["C_ProductTaxPer"].Value = dsVTy.Tables[0].Rows[i]["ProdTaxCode"].ToString();
                            }
                            catch (Exception)
                            { }
                            dgvInventory.Rows[curRow].Cells["C_OctroiAmt"].Value = "";
                            DataSet dt = new DataSet();
                            // Prefixing "0" makes an empty SalesMan field convert to 0 instead of
                            // throwing.
                            objEm.EmployeeID = Convert.ToInt64("0" + dsVTy.Tables[0].Rows[i]["SalesMan"].ToString());
                            try
                            {
                                // If no employee matches, reading row 0 throws and the catch
                                // leaves both salesman cells and the tag unset for this row.
                                dt = objEm.LoadEmployeeById();
                                dgvInventory.Rows[curRow].Cells["colSalesMan"].Value = dt.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dgvInventory.Rows[curRow].Cells["c_SalesMen"].Value = dt.Tables[0].Rows[0]["EmployeeCode"].ToString();
                                dgvInventory.Rows[curRow].Cells["colSalesMan"].Tag = dsVTy.Tables[0].Rows[i]["SalesMan"].ToString();
                            }
                            catch (Exception eq)
                            { }
                            // Row amounts are recalculated for every form type except GR, which
                            // keeps the values copied above.
                            if (FORMTYPE != "GR") CalculateRowAmount(curRow);
                        }
                        // Summary and totals are refreshed after each master's rows, so the last
                        // refresh covers every ID loaded.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }

                txtData.Visible = false;
                // Save is enabled only for users with the add right on this form's rights code;
                // otherwise btnSave keeps its current state.
                if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;
                // The remarks box shows the voucher numbers that match the loaded pending orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
                // The form's AllowStockUpdate field is set to false once the pending rows are in
                // place.
                AllowStockUpdate = false;
            }
        }
        #endregion
    }
}
