/*
 * Fills the current row of the reservation form's inventory grid from a scanned or typed barcode
 * or product code. Long codes that start with "0" are first split into a barcode and a quantity.
 * The product query for the chosen warehouse and voucher type is then narrowed by a chain of row
 * filters, with a unit lookup as the last fallback. A single match fills the product, tax, batch,
 * MRP, stock, rate and discount cells and turns the rate into a tax-exclusive value; several
 * matches open a batch grid instead. With auto-increment on, a repeated barcode can be merged into
 * an earlier row. The grid's auto summary is off while cells are written and is restored before
 * each return.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using ZenleTo;
using IxdeNex.Transactions;
using IxdeNex;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is false, the query result is filtered by the barcode cell as a
        /// number; when true, it is filtered by the text in the Product cell. Either way, the later
        /// fallbacks read the barcode cell as a product code.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Stays 0 unless the unit lookup further down returns exactly one row, in which case
            // the base rate is multiplied by it.
            double UQC_CONVERSIONFACTOR = 0;
            DataView dv = new DataView();
            // Set only by the weighing-barcode split; when above 0 it replaces the quantity and is
            // the step used when rows are merged.
            double BillItemCount = 0;

            string barcodeFormat = dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].FormattedValue.ToString();
            // Only text longer than 13 characters with a leading "0" is split. Both values come
            // back by ref, and the shorter barcode is written back to the cell so that every later
            // lookup reads it.
            if (barcodeFormat.Length > 13 && barcodeFormat.Substring(0, 1) == "0")
            {
                GetQtyAndBarcodeWhegingBarcode(ref barcodeFormat, ref BillItemCount);
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value = barcodeFormat;
            }

            string UOMConversion = "";
            // Second lookup key: the Product cell, or the barcode text again when that cell is
            // empty.
            UOMConversion = dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product].FormattedValue.ToString();
            if (UOMConversion == "")
            {
                UOMConversion = dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].FormattedValue.ToString();
            }

            long Warehouse = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                // The "0" prefix lets an empty or null selection parse as 0 rather than throw; a
                // selection of 12 becomes "012", which is 12.
                Warehouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            }


            // Candidate rows for the code; every filter below works on this one view, so each new
            // RowFilter replaces the previous one.
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].FormattedValue.ToString(), UOMConversion, Warehouse, VOUCHERTYPE,false).DefaultView;
            bool tmpval = dgvInventory.ShowAutoSummary;
            // The auto summary is turned off while cells are filled one by one. It is restored
            // before the method returns.
            dgvInventory.ShowAutoSummary = false;
            
            if (!UseProductCode)
            {
                // The cell value goes through General.Val and is compared unquoted, so
                // BARCODE_BARCODE is matched as a number.
                dv.RowFilter = "BARCODE_BARCODE = " + General.Val(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so that a code containing an apostrophe stays a valid
                // string literal in the filter expression.
                dv.RowFilter = "PRODUCT_CODE = '" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dtFind = dv.ToTable();

            // Each fallback runs only while nothing has matched, and each treats the barcode cell
            // text as a product code. This one also requires the barcode to equal the string '0'.
            if (dtFind.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter =  "BARCODE_BARCODE = '0' AND PRODUCT_CODE = '" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dtFind = dv.ToTable();
            }

            if (dtFind.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // Fallback on the product code alone, whatever the barcode column holds.
                dv.RowFilter = "PRODUCT_CODE = '" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dtFind = dv.ToTable();
            }

            if (dtFind.Rows.Count == 0)
            {

                dv.RowFilter = "";
                // Same product code, with the barcode compared to the number 0 rather than the
                // string.
                dv.RowFilter = "BARCODE_BARCODE = 0 AND PRODUCT_CODE = '" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dtFind = dv.ToTable();
            }

            if (dtFind.Rows.Count == 0)
            {

                dv.RowFilter = "";
                // Same product code, with the filter written as BARCODE_BARCODE = NULL.
                dv.RowFilter = "BARCODE_BARCODE = NULL AND PRODUCT_CODE = '" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dtFind = dv.ToTable();
            }

            if (dtFind.Rows.Count == 0)
            {
                // Last resort: a unit lookup by barcode text and warehouse. No rows leads to the
                // clearing branch at the end; more than one row stops here with the row left
                // unfilled.
                dtFind = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dtFind.Rows.Count == 1)
                {
                    // Example: a factor of 12 with a base rate of 10 later sets the Rate cell to
                    // 120.
                    UQC_CONVERSIONFACTOR = General.Val(dtFind.Rows[0][IxdeNex.Masters.Unit.UQC_CONVERSIONFACTOR].ToString());
                }
                else if (dtFind.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = tmpval;
                    return;
                }

            }

            if (dtFind.Rows.Count > 1)
            {

                // Several matches: the batch grid is opened with the first row's barcode code and
                // a "code - name" caption. No cell is filled in this branch.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtFind.Rows[0][Barcode.BARCODE_BARCODE_CODE].ToString()), dtFind.Rows[0][Barcode.PRODUCT_CODE].ToString() + " - " +  dtFind.Rows[0][IxdeNex.Transactions.Product.PRODUCT_NAME].ToString());
            }
            else if (dtFind.Rows.Count == 1)
            {
                // The duplicate check runs only with duplication messages on and auto-increment
                // off. If it reports a duplicate, the method leaves before writing anything.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dtFind.Rows[0][Barcode.BARCODE_BARCODE].ToString(), dtFind.Rows[0][Barcode.CONVERSION_KEY].ToString()))
                    { dgvInventory.ShowAutoSummary = tmpval; return; }

                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value = dtFind.Rows[0][Barcode.BARCODE_BARCODE].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode_CODE].Value = dtFind.Rows[0][Barcode.BARCODE_BARCODE_CODE].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product].Value = dtFind.Rows[0][Barcode.PRODUCT_CODE].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_CODE].Value = dtFind.Rows[0][Barcode.PRODUCT_CODE_CODE].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_NAME].Value = dtFind.Rows[0][Barcode.PRODUCT_NAME].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.HSN_CODE].Value = dtFind.Rows[0][Barcode.HSN_NAME].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.UQC_CONVERSION].Value = dtFind.Rows[0][Barcode.UQC_CONVERSION].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.UQC_CONVERSION_CODE].Value = dtFind.Rows[0][Barcode.CONVERSION_KEY].ToString();
                // The quantity tag is reset to "0" for the newly filled product.
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Qty].Tag = "0";
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Cess].Value = dtFind.Rows[0][Barcode.CESS_PRODUCT].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.BatchNo].Value = dtFind.Rows[0][Barcode.BARCODE_CODE].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.MRP].Value = dtFind.Rows[0][Barcode.MRP].ToString();
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.HSN_CODE_CODE].Value = dtFind.Rows[0][Barcode.HSN_CODE].ToString();
                
                // Called here, before SchemeDiscount is read in the discount steps below.
                LoadSchemeDiscount(Convert.ToInt64(dtFind.Rows[0][Barcode.BARCODE_BARCODE_CODE].ToString()));
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.QTY_ON_HAND].Value = General.Val(dtFind.Rows[0][Barcode.QTY_ON_HAND].ToString()).ToString(General.GetNumericFormat());

                // A default quantity of 1 is set only when the setting is on and the cell is
                // empty. A weighed quantity on the next line overrides either case.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Qty].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Qty].Value = "1";
                    }
                }
                if (BillItemCount > 0) dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Qty].Value = BillItemCount.ToString();
                    // FREE_QTY is filled only when its column is visible. The lookup uses the
                    // Product_CODE cell written above.
                    if (dgvInventory.Columns[(int)TransactionColumnIndex.FREE_QTY].Visible)
                    {
                        dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.FREE_QTY].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_CODE].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                    }

                // The multiplied rate is stored as a raw double; the other branch stores a
                // formatted string.
                if (UQC_CONVERSIONFACTOR > 0)
                {
                    double rt = General.Val(dtFind.Rows[0][Barcode.RATE].ToString());
                    dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value = (rt * UQC_CONVERSIONFACTOR);
                }
                else
                    dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value = General.Val(dtFind.Rows[0][Barcode.RATE].ToString()).ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.TaxRate].Value = dtFind.Rows[0][Barcode.TAX_NAME].ToString();


                    double Rt = 0;

                    // A non-zero price-category rate replaces the rate from the match. With
                    // schemes maintained, the discount is the larger of the category discount and
                    // SchemeDiscount: 5 and 8 gives 8.
                    Rt = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_CODE].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.UQC_CONVERSION_CODE].Value));
                    if (!(Rt == 0))
                    {
                        dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value = Rt;
                        double d = 0;
                        d = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_CODE].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.UQC_CONVERSION_CODE].Value));

                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            if (d < SchemeDiscount)
                            {
                                d = SchemeDiscount;
                            }
                        }
                        dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Discount].Value = d;
                    }
                    else
                    {
                        // No category price: the discount is SchemeDiscount when schemes are
                        // maintained, otherwise "0".
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Discount].Value = SchemeDiscount;
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Discount].Value = "0";
                        }
                    }

                //LOAD LAST RATE
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    double LastSalesRate = 0;
                    // The party's last sales rate for this product and unit replaces the current
                    // rate only when it is above 0.
                    LastSalesRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_CODE].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.UQC_CONVERSION_CODE].Value.ToString());
                    if (General.Val(LastSalesRate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value = LastSalesRate;
                    }
                }

                // OLDRATE keeps the rate as chosen so far; the tax step reads it rather than Rate.
                dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.OLDRATE].Value = dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value;

                double TAXVAL = 0;
                double TAXRATE = 0;
                // The "0" prefix makes an empty tax cell parse as 0, which skips the conversion
                // below.
                TAXRATE = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.TaxRate].Value.ToString());
                if (TAXRATE > 0)
                {
                    // The rate is treated as tax-inclusive. OLDRATE 118 with TAXRATE 18 gives 118
                    // / 1.18 = 100, written to Rate in the numeric format.
                    TAXVAL = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.OLDRATE].Value.ToString()) / (1 + (TAXRATE / 100));

                    dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value = TAXVAL.ToString(General.GetNumericFormat());
                }


                // The pole display shows the product name and the final rate, after any tax
                // conversion.
                ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product_NAME].Value.ToString(), "Rate : " + dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Rate].Value.ToString());
                // Row headers are 1-based, so row index 0 shows "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Without quantity-after-barcode, focus moves to the first writable column of the
                // next row. Otherwise the merge check and a move to the right follow.
                if (!chkQtyAfterBarcode.Checked)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    //Combine Row through Barcode
                    if (chkAutoIncrement.Checked)
                    {
                        string BatchNo = dtFind.Rows[0][Barcode.BARCODE_CODE].ToString();
                        string ItemName = dtFind.Rows[0][Barcode.BARCODE_BARCODE].ToString();

                        // Scans the filled rows before FirstFreeRow, skipping the current row, for
                        // the same barcode text.
                        for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index) // CHECK FOR SAME ROW
                                continue;

                            if (dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.Barcode].FormattedValue.ToString() == ItemName)
                            {
                                //no items selected
                                if (BatchNo == "")
                                {
                                    // No batch: the earlier row's Qty grows by BillItemCount, or
                                    // by 1 (3 becomes 4). Focus moves to that row so that
                                    // CalculateRowAmount works on it; the scanned row is then
                                    // cleared and focus returns to it.
                                    int rw = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.Qty].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.Qty].Value) + (BillItemCount > 0 ? BillItemCount : 1)).ToString();

                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(rw);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rw];
                                    txtData.Text = "";
                                    dgvInventory.ShowAutoSummary = tmpval;
                                    return;
                                }
                                else
                                {

                                    // Batches merged into one row are kept as a ",%"-separated
                                    // list in BatchNo. The check matches whole entries of that
                                    // list only.
                                    if ((",%" + dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.BatchNo].FormattedValue.ToString() + ",%").IndexOf(",%" + BatchNo + ",%") == -1)
                                    {
                                        // The batch is not in the list yet: the quantity is added
                                        // as above, and the batch is appended, so "B1" becomes
                                        // "B1,%B2".
                                        int rw = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.Qty].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.Qty].Value) + (BillItemCount > 0 ? BillItemCount : 1)).ToString();

                                        dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.BatchNo].Value = dgvInventory.Rows[i].Cells[(int)TransactionColumnIndex.BatchNo].Value + ",%" + BatchNo;
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(rw);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rw];
                                        dgvInventory.ShowAutoSummary = tmpval;
                                        return;

                                    }
                                    else
                                    {

                                        // The batch is already in that row: the user is told its
                                        // serial number and the scanned row is cleared instead of
                                        // merged.
                                        General.ShowMessageBox("Product duplicated at SNo: " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        dgvInventory.ShowAutoSummary = tmpval;
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // Next visible column to the right of Product_NAME. -1 means there is none,
                    // and focus goes to the first free row.
                    int col = dgvInventory.GetNextVisibleColumn("R", dgvInventory.Columns[(int)TransactionColumnIndex.Product_NAME].Index);
                    if (!(col == -1))
                    {
                        dgvInventory.CurrentCell = dgvInventory[col, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow]; //Make sure MoveNextIfRowComplete is true with Combine Row true in DGV properties
                    }
                }

                // Save needs the add right. When inventory transaction entry is not maintained,
                // Save, Edit and Delete are all turned off regardless.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = tmpval;
                return;
            }
            else
            {
                // Nothing matched: barcode and product are cleared. Focus goes to Product_NAME in
                // barcode mode, or back to Barcode in product-code mode.
                if (dtFind.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Barcode].Value = "";
                    dgvInventory.CurrentRow.Cells[(int)TransactionColumnIndex.Product].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[(int)TransactionColumnIndex.Product_NAME, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[(int)TransactionColumnIndex.Barcode, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
            // Reached after the several-match and no-match branches.
            dgvInventory.ShowAutoSummary = tmpval;

        }

    }
}
