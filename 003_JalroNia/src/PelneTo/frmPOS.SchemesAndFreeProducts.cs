/*
 * Looks up special-price, quantity-limit and free-product schemes for a product batch and unit
 * through stored procedures, and applies them to rows of the dgvInventory grid. The lookups pass
 * BRANCHID with either SoftwareDate or today's date. When nothing is found or the call throws,
 * they return an empty table, zero, or leave a field unchanged. The grid methods sum Qty over rows
 * 0 through RowNumber that share the current row's ProductBatchID and UnitID, then compare that
 * total with a quantity limit. On a match they reprice rows or turn the current row into free
 * stock, and mark counted rows' IncludeSchemeDiscount as "No" so those rows stop counting.
 * LoadFreeProductDetailsToGrid fills the row at the shared RowNumber field from dtFreeQty and then
 * advances RowNumber.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.General;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns the first result table of GetSpecialSchemeEntry when it has rows. Otherwise it
        /// returns a new DataTable with no columns, so callers must check Rows.Count before reading
        /// any column. An exception is swallowed and also yields that empty table.
        /// </summary>
        DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable dtFreeProduct = new DataTable();
            try
            {
                

                object[,] PAram = {
                            {"@BranchID",BRANCHID},
                            { "@ProductBatchID", ProductBatchID},
                            { "@UnitID", UnitID},
                            { "@SoftwareDate",SoftwareDate }
                        };
                DataSet dsLoadQtyDiscount = new DataSet();
                dsLoadQtyDiscount = DB.ExecuteQuery_SP("[GetSpecialSchemeEntry]", PAram);
                if (dsLoadQtyDiscount.Tables[0].Rows.Count > 0)
                {
                    dtFreeProduct = dsLoadQtyDiscount.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
            return dtFreeProduct;
        }
        /// <summary>
        /// Counts every matching row up to and including RowNumber whatever its
        /// IncludeSchemeDiscount value, and returns true only when the total strictly exceeds
        /// QtyLimit. Example: two rows of the same batch and unit with Qty 3 and 4 give 7, which is
        /// true for limit 6 and false for limit 7. Rows after RowNumber are not counted, and any
        /// conversion failure returns false.
        /// </summary>
        bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool True = false;
            try
            {
                double CutQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitID = System.Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID)
                    {
                        CutQty = CutQty + Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                if (CutQty > QtyLimit)
                {
                    True = true;
                }

            }
            catch (Exception ex)
            {
            }
            return True;
        }

        /// <summary>
        /// Reads the SP column of the first row returned by GetSpecialSchemeRate. With no rows, or
        /// when the call or the conversion throws, the result is 0, so callers cannot tell a
        /// missing scheme from a zero price.
        /// </summary>
        double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double RetailSpecialPrice = 0.0;
            try
            {
                object[,] PAram = {
                            {"@BranchID",BRANCHID},
                            { "@ProductBatchID", ProductBatchID},
                            { "@UnitID", UnitID},
                            { "@SoftwareDate",SoftwareDate }
                        };
                DataSet dsLoadQtyDiscount = new DataSet();
                dsLoadQtyDiscount = DB.ExecuteQuery_SP("[GetSpecialSchemeRate]", PAram);
                if (dsLoadQtyDiscount.Tables[0].Rows.Count > 0)
                {

                    RetailSpecialPrice = System.Convert.ToDouble(dsLoadQtyDiscount.Tables[0].Rows[0]["SP"].ToString());
                }

            }
            catch (Exception ex)
            {
                RetailSpecialPrice = 0;
            }

            return RetailSpecialPrice;
        }
        /// <summary>
        /// Same pattern as SelectQtyLimitSpecialSchemePrice, but it runs GetAvailableLimit and
        /// returns an empty column-less table when no rows come back or an error occurs.
        /// </summary>
        DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            DataTable dtFreeProduct = new DataTable();
            try
            {
                object[,] PAram = {
                            {"@BranchID",BRANCHID},
                            { "@ProductBatchID", ProductBatchID},
                            { "@UnitID", UnitID},
                            { "@SoftwareDate",SoftwareDate }
                        };
                DataSet dsLoadQtyDiscount = new DataSet();
                dsLoadQtyDiscount = DB.ExecuteQuery_SP("[GetAvailableLimit]", PAram);
                if (dsLoadQtyDiscount.Tables[0].Rows.Count > 0)
                {
                    dtFreeProduct = dsLoadQtyDiscount.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
            return dtFreeProduct;
        }


        /// <summary>
        /// Writes into the SchemeDiscount field instead of returning a value. It sends
        /// DateTime.Today rather than SoftwareDate and sends no UnitID. When the procedure returns
        /// no rows, SchemeDiscount keeps its previous value; only an exception resets it to 0.
        /// </summary>
        void LoadSchemeDiscount(long PID)
        {
            try
            {
                object[,] PAram = {  {"@BranchID",BRANCHID},
                                     { "@ProductBatchID",PID},
                                     { "@SoftwareDate", DateTime.Today }
                                  };
                DataSet dsGetSchemeDiscount = new DataSet();
                dsGetSchemeDiscount = DB.ExecuteQuery_SP("[GetAvailableScheme]", PAram);
                if (dsGetSchemeDiscount.Tables[0].Rows.Count > 0)
                {
                    SchemeDiscount = Val(dsGetSchemeDiscount.Tables[0].Rows[0]["Discount"].ToString());
                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }



        /// <summary>
        /// Counts only matching rows still marked IncludeSchemeDiscount "Yes" and acts only when
        /// the total equals QtyLimit exactly. Example: with limit 6, Yes rows of 2 and 4 trigger
        /// the price, while rows of 4 and 4 total 8 and never do. Returns true when the limit was
        /// hit, and false otherwise or when any step throws.
        /// </summary>
        bool ApplySpecialSpriceExactQtyLimitReached(int QtyLimit, int RowNumber)
        {
            bool True = false;
            try
            {
                double CutQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitID = System.Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].Value.ToString()=="Yes")
                    {
                        CutQty = CutQty + Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                if (CutQty == QtyLimit)
                {
                    True = true;

                    // The special price is fetched once and written to every counted row,
                    // including the current one.
                    Double RetailSpecialPrice = LoadSpecialSchemePrice(ProductBatchID, UnitID);
                    // Prefixing "0" lets an empty tax cell parse as 0, while "5" becomes "05",
                    // which is still 5.
                    Double TaxPercent = System.Convert.ToDouble("0" + dgvInventory.Rows[RowNumber].Cells["TaxPercentage"].Value.ToString());

                    for (int i = 0; i <= RowNumber; i++)
                    {
                        // FormattedValue is converted to a string before it is compared with "Yes",
                        // so this test matches on text, as the count above does with the string
                        // from ToString().
                        if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && System.Convert.ToString(dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].FormattedValue) == "Yes")
                        {
                            dgvInventory.Rows[i].Cells["RetailPrice"].Value = RetailSpecialPrice.ToString(GetNumericFormat());
                            dgvInventory.Rows[i].Cells["RetailOrginalPrice"].Value = RetailSpecialPrice.ToString(GetNumericFormat());
                            // Earlier rows shown before tax get the tax taken back out of the
                            // special price and their amount recalculated. For example, 105 at 5%
                            // becomes 105 / 1.05 = 100. The current row is skipped here, so it
                            // keeps the full special price and no CalculateRowAmount call from
                            // this method.
                            if (TaxPercent > 0 && chkShowRateBeforeTax.Checked == true && i != RowNumber)
                            {
                                double AfterTaxRate = (System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["RetailPrice"].Value.ToString()) / (1 + (TaxPercent / 100)));
                                dgvInventory.Rows[i].Cells["RetailPrice"].Value = AfterTaxRate.ToString(GetNumericFormat());
                                CalculateRowAmount(i);
                            }
                            
                            // Marking the row "No" drops it from later counts, so the same
                            // quantity cannot trigger the special price a second time.
                            dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].Value = "No";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
            }
            return True;
        }

        /// <summary>
        /// Uses the same "Yes"-only count but fires when the total strictly exceeds QtyLimit.
        /// Example: with limit 5, Yes rows of 3 and 3 give 6, so the current row's Qty becomes 0
        /// and its FreeStock becomes Freeqty. Freeqty is a fixed amount no matter how far the total
        /// passes the limit. Errors are swallowed, which leaves the grid as far as it got.
        /// </summary>
        void ApplyQtyDiscount (int QtyLimit,int Freeqty, int RowNumber)
        {
            try
            {
                double CutQty = 0;
                long ProductBatchID = 0;
                int UnitID = 0;
                ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitID = System.Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID  && System.Convert.ToString(dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].FormattedValue)=="Yes")
                    {
                        CutQty = CutQty + Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                if (CutQty >QtyLimit)
                {

                    dgvInventory.Rows[RowNumber].Cells["Qty"].Value = "0";
                    dgvInventory.Rows[RowNumber].Cells["FreeStock"].Value = Freeqty.ToString();

                    // Every counted row, not just the current one, is set to "No" so the rows used
                    // for this free grant are not counted again.
                    for (int i = 0; i <= RowNumber; i++)
                    {
                        if (System.Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == ProductBatchID && System.Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID && System.Convert.ToString(dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].FormattedValue) == "Yes")
                        {
                            dgvInventory.Rows[i].Cells["IncludeSchemeDiscount"].Value = "No";
                        }
                    }
                }
            
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes the first row of dtFreeQty into grid row RowNumber and does nothing when
        /// dtFreeQty has no rows. Row RowNumber - 1 must exist, because the free quantity comes
        /// from its Qty. This method has no try block, so a conversion or indexing error reaches
        /// the caller.
        /// </summary>
        private void LoadFreeProductDetailsToGrid()
        {
            
            DataTable dtFreeProduct = dtFreeQty;
            if (dtFreeProduct.Rows.Count > 0)
            {
                
                dgvInventory.Rows[RowNumber].Cells["SlNo"].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();
                dgvInventory.Rows[RowNumber].Cells["ProductCode"].Value = dtFreeProduct.Rows[0]["ProductCode"].ToString();
                dgvInventory.Rows[RowNumber].Cells["Description"].Value = "" + dtFreeProduct.Rows[0]["Description"].ToString();
                dgvInventory.Rows[RowNumber].Cells["PartNumber"].Value = "" + dtFreeProduct.Rows[0]["PartNumber"].ToString();
                dgvInventory.Rows[RowNumber].Cells["Model"].Value = dtFreeProduct.Rows[0]["Model"].ToString();
                dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value = dtFreeProduct.Rows[0]["ProductBatchID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["ShortName"].Value = dtFreeProduct.Rows[0]["ShortName"].ToString();
                dgvInventory.Rows[RowNumber].Cells["ConvertionQty"].Value = dtFreeProduct.Rows[0]["ConvertionQty"].ToString();
                dgvInventory.Rows[RowNumber].Cells["ScaleQty"].Value = dtFreeProduct.Rows[0]["ScaleQty"].ToString();
                // Integer division sets the free quantity from the row above: Qty 7 with MinQty 3
                // gives 2 free. Qty text that is not a whole number makes ToInt32 throw, and a
                // MinQty of 0 throws DivideByZeroException.
                long FreeQty = System.Convert.ToInt32(dgvInventory.Rows[RowNumber-1].Cells["Qty"].Value.ToString()) / MinQty;
                 
                dgvInventory.Rows[RowNumber].Cells["Qty"].Value = FreeQty;
                

                dgvInventory.Rows[RowNumber].Cells["Amount"].Value = dtFreeProduct.Rows[0]["RetailCashPrice"].ToString();
                dgvInventory.Rows[RowNumber].Cells["UnitID"].Value = dtFreeProduct.Rows[0]["UnitID"].ToString();
                dgvInventory.Rows[RowNumber].Cells["AmountInclusive"].Value = dtFreeProduct.Rows[0]["AmountInclusive"].ToString();
                dgvInventory.Rows[RowNumber].Cells["RetailPrice"].Value = Val(dtFreeProduct.Rows[0]["RetailPrice"].ToString()).ToString(GetNumericFormat());

                // The free line carries zero tax and a zero price, which overwrites the
                // RetailPrice formatted just above. RetailOrginalPrice then copies that zero.
                dgvInventory.Rows[RowNumber].Cells["TaxPercentage"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["RetailPrice"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["TaxVAL"].Value = 0;
                dgvInventory.Rows[RowNumber].Cells["RetailOrginalPrice"].Value = dgvInventory.Rows[RowNumber].Cells["RetailPrice"].Value;

                double RetailPrice = 0;
                double TaxPercent = 0;
                TaxPercent = Val(dgvInventory.Rows[RowNumber].Cells["TaxPercentage"].Value.ToString());
                if (TaxPercent > 0)
                {
                    RetailPrice = Val(dgvInventory.Rows[RowNumber].Cells["RetailOrginalPrice"].Value.ToString()) / (1 + (TaxPercent / 100));
                    dgvInventory.Rows[RowNumber].Cells["RetailPrice"].Value = RetailPrice.ToString(GetNumericFormat());
                }

                // Discount, cost-rate, old-price, stock and flag cells are cleared to "0" so no
                // values from an earlier use of this row remain on the free line.
                dgvInventory.Rows[RowNumber].Cells["DiscountAmount"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["DiscountPercent"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["CRate"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["OldPrice"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["StockQty"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["free"].Value = "0";
                dgvInventory.Rows[RowNumber].Cells["NonVATItem"].Value = "0";
                // Advancing the shared RowNumber moves past the free line, so the next item is
                // written to the following grid row.
                RowNumber += 1;

            }
        }
        
    }
}
