/*
 * Shows the pending lines of one stored sales transaction in a checkbox grid, lets the user pick
 * lines, and copies the picked lines into a grid owned by the calling returns or discount form. A
 * constructor loads the lines through InventoryTransactionMaster and records which caller opened
 * the form. That caller, together with General.DBID_VALUE, decides which query runs, which price
 * columns are filled, and which copy routine btnProcess_Click uses. Selection lives in the Select
 * checkbox column and is driven by the Select All box, cell clicks and the barcode search. The
 * copy routines write into the caller's rows from index 0 upward and recompute each row's amounts,
 * then the caller recalculates and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Summary description for frmLoadSalesForReturn.
    /// </summary>
    public class frmLoadSalesForReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Class Variables
        private DataSet dsDetails = new DataSet();
        /// <summary>
        /// Set only by the returns constructor. Its being non-null is what btnProcess_Click and
        /// setSalesInvoiceDetails test to choose the returns behaviour.
        /// </summary>
        private frmSalesReturns objrtn;
        /// <summary>
        /// Set only by the discount constructor. When non-null, the copy routines also fill
        /// ValuationPrice and Discount1, and btnProcess_Click reports back to this form.
        /// </summary>
        private frmSalesDiscount objdsc;
        /// <summary>
        /// The caller's grid that the copy routines write into. It is assigned only after the lines
        /// have loaded successfully.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls only. No lines are loaded, and neither caller nor target grid is
        /// set.
        /// </summary>
        public frmLoadSalesForReturn()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form for a sales return. The pending lines of MasterID are shown, and the
        /// caller's dgvsales becomes the target of the later copy.
        /// </summary>
        public frmLoadSalesForReturn(frmSalesReturns obj, Int64 MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            objrtn = obj;
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
                // Database setting "9" uses its own query for returns. Both branches hand the
                // result to the same grid-filling method.
                if (General.DBID_VALUE == "9")
                {
                    ds = objTransMaster.SelectPendingTransDeatilsByMasterID_SalesReturn_GARRIREL(Convert.ToInt64(MasterID));
                    setSalesInvoiceDetails(ds);
                }
                else
                {
                    ds = objTransMaster.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(MasterID));
                    setSalesInvoiceDetails(ds);
                }
                // This runs after the load. If the query or the fill throws, the target grid stays
                // unset.
                dgvInventory = dgvsales;
            }
            catch (Exception ex)
            {
                // Exceptions are caught and discarded, so the form still opens with whatever rows
                // were filled before the failure.
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// Opens the form for a sales discount. This path always uses the _GARRIREL query, whatever
        /// DBID_VALUE holds.
        /// </summary>
        public frmLoadSalesForReturn(frmSalesDiscount objd, Int64 MasterID, ref ZenbeVia.Windows.Forms.DataGridView dgvsales)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            objdsc = objd;
            try
            {
                DataSet ds = new DataSet();
                InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
                ds = objTransMaster.SelectPendingTransDeatilsByMasterID_SalesDiscount_GARRIREL(Convert.ToInt64(MasterID));
                setSalesInvoiceDetails(ds);
                // This is the same ordering as the returns constructor: the target grid is
                // recorded only after the rows load.
                dgvInventory = dgvsales;
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies every row of the first table into dgvSalesInv by position, so grid row i matches
        /// data row i. Every selection starts unchecked.
        /// </summary>
        private void setSalesInvoiceDetails(DataSet ds)
        {
            // All rows are added in one call before filling. With an empty result, Rows.Add(0)
            // throws, and the constructor's catch leaves the grid empty.
            dgvSalesInv.Rows.Add(ds.Tables[0].Rows.Count);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Row headers count from 1. The barcode search prompt uses the same numbering.
                dgvSalesInv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                // A boolean false is stored here. Later checks compare Value.ToString() with
                // "False" and "True", which matches both bool values and the column's string
                // True/False values.
                dgvSalesInv.Rows[i].Cells["Select"].Value = false;
                dgvSalesInv.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value = ds.Tables[0].Rows[i]["AutoBarcode"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                dgvSalesInv.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                dgvSalesInv.Rows[i].Cells["Free"].Value = ds.Tables[0].Rows[i]["Free"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitName"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                dgvSalesInv.Rows[i].Cells["UnitPrice"].Value = ds.Tables[0].Rows[i]["UnitPrice"].ToString();
                dgvSalesInv.Rows[i].Cells["RatePlusTax"].Value = ds.Tables[0].Rows[i]["RatePlusTax"].ToString();
                // The source field DiscountPercentage lands in the DiscPer1 column, which
                // SetInvGrid copies into the caller's grid.
                dgvSalesInv.Rows[i].Cells["DiscPer1"].Value = ds.Tables[0].Rows[i]["DiscountPercentage"].ToString();
                // The result set may lack ArabicName. The column lookup then throws, and the empty
                // catch leaves that cell blank so the rest of the row still loads.
                try
                {
                    dgvSalesInv.Rows[i].Cells["ArabicName"].Value = ds.Tables[0].Rows[i]["ArabicName"].ToString();
                }
                catch
                { }
                // On the returns path under setting "9", UnitPrice is overwritten with the line's
                // ValuationPrice. The copy routines then carry that value as the unit price.
                if (General.DBID_VALUE == "9")
                {
                    if (objrtn != null)
                        dgvSalesInv.Rows[i].Cells["UnitPrice"].Value = ds.Tables[0].Rows[i]["ValuationPrice"].ToString();
                }
                dgvSalesInv.Rows[i].Cells["GrossValue"].Value = ds.Tables[0].Rows[i]["GrossValue"].ToString();
                dgvSalesInv.Rows[i].Cells["ProductDescription"].Value = ds.Tables[0].Rows[i]["ProductDescription"].ToString();
                dgvSalesInv.Rows[i].Cells["BatchNo"].Value = ds.Tables[0].Rows[i]["BatchNo"].ToString();
                dgvSalesInv.Rows[i].Cells["NetValue"].Value = ds.Tables[0].Rows[i]["NetValue"].ToString();
                dgvSalesInv.Rows[i].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                dgvSalesInv.Rows[i].Cells["VatPercentage"].Value = ds.Tables[0].Rows[i]["VatPercentage"].ToString();
                dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value = ds.Tables[0].Rows[i]["TotalVatAmount"].ToString();
                dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailID"].ToString();
                // ReturnedQty holds the quantity already returned for the line. SetInvGrid
                // subtracts it to find the open quantity.
                dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value = ds.Tables[0].Rows[i]["ReturnedQty"].ToString();
                // Only the discount path fills ValuationPrice. The copy routines read it only when
                // objdsc is set.
                if (objdsc != null)
                {
                    dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value = ds.Tables[0].Rows[i]["ValuationPrice"].ToString();
                }
            }
        }

        /// <summary>
        /// Ticking checks every row and proposes the full sold Quantity as QtyToReturn. Unticking
        /// unchecks every row and blanks QtyToReturn.
        /// </summary>
        private void ckbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                DataGridViewCheckBoxCell DGVCB = new DataGridViewCheckBoxCell();
                // An empty grid is left alone in both directions.
                if (ckbSelectAll.Checked == true && dgvSalesInv.Rows.Count > 0)
                {

                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["Select"].Value = true;
                        // This is the sold Quantity, not the open quantity. SetInvGrid ignores a
                        // QtyToReturn larger than what is still open.
                        dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value = dgvSalesInv.Rows[i].Cells["Quantity"].Value;
                    }


                }
                else if (ckbSelectAll.Checked == false && dgvSalesInv.Rows.Count > 0)
                {

                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        dgvSalesInv.Rows[i].Cells["Select"].Value = false;
                        // A blank QtyToReturn makes SetInvGrid fall back to the open quantity.
                        dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// Toggles a row's selection when its Select cell is clicked. It fills or blanks
        /// QtyToReturn the same way Select All does.
        /// </summary>
        private void dgvSalesInv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvSalesInv.Rows.Count > 0)
                {
                    // Clicks on any other column are ignored.
                    if (e.ColumnIndex == dgvSalesInv.Columns["Select"].Index)
                    {
                        DataGridViewCheckBoxCell DGVCB = new DataGridViewCheckBoxCell();

                        // Cells[0] is the Select column because it is first in the designer's
                        // column list. The row comes from CurrentRow rather than e.RowIndex, so
                        // the toggle lands on whichever row holds the current cell.
                        DGVCB = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[dgvSalesInv.CurrentRow.Index].Cells[0];
                        if (DGVCB != null)
                        {
                            // A null Value throws here and is caught. Any value other than "True"
                            // or "False" is left unchanged.
                            switch (DGVCB.Value.ToString())
                            {
                                case ("True"):
                                    DGVCB.Value = false;
                                    dgvSalesInv.CurrentRow.Cells["QtyToReturn"].Value = "";
                                    break;
                                case ("False"):
                                    DGVCB.Value = true;
                                    dgvSalesInv.CurrentRow.Cells["QtyToReturn"].Value = dgvSalesInv.CurrentRow.Cells["Quantity"].Value;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// Copy routine for every database setting except "9". It takes each checked row that still
        /// has an open quantity, writes it into the next free row of the caller's grid, and
        /// recomputes that row.
        /// </summary>
        private void SetInvGrid()
        {
            try
            {
                // The summary is switched off before the copy. The final lines switch it back on
                // and recalculate once the loop ends.
                dgvInventory.ShowAutoSummary = false;
                // j counts rows written to the caller's grid, so skipped source rows leave no
                // gaps.
                int j = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell DGVCB = new DataGridViewCheckBoxCell();
                    DGVCB = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (DGVCB.Value.ToString() == "True")
                    {
                        // Lines already fully returned are skipped. For example, Quantity 10 with
                        // ReturnedQty 10 copies nothing.
                        if (General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) > General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value))
                        {
                            // This writes into an existing row at index j and adds none. The
                            // caller's grid must already hold at least as many rows as are copied,
                            // or the indexer throws and the catch ends the copy.
                            dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                            dgvInventory.Rows[j].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                            dgvInventory.Rows[j].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                            dgvInventory.Rows[j].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                            dgvInventory.Rows[j].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                            dgvInventory.Rows[j].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                            // The default quantity is the open quantity, Quantity minus
                            // ReturnedQty.
                            dgvInventory.Rows[j].Cells["QtyReturned"].Value = General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value);
                            // A typed QtyToReturn replaces the default only when it is above 0 and
                            // no more than the open quantity, so with 10 sold and 4 returned a
                            // typed 8 is not taken and the default of 6 stays. A blank, zero or
                            // negative entry keeps the default of 6.
                            if (General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value) <= General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value) && General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value) > 0)
                            {
                                dgvInventory.Rows[j].Cells["QtyReturned"].Value = General.Val(dgvSalesInv.Rows[i].Cells["QtyToReturn"].Value);
                            }
                            dgvInventory.Rows[j].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                            dgvInventory.Rows[j].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                            dgvInventory.Rows[j].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                            dgvInventory.Rows[j].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                            dgvInventory.Rows[j].Cells["RatePlusTax"].Value = dgvSalesInv.Rows[i].Cells["RatePlusTax"].Value;
                            dgvInventory.Rows[j].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                            dgvInventory.Rows[j].Cells["DiscPer1"].Value = dgvSalesInv.Rows[i].Cells["DiscPer1"].Value.ToString();

                            double discAmt = 0;
                            // The discount amount is the percentage of the gross value. For
                            // example, GrossValue 200 with DiscPer1 5 gives 10.00.
                            discAmt = General.Val(dgvInventory.Rows[j].Cells["GrossValue"].Value) * General.Val(dgvInventory.Rows[j].Cells["DiscPer1"].Value) / 100;
                            dgvInventory.Rows[j].Cells["Discount"].Value = discAmt.ToString("F2");
                            dgvInventory.Rows[j].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                            dgvInventory.Rows[j].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                            dgvInventory.Rows[j].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                            dgvInventory.Rows[j].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                            dgvInventory.Rows[j].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                            dgvInventory.Rows[j].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                            // These three columns have no source value here and are set to zero.
                            dgvInventory.Rows[j].Cells["RetailPrice"].Value = "0";
                            dgvInventory.Rows[j].Cells["DiscPer2"].Value = "0";
                            dgvInventory.Rows[j].Cells["Discount2"].Value = "0";
                            dgvInventory.Rows[j].Cells["InvTransactionDetailID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                            // Discount path only: valuation price and Discount1 are carried
                            // across.
                            if (objdsc != null)
                            {
                                double rate = 0;
                                dgvInventory.Rows[j].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                                // The per-unit difference between the sale price and the valuation
                                // price, multiplied by the quantity being processed. For example,
                                // (12 - 10) * 5 = 10.
                                rate = General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value);
                                dgvInventory.Rows[j].Cells["Discount1"].Value = rate.ToString();
                                dgvInventory.Rows[j].Cells["Discount1"].Value = (rate * General.Val(dgvInventory.Rows[j].Cells["QtyReturned"].Value)).ToString();
                            }

                            // Each copied row is recomputed at once, so NetValue, NetAmount and
                            // the VAT figures follow the chosen quantity and discount.
                            if (General.DBID_VALUE == "9")
                                CalculateRowAmount_GARRIREL(j);
                            else
                                CalculateRowAmount(j);
                            j++;
                        }


                    }

                }
                // The summary is switched back on and recalculated for the whole grid.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

            }

            catch (Exception ex)
            {
                ex.Message.ToString();
            }

        }

        /// <summary>
        /// Copy routine for the discount path under setting "9". Every checked row is copied with
        /// no open-quantity check and no QtyToReturn override.
        /// </summary>
        private void SetInvGrid_salesDiscount_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int j = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell DGVCB = new DataGridViewCheckBoxCell();
                    DGVCB = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (DGVCB.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                        dgvInventory.Rows[j].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                        dgvInventory.Rows[j].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                        dgvInventory.Rows[j].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                        dgvInventory.Rows[j].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                        dgvInventory.Rows[j].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                        // The quantity is always the open quantity, Quantity minus ReturnedQty.
                        dgvInventory.Rows[j].Cells["QtyReturned"].Value = General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value);
                        dgvInventory.Rows[j].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                        dgvInventory.Rows[j].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                        dgvInventory.Rows[j].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                        dgvInventory.Rows[j].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                        dgvInventory.Rows[j].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                        dgvInventory.Rows[j].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                        dgvInventory.Rows[j].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                        dgvInventory.Rows[j].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                        dgvInventory.Rows[j].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                        dgvInventory.Rows[j].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                        dgvInventory.Rows[j].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                        dgvInventory.Rows[j].Cells["RetailPrice"].Value = "0";
                        dgvInventory.Rows[j].Cells["DiscPer2"].Value = "0";
                        dgvInventory.Rows[j].Cells["Discount2"].Value = "0";
                        dgvInventory.Rows[j].Cells["InvTransactionDetailID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double rate = 0;
                            dgvInventory.Rows[j].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                            rate = General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value);
                            dgvInventory.Rows[j].Cells["Discount1"].Value = rate.ToString();
                            dgvInventory.Rows[j].Cells["Discount1"].Value = (Convert.ToDouble(dgvSalesInv.Rows[i].Cells["Quantity"].Value) - Convert.ToDouble(dgvSalesInv.Rows[i].Cells["ReturnedQty"].Value)) * rate;
                        }

                        // Always recomputed with the setting-"9" calculator.
                        CalculateRowAmount_GARRIREL(j);
                        j++;
                    }

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }
        /// <summary>
        /// Copy routine for the returns path under setting "9". Every checked row is copied with
        /// its full sold Quantity, and ReturnedQty and QtyToReturn are not consulted.
        /// </summary>
        private void SetInvGrid_salesReturn_GARRIREL()
        {
            try
            {
                dgvInventory.ShowAutoSummary = false;
                int j = 0;
                for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell DGVCB = new DataGridViewCheckBoxCell();
                    DGVCB = (DataGridViewCheckBoxCell)dgvSalesInv.Rows[i].Cells[0];
                    if (DGVCB.Value.ToString() == "True")
                    {
                        dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();
                        dgvInventory.Rows[j].Cells["ProductCode"].Value = dgvSalesInv.Rows[i].Cells["ProductCode"].Value;
                        dgvInventory.Rows[j].Cells["ProductBatchID"].Value = dgvSalesInv.Rows[i].Cells["ProductBatchID"].Value;
                        dgvInventory.Rows[j].Cells["AutoBarcode"].Value = dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value;
                        dgvInventory.Rows[j].Cells["ProductName"].Value = dgvSalesInv.Rows[i].Cells["ProductName"].Value;
                        dgvInventory.Rows[j].Cells["ProductID"].Value = dgvSalesInv.Rows[i].Cells["ProductID"].Value;
                        // The full Quantity is used here, not Quantity minus ReturnedQty as in the
                        // other two routines.
                        dgvInventory.Rows[j].Cells["QtyReturned"].Value = General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value);
                        dgvInventory.Rows[j].Cells["Free"].Value = dgvSalesInv.Rows[i].Cells["Free"].Value;
                        dgvInventory.Rows[j].Cells["UnitName"].Value = dgvSalesInv.Rows[i].Cells["UnitName"].Value;
                        dgvInventory.Rows[j].Cells["UnitID"].Value = dgvSalesInv.Rows[i].Cells["UnitID"].Value;
                        dgvInventory.Rows[j].Cells["UnitPrice"].Value = dgvSalesInv.Rows[i].Cells["UnitPrice"].Value;
                        dgvInventory.Rows[j].Cells["GrossValue"].Value = dgvSalesInv.Rows[i].Cells["GrossValue"].Value;
                        dgvInventory.Rows[j].Cells["VatPercentage"].Value = dgvSalesInv.Rows[i].Cells["VatPercentage"].Value;
                        dgvInventory.Rows[j].Cells["TotalVatAmount"].Value = dgvSalesInv.Rows[i].Cells["TotalVatAmount"].Value;
                        dgvInventory.Rows[j].Cells["ProductDescription"].Value = dgvSalesInv.Rows[i].Cells["ProductDescription"].Value;
                        dgvInventory.Rows[j].Cells["BatchNo"].Value = dgvSalesInv.Rows[i].Cells["BatchNo"].Value;
                        dgvInventory.Rows[j].Cells["NetValue"].Value = dgvSalesInv.Rows[i].Cells["NetValue"].Value;
                        dgvInventory.Rows[j].Cells["NetAmount"].Value = dgvSalesInv.Rows[i].Cells["NetAmount"].Value;
                        dgvInventory.Rows[j].Cells["RetailPrice"].Value = "0";
                        dgvInventory.Rows[j].Cells["DiscPer2"].Value = "0";
                        dgvInventory.Rows[j].Cells["Discount2"].Value = "0";
                        dgvInventory.Rows[j].Cells["InvTransactionDetailID"].Value = dgvSalesInv.Rows[i].Cells["InvTransactionDetailID"].Value;
                        if (objdsc != null)
                        {
                            double rate = 0;
                            dgvInventory.Rows[j].Cells["ValuationPrice"].Value = dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value;
                            rate = General.Val(dgvSalesInv.Rows[i].Cells["UnitPrice"].Value) - General.Val(dgvSalesInv.Rows[i].Cells["ValuationPrice"].Value);
                            dgvInventory.Rows[j].Cells["Discount1"].Value = rate.ToString();
                            // Discount1 is the price difference times the full Quantity. For
                            // example, (12 - 10) * 5 = 10.
                            dgvInventory.Rows[j].Cells["Discount1"].Value = (rate * General.Val(dgvSalesInv.Rows[i].Cells["Quantity"].Value)).ToString();
                        }

                        CalculateRowAmount_GARRIREL(j);
                        j++;
                    }

                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

            }

            catch (Exception ex)
            {
                ex.Message.ToString();
            }

        }
        /// <summary>
        /// Recomputes one row of the caller's grid from its quantity, unit price, discount and VAT.
        /// It writes GrossValue, NetValue, Discount, DiscPer1, TotalVatAmount, NetAmount and
        /// UnitRate. Which of discount or percentage is treated as the input depends on the grid's
        /// current column.
        /// </summary>
        private void CalculateRowAmount(int rno)
        {
            try
            {
                // Rows with no product name are left untouched.
                if (dgvInventory.Rows[rno].Cells["ProductName"].Value == null || dgvInventory.Rows[rno].Cells["ProductName"].Value == (object)"")
                {
                    return;
                }
                double qty, rate, discper, discamt, vatper, vatamt, netval;
                double rateplustax = 0;
                // Values are read through FormattedValue strings and parsed by General.Val.
                vatper = General.Val(dgvInventory.Rows[rno].Cells["VatPercentage"].FormattedValue.ToString());
                rateplustax = General.Val(dgvInventory.Rows[rno].Cells["RatePlusTax"].FormattedValue.ToString());
                // The unit price is derived from the tax-inclusive rate only while the RatePlusTax
                // column is current. For example, 105 with 5% VAT gives 100.00.
                if (rateplustax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RatePlusTax")
                {
                    double noTaxAmt = vatper / 100 + 1;
                    dgvInventory.Rows[rno].Cells["UnitPrice"].Value = Math.Round((rateplustax / noTaxAmt), 2).ToString();
                }
                qty = General.Val(dgvInventory.Rows[rno].Cells["QtyReturned"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString());
                // The pre-discount value is rounded to 5 places. For example, 3 * 100 gives 300.
                netval = General.Round((qty * rate), 5);
                discamt = General.Val(dgvInventory.Rows[rno].Cells["Discount"].FormattedValue.ToString());
                discper = General.Val(dgvInventory.Rows[rno].Cells["DiscPer1"].FormattedValue.ToString());
                // Unless the Discount column is current, the amount follows the percentage. For
                // example, 5% of 300 gives 15.
                if (discper > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if ((((discper * netval) / 100) != discamt))
                    {
                        discamt = General.Round(((discper * netval) / 100), 5);
                    }
                }
                // While the Discount column is current, the percentage is instead derived from the
                // typed amount. For example, 15 on 300 gives 5.
                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    discper = General.Round((((100 * discamt) / netval)), 5);
                }
                double t = 0.0;

                // t is the gap between netval and the tax-exclusive value implied by RatePlusTax.
                // With RatePlusTax 10, VAT 5%, UnitPrice 9.52 and qty 3, netval 28.56 is replaced
                // by 28.57143, since the gap of 0.0114 is under 0.5. The setting must be on and
                // there must be no discount.
                t = (netval - qty * (rateplustax / ( 1 + vatper / 100)));
                if (rateplustax > 0 && vatper > 0 && discamt ==0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax && Math.Abs(t) < 0.5)
                {
                    netval = General.Round((qty * (rateplustax / (1 + vatper / 100))), 5);
                }
                // The rate variable is reused from here on to hold the post-discount net value.
                rate = netval - discamt;
                dgvInventory.Rows[rno].Cells["NetValue"].Value = rate.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["DiscPer1"].Value = discper.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["Discount"].Value = discamt.ToString(General.GetNumericFormat());
                // VAT is taken on the post-discount value, rounded to 4 places.
                vatamt = General.Round(((rate * vatper) / 100), 4);
                dgvInventory.Rows[rno].Cells["TotalVatAmount"].Value = vatamt.ToString("F4");
                double netValue = rate + vatamt;
                // NetAmount is rounded to the configured number of decimal places.
                netValue = General.Round(netValue, ZenbeVia.Settings.MainSettings.decimalPoints);
                // Under the same conditions, a total within 0.5 of qty * RatePlusTax is snapped to
                // that product. In the example, 3 * 10 gives exactly 30.
                if (rateplustax > 0 && vatamt > 0 && discamt == 0 && ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax && Math.Abs(qty * rateplustax - netValue) < 0.5)
                {
                    netValue = General.Round(qty * rateplustax, ZenbeVia.Settings.MainSettings.decimalPoints);
                }
                // GrossValue receives the pre-discount value, and NetValue above the post-discount
                // one.
                dgvInventory.Rows[rno].Cells["GrossValue"].Value = netval.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["NetAmount"].Value = netValue.ToString(General.GetNumericFormat());
                // UnitRate is NetAmount per unit. A zero quantity gives "0" rather than dividing
                // by zero.
                if (qty != 0)
                {
                    dgvInventory.Rows[rno].Cells["UnitRate"].Value = (netValue / qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["UnitRate"].Value = "0";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

       

        /// <summary>
        /// Setting-"9" variant of CalculateRowAmount. It keeps intermediate values unrounded and
        /// drops the ShowRateBeforeTax snapping. It also refreshes RatePlusTax from UnitPrice when
        /// that column is not the one being edited.
        /// </summary>
        private void CalculateRowAmount_GARRIREL(int rno)
        {
            try
            {

                if (dgvInventory.Rows[rno].Cells["ProductName"].Value == null || dgvInventory.Rows[rno].Cells["ProductName"].Value == (object)"")
                {
                    return;
                }
                double qty, rate, discper, discamt, vatper, vatamt, netval;
                double rateplustax = 0;
                vatper = General.Val(dgvInventory.Rows[rno].Cells["VatPercentage"].FormattedValue.ToString());
                rateplustax = General.Val(dgvInventory.Rows[rno].Cells["RatePlusTax"].FormattedValue.ToString());
                if (rateplustax > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "RatePlusTax")
                {
                    double noTaxAmt = vatper / 100 + 1;
                    dgvInventory.Rows[rno].Cells["UnitPrice"].Value = Math.Round((rateplustax / noTaxAmt), 2).ToString();
                }
                else
                {
                    // The tax-inclusive rate is rebuilt from the unit price. For example,
                    // UnitPrice 100 with 5% VAT gives RatePlusTax 105.00.
                    double noTaxAmt = vatper / 100 + 1;
                    dgvInventory.Rows[rno].Cells["RatePlusTax"].Value = Math.Round((General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString()) * noTaxAmt), 2).ToString();
                }
                qty = General.Val(dgvInventory.Rows[rno].Cells["QtyReturned"].FormattedValue.ToString());
                rate = General.Val(dgvInventory.Rows[rno].Cells["UnitPrice"].FormattedValue.ToString());
                // The pre-discount value is not rounded here, unlike in CalculateRowAmount.
                netval = qty * rate;
                discamt = General.Val(dgvInventory.Rows[rno].Cells["Discount"].FormattedValue.ToString());
                discper = General.Val(dgvInventory.Rows[rno].Cells["DiscPer1"].FormattedValue.ToString());
                if (discper > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if ((discper * netval / 100) != discamt)
                    {
                        discamt = discper * netval / 100;
                    }
                }
                if (rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    discper = 100 * discamt / netval;
                }
                // As in CalculateRowAmount, rate now holds the post-discount net value.
                rate = netval - discamt;
                dgvInventory.Rows[rno].Cells["NetValue"].Value = rate.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["DiscPer1"].Value = discper.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["Discount"].Value = discamt.ToString(General.GetNumericFormat());
                // VAT is left unrounded. Only its display is cut to 4 places.
                vatamt = (rate * vatper) / 100;
                dgvInventory.Rows[rno].Cells["TotalVatAmount"].Value = vatamt.ToString("F4");
                double netValue = rate + vatamt;
                dgvInventory.Rows[rno].Cells["GrossValue"].Value = netval.ToString(General.GetNumericFormat());
                dgvInventory.Rows[rno].Cells["NetAmount"].Value = (netValue).ToString(General.GetNumericFormat());
                if (qty != 0)
                {
                    dgvInventory.Rows[rno].Cells["UnitRate"].Value = (netValue / qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.Rows[rno].Cells["UnitRate"].Value = "0";
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        #endregion

        /// <summary>
        /// Runs the copy routine that matches the setting and the caller. The caller then
        /// recalculates from the rows just written, and only after that does the form close.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            try
            {
                // Under setting "9", a non-null objdsc picks the discount routine. Otherwise the
                // full-quantity returns routine runs.
                if (General.DBID_VALUE == "9")
                {
                    if(objdsc != null)
                    SetInvGrid_salesDiscount_GARRIREL();
                    else
                    SetInvGrid_salesReturn_GARRIREL();
                }
                else
                    SetInvGrid();
                // The callback goes to whichever caller opened the form; the returns caller is
                // tried first.
                if (objrtn != null)
                {
                    objrtn.CalculateRowForSelectedItemReturn();
                }
                else
                {
                    objdsc.CalculateRowForSelectedItemReturn();
                }
                // Close runs only if the copy and callback did not throw. An exception leaves the
                // form open.
                this.Close();
            }

            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// On Enter, searches dgvSalesInv for the typed text and asks the user to confirm each
        /// match. A confirmed match receives the current cell.
        /// </summary>
        private void TxtFindBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    for (int i = 0; i < dgvSalesInv.Rows.Count; i++)
                    {
                        // The scan stops at the first row with an empty ProductCode.
                        if (dgvSalesInv.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                            break;
                        // A match is an exact ProductCode or AutoBarcode, or a case-insensitive
                        // substring of ProductName. An empty search text matches every name
                        // through Contains.
                        if (dgvSalesInv.Rows[i].Cells["ProductCode"].Value.ToString() == txtFindBarcode.Text || dgvSalesInv.Rows[i].Cells["AutoBarcode"].Value.ToString() == txtFindBarcode.Text
                            || dgvSalesInv.Rows[i].Cells["ProductName"].FormattedValue.ToString().ToUpper().Contains(txtFindBarcode.Text.ToUpper()))
                        {
                            // Answering No moves on to the next match. The row number shown
                            // matches the row headers set when loading.
                            if (General.ShowMessageBox("Is This The Product In Row No -  " + (i + 1).ToString() + " .", "Product Barcode", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                            {
                                // The current cell moves to the row's Select cell, so a following
                                // click on it toggles that row through CurrentRow.
                                DataGridViewCell cell = dgvSalesInv.Rows[i].Cells[dgvSalesInv.Columns["Select"].Index];
                                dgvSalesInv.CurrentCell = cell;
                                txtFindBarcode.Text = "";
                                break;
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    ex.Message.ToString();
                }

            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Lists the loaded lines for selection. Its rows are read back by position in the copy
        /// routines.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesInv;
        private ZenbeVia.Windows.Forms.Button btnProcess;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAll;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        /// <summary>
        /// First column of dgvSalesInv. Several methods read it as Cells[0].
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AutoBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrossValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        /// <summary>
        /// Not read-only, so this is the column where the user types a quantity that SetInvGrid may
        /// take.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyToReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalVatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnedQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValuationPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPer1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;

        /// <summary>
        /// Disposes the designer's component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and columns. Select must stay first in the AddRange list because
        /// other methods read it as Cells[0], and its TrueValue and FalseValue match the "True" and
        /// "False" strings compared elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSalesInv = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnProcess = new ZenbeVia.Windows.Forms.Button();
            this.ckbSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AutoBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyToReturn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnedQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValuationPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPer1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSalesInv
            // 
            this.dgvSalesInv.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSalesInv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesInv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesInv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.Free,
            this.ProductCode,
            this.ProductName,
            this.AutoBarcode,
            this.Quantity,
            this.UnitName,
            this.UnitPrice,
            this.GrossValue,
            this.NetValue,
            this.QtyToReturn,
            this.ProductID,
            this.InvTransactionDetailID,
            this.InvTransactionMasterID,
            this.ProductBatchID,
            this.ProductDescription,
            this.UnitID,
            this.NetAmount,
            this.BatchNo,
            this.VatPercentage,
            this.TotalVatAmount,
            this.ReturnedQty,
            this.ValuationPrice,
            this.DiscPer1,
            this.Discount,
            this.RatePlusTax,
            this.ArabicName});
            this.dgvSalesInv.ControlCode = null;
            this.dgvSalesInv.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("en-US");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesInv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSalesInv.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesInv.GridViewCode = "dgvSalesInv";
            this.dgvSalesInv.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesInv.Location = new System.Drawing.Point(4, 35);
            this.dgvSalesInv.MoveToNextOnEnterKey = true;
            this.dgvSalesInv.Name = "dgvSalesInv";
            this.dgvSalesInv.RequiredColumnIndex = 0;
            this.dgvSalesInv.ShowAutoSummary = false;
            this.dgvSalesInv.ShowSummaryRow = false;
            this.dgvSalesInv.Size = new System.Drawing.Size(935, 351);
            this.dgvSalesInv.TabIndex = 0;
            this.dgvSalesInv.UserNavigation = false;
            this.dgvSalesInv.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSalesInv_CellContentClick);
            // 
            // btnProcess
            // 
            this.btnProcess.ButtonValue = null;
            this.btnProcess.ControlCode = null;
            this.btnProcess.Location = new System.Drawing.Point(813, 6);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(126, 23);
            this.btnProcess.TabIndex = 1;
            this.btnProcess.Text = "Process";
            this.btnProcess.UseVisualStyleBackColor = true;
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // ckbSelectAll
            // 
            this.ckbSelectAll.AutoFoucsToNextControl = true;
            this.ckbSelectAll.AutoSize = true;
            this.ckbSelectAll.ControlCode = null;
            this.ckbSelectAll.ControlValue = null;
            this.ckbSelectAll.Location = new System.Drawing.Point(4, 10);
            this.ckbSelectAll.Name = "ckbSelectAll";
            this.ckbSelectAll.Size = new System.Drawing.Size(69, 17);
            this.ckbSelectAll.TabIndex = 106;
            this.ckbSelectAll.Text = "Select All";
            this.ckbSelectAll.UseVisualStyleBackColor = true;
            this.ckbSelectAll.CheckedChanged += new System.EventHandler(this.ckbSelectAll_CheckedChanged);
            // 
            // txtFindBarcode
            // 
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(228, 6);
            this.txtFindBarcode.Name = "txtFindBarcode";
            this.txtFindBarcode.Size = new System.Drawing.Size(130, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(165, 9);
            this.lblFindBarcode.Name = "lblFindBarcode";
            this.lblFindBarcode.Size = new System.Drawing.Size(52, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "Barcode";
            // 
            // Select
            // 
            this.Select.FalseValue = "False";
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.TrueValue = "True";
            this.Select.Width = 50;
            // 
            // Free
            // 
            this.Free.HeaderText = "Free";
            this.Free.Name = "Free";
            this.Free.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.DataPropertyName = "ProductCode";
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Width = 80;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "ProductName";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 250;
            // 
            // AutoBarcode
            // 
            this.AutoBarcode.DataPropertyName = "AutoBarcode";
            this.AutoBarcode.HeaderText = "AutoBarcode";
            this.AutoBarcode.Name = "AutoBarcode";
            this.AutoBarcode.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 70;
            // 
            // UnitName
            // 
            this.UnitName.HeaderText = "UnitName";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            this.UnitName.Width = 70;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "UnitPrice";
            this.UnitPrice.HeaderText = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            this.UnitPrice.ReadOnly = true;
            this.UnitPrice.Width = 70;
            // 
            // GrossValue
            // 
            this.GrossValue.DataPropertyName = "GrossValue";
            this.GrossValue.HeaderText = "GrossValue";
            this.GrossValue.Name = "GrossValue";
            this.GrossValue.ReadOnly = true;
            this.GrossValue.Visible = false;
            this.GrossValue.Width = 80;
            // 
            // NetValue
            // 
            this.NetValue.DataPropertyName = "NetValue";
            this.NetValue.HeaderText = "NetValue";
            this.NetValue.Name = "NetValue";
            this.NetValue.ReadOnly = true;
            this.NetValue.Width = 80;
            // 
            // QtyToReturn
            // 
            this.QtyToReturn.HeaderText = "QtyToReturn";
            this.QtyToReturn.Name = "QtyToReturn";
            // 
            // ProductID
            // 
            this.ProductID.DataPropertyName = "ProductID";
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // InvTransactionDetailID
            // 
            this.InvTransactionDetailID.DataPropertyName = "InvTransactionDetailID";
            this.InvTransactionDetailID.HeaderText = "InvTransactionDetailID";
            this.InvTransactionDetailID.Name = "InvTransactionDetailID";
            this.InvTransactionDetailID.ReadOnly = true;
            this.InvTransactionDetailID.Visible = false;
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.DataPropertyName = "InvTransactionMasterID";
            this.InvTransactionMasterID.HeaderText = "InvTransactionMasterID";
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            this.InvTransactionMasterID.ReadOnly = true;
            this.InvTransactionMasterID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // ProductDescription
            // 
            this.ProductDescription.DataPropertyName = "ProductDescription";
            this.ProductDescription.HeaderText = "ProductDescription";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.DataPropertyName = "UnitID";
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // NetAmount
            // 
            this.NetAmount.HeaderText = "NetAmount";
            this.NetAmount.Name = "NetAmount";
            this.NetAmount.ReadOnly = true;
            this.NetAmount.Visible = false;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // VatPercentage
            // 
            this.VatPercentage.HeaderText = "VatPercentage";
            this.VatPercentage.Name = "VatPercentage";
            // 
            // TotalVatAmount
            // 
            this.TotalVatAmount.HeaderText = "TotalVatAmount";
            this.TotalVatAmount.Name = "TotalVatAmount";
            // 
            // ReturnedQty
            // 
            this.ReturnedQty.HeaderText = "ReturnedQty";
            this.ReturnedQty.Name = "ReturnedQty";
            // 
            // ValuationPrice
            // 
            this.ValuationPrice.HeaderText = "ValuationPrice";
            this.ValuationPrice.Name = "ValuationPrice";
            this.ValuationPrice.Visible = false;
            // 
            // DiscPer1
            // 
            this.DiscPer1.HeaderText = "DiscPer1";
            this.DiscPer1.Name = "DiscPer1";
            // 
            // Discount
            // 
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.ReadOnly = true;
            // 
            // frmLoadSalesForReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 390);
            this.Controls.Add(this.txtFindBarcode);
            this.Controls.Add(this.lblFindBarcode);
            this.Controls.Add(this.ckbSelectAll);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.dgvSalesInv);
            this.KeyPreview = true;
            this.Name = "frmLoadSalesForReturn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Invoice Details";
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesInv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
