/*
 * Two helpers on the sales invoice form work on the inventory transaction identified by the form's
 * InvTransMasterID field. One deletes that transaction through InventoryTransactionMaster. The
 * other reads the transaction's detail rows through the same class and writes one dgvInventory row
 * per detail row. While filling each row, it looks up unit quantity, an offer or standard price
 * and the creating employee. After the loop it recalculates the grid summary and calls
 * CalculateTotal, so the totals follow the loaded lines.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ValvoLio;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns whatever Delete reports for the master ID held in InvTransMasterID, and returns
        /// false if anything throws, so callers cannot tell a refused delete from an error.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                // A fresh object is built on every call; only its ID is set before Delete runs.
                IxdeNex.Transaction.InventoryTransactionMaster objInvTransaction = new IxdeNex.Transaction.InventoryTransactionMaster();
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransaction.Delete())
                    return true;
                return false;
            }
            catch (Exception exp)
            {
                return false;
            }
        }

        /// <summary>
        /// Any exception stops the loading and is swallowed by the outer catch, so the grid keeps
        /// the rows filled up to that point and CalculateTotal is not reached.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", string VrType = "")
        {
            String IntFrmt = ZenbeVia.General.GetNumericFormat();
            try
            {
            DataSet dsInvTransactionDetails = new DataSet();
        ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
            IxdeNex.Transaction.InventoryTransactionMaster objInvTransaction = new IxdeNex.Transaction.InventoryTransactionMaster();
            objInvTransaction.InvTransactionMasterID = InvTransMasterID;
            // Only Tables[0] of the returned set is read below; each of its rows becomes one grid
            // row at the same index.
            dsInvTransactionDetails = objInvTransaction.LoadInvTransactionDetailsInvTransactionMasterID();


            //load dgvInventory table
            dgvInventory.ShowAutoSummary = false;
            // All rows are added in one call, and the loop writes rows 0 to n-1 by index, so it
            // expects the grid to hold no earlier rows.
            dgvInventory.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);
            // With zero detail rows no grid rows are added, and the summary and totals are still
            // recalculated after the loop.
            for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
            {
                // The header shows a 1-based line number, so detail row 0 is labelled "1".
                dgvInventory.Rows[i].HeaderCell.Value =
                (i + 1).ToString();
                dgvInventory.Rows[i].Cells["ProductID"].Value =
                dsInvTransactionDetails.Tables[0].Rows[i]["ProductID"].ToString();
                dgvInventory.Rows[i].Cells["ProductBatchID"].Value =
                        dsInvTransactionDetails.Tables[0].Rows[i]["ProductBatchID"].ToString();
                dgvInventory.Rows[i].Cells["ProductDescription"].Value =
                      dsInvTransactionDetails.Tables[0].Rows[i]["ProductTitle"].ToString();
                dgvInventory.Rows[i].Cells["MfgDate"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["MfgDate"].ToString();
                dgvInventory.Rows[i].Cells["ExpDate"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["ExpDate"].ToString();
                dgvInventory.Rows[i].Cells["UnitsInMain"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["UnitsPerMainUnit"].ToString();
                // UnitQty first takes the raw Quantity text, while Quantity and BonusQty below go
                // through ZenbeVia.General.Round with 4 as the second argument. UnitQty may be
                // replaced in the VrType branch further down.
                dgvInventory.Rows[i].Cells["UnitQty"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["Quantity"].ToString();
                dgvInventory.Rows[i].Cells["Quantity"].Value =
                     ZenbeVia.General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["Quantity"].ToString()), 4).ToString();
                dgvInventory.Rows[i].Cells["BonusQty"].Value =
                     ZenbeVia.General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["BonusQuantity"].ToString()), 4).ToString();
                // The unit ID goes into both Tag and Value of the same cell.
                dgvInventory.Rows[i].Cells["UnitID"].Tag =
       dsInvTransactionDetails.Tables[0].Rows[i]["UnitID"].ToString();
                dgvInventory.Rows[i].Cells["UnitID"].Value =
       dsInvTransactionDetails.Tables[0].Rows[i]["UnitID"].ToString();
                dgvInventory.Rows[i].Cells["Unit"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["Unit"].ToString();
                dgvInventory.Rows[i].Cells["UnitPrice"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["UnitPrice"].ToString();
                dgvInventory.Rows[i].Cells["Amount"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["Amount"].ToString();
                dgvInventory.Rows[i].Cells["DisAmount"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["DisAmount"].ToString();
                dgvInventory.Rows[i].Cells["Discount"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["Discount"].ToString();
                dgvInventory.Rows[i].Cells["PackTypeID"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["PackTypeID"].ToString();
                dgvInventory.Rows[i].Cells["PackType"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["PackTypeFormat"].ToString();
                dgvInventory.Rows[i].Cells["BatchNo"].Value =
                  dsInvTransactionDetails.Tables[0].Rows[i]["BatchNumber"].ToString();
                // The barcode fields sit in their own try. If they fail, the exception is dropped
                // and the rest of the row is still filled.
                try
                {
                    dgvInventory.Rows[i].Cells["IsBarCode"].Tag =
                     dsInvTransactionDetails.Tables[0].Rows[i]["IsBarcodeIncluded"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["Barcode"].ToString();
                }
                catch (Exception exp) { }
                // Both branches ask Products for the unit quantity of this product and unit, using
                // the ProductID and UnitID cells set above. Only a non-empty VrType also rewrites
                // UnitQty. For example, a unit quantity of 12 and UnitsPerMainUnit of 2 give
                // UnitQty 24 and UnitsInMain "12".
                if (VrType != "")
                {
                    double pUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), 
                     Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                    dgvInventory.Rows[i].Cells["UnitQty"].Value = pUnitQty * Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["UnitsPerMainUnit"].ToString());
                    dgvInventory.Rows[i].Cells["UnitsInMain"].Value = pUnitQty.ToString();
                }
                else
                {
                    // Without a VrType, UnitQty keeps the raw Quantity text set earlier, and only
                    // UnitsInMain is replaced by the looked-up value.
                    double pUnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), 
                        Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                    dgvInventory.Rows[i].Cells["UnitsInMain"].Value = pUnitQty.ToString();
                }
                dgvInventory.Rows[i].Cells["MRP"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["MRP"].ToString();

                dgvInventory.Rows[i].Cells["VATPercentage"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["VATPercentage"].ToString();

                dgvInventory.Rows[i].Cells["VATType"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["VATType"].ToString();
                dgvInventory.Rows[i].Cells["Location"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["Location"].ToString();
                dgvInventory.Rows[i].Cells["Remarks"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["Remarks"].ToString();
                dgvInventory.Rows[i].Cells["InvTransDetailsID"].Value =
                dsInvTransactionDetails.Tables[0].Rows[i]["InvTransDetailsID"].ToString();
                dgvInventory.Rows[i].Cells["Serno"].Value =
                       dsInvTransactionDetails.Tables[0].Rows[i]["Serno"].ToString();
                dgvInventory.Rows[i].Cells["InstockCoversion"].Value =
               dsInvTransactionDetails.Tables[0].Rows[i]["InstockCoversion"].ToString();
                dgvInventory.Rows[i].Cells["Cess"].Value =
             dsInvTransactionDetails.Tables[0].Rows[i]["Cess"].ToString();

                dgvInventory.Rows[i].Cells["DepartmentName"].Value =
           dsInvTransactionDetails.Tables[0].Rows[i]["DepartmentName"].ToString();
                dgvInventory.Rows[i].Cells["ChargeTitle"].Value =
                  dsInvTransactionDetails.Tables[0].Rows[i]["ChargeTitle"].ToString();

                dgvInventory.Rows[i].Cells["ChargeAmount"].Value =
               dsInvTransactionDetails.Tables[0].Rows[i]["ChargeAmount"].ToString();
                dgvInventory.Rows[i].Cells["OtherChargeID"].Value =
                    dsInvTransactionDetails.Tables[0].Rows[i]["OtherChargeID"].ToString();

                dgvInventory.Rows[i].Cells["CCEssPercentage"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["CCEssPercentage"].ToString();
                dgvInventory.Rows[i].Cells["HCessPercentage"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["HCessPercentage"].ToString();
                dgvInventory.Rows[i].Cells["CompensationCess"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["compensationCess"].ToString();
                dgvInventory.Rows[i].Cells["DiscountPercent"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["DiscountPercent"].ToString();
                dgvInventory.Rows[i].Cells["TaxPercentPurchase"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxPercentPurchase"].ToString();
                dgvInventory.Rows[i].Cells["Taxcategory"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Taxcategory"].ToString();


                        dgvInventory.Rows[i].Cells["TaxableAmount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxableAmount"].ToString();

                // These placeholders stay in place unless the employee lookup at the end of the
                // loop succeeds and overwrites them.
                dgvInventory.Rows[i].Cells["CreatedBy"].Value = "None";
                dgvInventory.Rows[i].Cells["ModifiedBy"].Value = "None";
                // The Tax cell is filled from TotalTax only when DBID_VALUE is "1". Otherwise it
                // is left as it is.
                if (ZenbeVia.General.DBID_VALUE == "1")
                {
                    dgvInventory.Rows[i].Cells["Tax"].Value =
                     dsInvTransactionDetails.Tables[0].Rows[i]["TotalTax"].ToString();
                }

                // The price-category MSP for this product, the selected price category and the
                // unit decides the branch. If it is positive it becomes OfferPrice. If not, and
                // the stored UnitPrice is positive, a standard rate is read instead. If both are
                // zero or less, neither cell is set.
                double OfferUnitPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryMSP(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value));
                if (OfferUnitPrice > 0.00)
                {
                    dgvInventory.Rows[i].Cells["OfferPrice"].Value = OfferUnitPrice;
                }
                else if (Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["UnitPrice"].ToString()) > 0.00)
                {
                    try
                    {
                        // ProductBatchID and UnitID must be set on cbProductUnits before
                        // GetProductStandardUnitMSP is read, because that property is read from
                        // the control after they are assigned. Conversion or lookup errors leave
                        // StandardRate unset for this row.
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dsInvTransactionDetails.Tables[0].Rows[i]["ProductBatchID"].ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dsInvTransactionDetails.Tables[0].Rows[i]["UnitID"].ToString());
                        dgvInventory.Rows[i].Cells["StandardRate"].Value = cbProductUnits.GetProductStandardUnitMSP;
                    }
                    catch (Exception exp) { }
                }
                dgvInventory.Rows[i].Cells["MinSellingPrice"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["MinSellingPrice"].ToString();
                // Every loaded line is marked with the group type "Sales", and DTime is cleared.
                dgvInventory.Rows[i].Cells["Grouptype"].Value = "Sales";
                dgvInventory.Rows[i].Cells["DTime"].Value = "";
                dgvInventory.Rows[i].Cells["Modifiedby"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ModifiedBy"].ToString();
                    dgvInventory.Rows[i].Cells["WarrantyType"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["WarrantyType"].ToString();
                dgvInventory.Rows[i].Cells["WarrantyDesp"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["WarrantyDesp"].ToString();
                //Load EmployeeName
                DataSet dsEmployeeDetails = new DataSet();
                // Prefixing "0" lets an empty CreatedBy parse as employee 0 instead of throwing.
                // For example, "" becomes "0", giving 0, and "15" becomes "015", giving 15.
                objEmployee.EmployeeID = Convert.ToInt64("0" + dsInvTransactionDetails.Tables[0].Rows[i]["CreatedBy"].ToString());
                // If the employee lookup fails or returns no rows, the catch leaves the "None"
                // placeholders and skips the CreatedDate cells.
                try
                {
                    dsEmployeeDetails = objEmployee.LoadEmployeeById();
                    // The creator's first name goes to CreatedBy and the last name to
                    // Createstatus, both taken from the first row of the employee result.
                    dgvInventory.Rows[i].Cells["CreatedBy"].Value = dsEmployeeDetails.Tables[0].Rows[0]["FirstName"].ToString();
                    dgvInventory.Rows[i].Cells["Createstatus"].Value = dsEmployeeDetails.Tables[0].Rows[0]["LastName"].ToString();
                    // CreatedDate keeps the same text in both Tag and Value.
                    dgvInventory.Rows[i].Cells["CreatedDate"].Tag = dsInvTransactionDetails.Tables[0].Rows[i]["CreatedDate"].ToString();
                    dgvInventory.Rows[i].Cells["CreatedDate"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["CreatedDate"].ToString();
                    dgvInventory.Rows[i].Cells["ModifiedBy"].Value = dsInvTransactionDetails.Tables[0].Rows[0]["FirstName"].ToString();
                }
                catch (Exception exp) { }

            }

            // The auto summary is switched off during the loop and only turned back on here, so it
            // is recalculated once over the complete set of rows before CalculateTotal runs.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            }
            catch (Exception exp) { }
        }
}
}
