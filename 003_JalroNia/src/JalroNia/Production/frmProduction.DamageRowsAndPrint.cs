/*
 * Fills and prices rows in the production form's damage and by-product grids, opens batch entry
 * for finished goods, and prints the saved transaction. A product lookup fills the current damage
 * row, sets its quantity to 1 and moves the focus on. Editing a damage row's quantity or rate
 * recalculates its amount, which in turn recalculates finished-goods cost. Printing needs
 * InvTransMasterID above zero. Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZenbeVia;
using IxdeNex;
using CydaVo;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using System.Linq;

namespace JalroNia.Production
{
    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        #region Add and edit events
        /// <summary>
        /// Fetches candidate products once, then narrows the view with a sequence of row filters,
        /// each tried only while the previous one returned no rows; the first matching row fills
        /// the current damage row.
        /// </summary>
        private void LoadDMGProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            System.Data.DataView dvproducts = new System.Data.DataView();
            string ProductCode = dgvDamage.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            string barcode = dgvDamage.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            // With a blank barcode the product code serves as both search terms, so typing "P01"
            // looks up "P01" by code and by barcode.
            if (barcode == "") barcode = ProductCode;

            dvproducts = new IxdeNex.Masters.Products().GetProductsForManufacture(true, true, barcode, ProductCode).DefaultView;

            // Auto-summary is switched off while cells are written and restored only in the branch
            // where a product is found.
            bool AutoSummaryStatus = dgvDamage.ShowAutoSummary;
            dgvDamage.ShowAutoSummary = false;
            System.Data.DataTable tblProducts = new System.Data.DataTable();
            // The first pass matches the barcode column against the typed product code and keeps
            // only active products with status 0.
            dvproducts.RowFilter = "BarCode='" + ProductCode + "' AND ProductActive = 1 AND ProductStatus = 0";
            tblProducts = dvproducts.ToTable();
            try
            {
                // Any exception from the code-based fallback is swallowed, leaving the earlier
                // empty table so the later filters still run.
                if (tblProducts.Rows.Count == 0)
                {
                    dvproducts.RowFilter = "";
                    // The filter is cleared before the new one is set, so conditions from the
                    // earlier pass do not carry over.
                    dvproducts.RowFilter = "ProductCode='" + barcode + "'";
                    tblProducts = dvproducts.ToTable();

                }
            }
            catch (Exception ex)
            {

            }
            if (tblProducts.Rows.Count == 0)
            {
                dvproducts.RowFilter = "";
                dvproducts.RowFilter = "BarCode='" + ProductCode + "' AND ProductActive = 1 AND ProductStatus = 0";
                tblProducts = dvproducts.ToTable();
            }
            // The last pass drops the active and status conditions and matches on barcode alone.
            if (tblProducts.Rows.Count == 0)
            {
                dvproducts.RowFilter = "";
                dvproducts.RowFilter = "BarCode='" + ProductCode + "'";
                tblProducts = dvproducts.ToTable();
            }
            // When several products match, only the first row of the filtered table is used.
            if (tblProducts.Rows.Count >= 1)
            {
                dgvDamage.CurrentRow.Cells["ProductID"].Value = tblProducts.Rows[0]["ProductID"].ToString();
                dgvDamage.CurrentRow.Cells["ProductCode"].Value = tblProducts.Rows[0]["ProductCode"].ToString();
                dgvDamage.CurrentRow.Cells["ProductName"].Value = tblProducts.Rows[0]["ProductName"].ToString();
                dgvDamage.CurrentRow.Cells["Barcode"].Value = tblProducts.Rows[0]["Barcode"].ToString();
                dgvDamage.CurrentRow.Cells["UnitID"].Value = tblProducts.Rows[0]["UnitID"].ToString();
                dgvDamage.CurrentRow.Cells["BaseUnitID"].Value = tblProducts.Rows[0]["BaseUnitID"].ToString();
                dgvDamage.CurrentRow.Cells["ConversionFactor"].Value = tblProducts.Rows[0]["ConversionFactor"].ToString();
                dgvDamage.CurrentRow.Cells["RetailUnitID"].Value = tblProducts.Rows[0]["RetailUnitID"].ToString();
                dgvDamage.CurrentRow.Cells["RetailFactor"].Value = tblProducts.Rows[0]["RetailFactor"].ToString();
                dgvDamage.CurrentRow.Cells["ClosingBalance"].Value = tblProducts.Rows[0]["ClosingBalance"].ToString();
                // A new line defaults to quantity 1 so it can be priced without further input.
                dgvDamage.CurrentRow.Cells["Quantity"].Value = "1";
                // The row header shows a 1-based line number, so row index 0 displays "1".
                dgvDamage.CurrentRow.HeaderCell.Value = (dgvDamage.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column after Quantity; -1 means there is none,
                // so focus goes to the first writable column of the following row.
                int next = dgvDamage.GetNextVisibleColumn("Quantity", dgvDamage.Columns["Quantity"].Index);

                if (next != -1)
                {
                    dgvDamage.CurrentCell = dgvDamage[next, dgvDamage.CurrentCell.RowIndex];
                }
                else
                {
                    dgvDamage.CurrentCell = dgvDamage[dgvDamage.FirstVisibleWritableColumnIndex, dgvDamage.CurrentCell.RowIndex + 1];
                }
                // Save is enabled only for users with add rights on this form.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                dgvDamage.ShowAutoSummary = AutoSummaryStatus;
            }
            else if (tblProducts.Rows.Count == 0)
            {
                // With no match the product id is cleared and focus returns to ProductCode so the
                // user can retype it.
                dgvDamage.CurrentRow.Cells["ProductID"].Value = "";
                dgvDamage.CurrentCell = dgvDamage["ProductCode", dgvDamage.CurrentCell.RowIndex];
            }
        }

        /// <summary>
        /// Sets the by-product row's amount to quantity times rate, e.g. quantity 3 and rate 12.5
        /// give 37.5 in the app's numeric format.
        /// </summary>
        private void CalculateBYProductRowAmount()
        {
            try
            {
                // A null or empty rate ends the calculation, leaving any earlier amount in place.
                if (dgvByProducts.CurrentRow.Cells["Rate"].Value == null || dgvByProducts.CurrentRow.Cells["Rate"].Value == "")
                {
                    return;
                }
                double Qty = ZenbeVia.General.Val(dgvByProducts.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                double Rate = ZenbeVia.General.Val(dgvByProducts.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double Amount = Qty * Rate;
                dgvByProducts.CurrentRow.Cells["Amount"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                // The summary is turned on only long enough to recalculate its totals, then hidden
                // again.
                dgvByProducts.ShowAutoSummary = true;
                dgvByProducts.CalculateAutoSummary();
                dgvByProducts.ShowAutoSummary = false;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Recalculates the damage row's amount the same way, then updates finished-goods cost so
        /// it reflects the new damage value.
        /// </summary>
        private void CalculateDamageRowAmount()
        {
            try
            {
                // Returns early when the rate is null or the quantity cell is empty.
                if (dgvDamage.CurrentRow.Cells["Rate"].Value == null || dgvDamage.CurrentRow.Cells["Quantity"].Value == "")
                {
                    return;
                }
                double Qty = ZenbeVia.General.Val(dgvDamage.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                double Rate = ZenbeVia.General.Val(dgvDamage.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                double Amount = Qty * Rate;
                dgvDamage.CurrentRow.Cells["Amount"].Value = Amount.ToString(ZenbeVia.General.GetNumericFormat());
                // Unlike the by-product grid, this grid's summary is left visible after
                // recalculation.
                dgvDamage.ShowAutoSummary = true;
                dgvDamage.CalculateAutoSummary();
                dgvDamage.ShowAutoSummary = true;
                CalculateFinishedGoodsCOst();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Recomputes the by-product amount each time a cell passes validation, so a quantity or
        /// rate edit updates Amount.
        /// </summary>
        private void dgvByProducts_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            CalculateBYProductRowAmount();
        }
        private void btnDate_Click(object sender, EventArgs e)
        {
            // Puts today's date in the pack date box, in the current culture's short date format.
            txtPackDate.Text = DateTime.Today.Date.ToShortDateString();
        }
        private void dgvFGood_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the Batch column open the modal batch entry, which gets the grid by
            // reference and the clicked row index.
            if (dgvFGood.Columns[e.ColumnIndex].Name == "Batch")
            {
                try
                {
                    int currentrow = dgvFGood.CurrentRow.Index;                    
                    frmBatchEntry bEntry = new frmBatchEntry(ref dgvFGood, e.RowIndex);
                    bEntry.ShowDialog();
                    
                }
                catch (Exception ex)
                {

                }

            }
        }
        private void upDownBtn_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An unsaved transaction (id 0 or below) prints nothing.
            if (this.InvTransMasterID > 0)
            {
                try
                {
                    // The report opens in preview mode with an empty printer name and the current
                    // transaction id.
                    JalroNia.General.frmInvoicePrintDevExpress objInvoicePrintDevExpress = new JalroNia.General.frmInvoicePrintDevExpress("109103", "100102");
                    objInvoicePrintDevExpress.ShowPreview = true;
                    objInvoicePrintDevExpress.PrinterName = "";
                    objInvoicePrintDevExpress.InvTransactionMasterID = this.InvTransMasterID;
                    objInvoicePrintDevExpress.ShowReport("");
                }
                catch (Exception ex)
                {


                }
            }
        }
        /// <summary>
        /// Builds the journal voucher print for the given transaction with today's date, then logs
        /// a preview action under the voucher prefix and number.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans obj = new Accounts.Transactions.PrintTrans(InvTransMasterID, "300604", "", true, false, DateTime.Today.ToShortDateString(), true, 1, false, "", false,false,false,0);
                ZenbeVia.General.SaveUserActions("Preview journal voucher " + txtVrPrefix.Text + txtVrNumber.Text, "Print", "300604", txtVrPrefix.Text + txtVrNumber.Text);

            }
            catch (Exception ex)
            {

            }
        }

        #endregion

        private void upDownBtn_Scroll_1(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Switching tabs brings back any hidden summary rows on the raw material, by-product and
        /// damage grids.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvRawMat.ShowSummaryRowIfHide();
            dgvByProducts.ShowSummaryRowIfHide();
            dgvDamage.ShowSummaryRowIfHide();
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void dgvDMGPrdBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvBYProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvRmPrdBatch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are freed only on explicit disposal; the base form is disposed
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
