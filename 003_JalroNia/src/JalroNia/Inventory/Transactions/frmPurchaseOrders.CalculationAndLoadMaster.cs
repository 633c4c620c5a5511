/*
 * Works out the money values of a purchase order in the item grid and the form's totals, and loads
 * a saved order into the form. Editing a row runs CalculateRowAmount, which fills that row's
 * computed cells, refreshes the grid summaries and then calls CalculateTotal. CalculateTotal reads
 * those summaries, so the summary refresh must come first. CalculateTotal combines them with the
 * bill discount, additional amount and round-off into the grand total, and optionally uses
 * GetDiscountVatAmount to lower the tax shown. DeleteRow and LoadInvTransMaster reset grid and
 * form state and then reuse the same total path.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Transactions
{
    using RegistrySettings = JalroNia.Properties.Settings;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        #region "--- User Subs And Functions ---"
        /// <summary>
        /// Fills the current row's Gross, Discount, DiscPerc, NetValue, VatAmount, Total, Cost and
        /// Profit cells from its Qty, UnitPrice, DiscPerc or Discount, VatPerc and MRP cells, then
        /// recomputes the bill totals. Any exception is caught and ignored, so a failed calculation
        /// leaves the cells as they were at that point.
        /// </summary>
        private void CalculateRowAmount()
        {

            try
            {
                // A row with no quantity is left untouched, and the totals are not recalculated.
                if ((dgvInventory.CurrentRow.Cells["QTY"].Value == null) ||
                    dgvInventory.CurrentRow.Cells["QTY"].Value == "") return;

                Double SalesAmount;
                Double Discount;
                Double DiscountPercent;
                Double TaxAmount;
                Double Rate;
                Double IGSTRate;
                Double NetAmount = 0;
                Double TaxableAmount;
                Double TotalAmount;



                SalesAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
                Rate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue.ToString());
                TotalAmount = ZenbeVia.General.Round(SalesAmount * Rate, 5);
                Discount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Discount"].FormattedValue.ToString());
                DiscountPercent = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DiscPerc"].FormattedValue.ToString());

                // Unless the user is editing the Discount cell, a positive percentage drives the
                // amount. For example, with Qty 10, UnitPrice 50 and DiscPerc 10, the Gross is 500
                // and the Discount becomes 50.
                if (DiscountPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "Discount")
                {
                    if (DiscountPercent * TotalAmount / 100 != Discount)
                        Discount = ZenbeVia.General.Round((DiscountPercent * TotalAmount / 100), 5);

                }
                // When the Discount cell is the one being edited, the percentage is derived back
                // from the amount. Typing 50 against a Gross of 500 gives a DiscPerc of 10.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount")
                {
                    DiscountPercent = ZenbeVia.General.Round((100 * Discount / TotalAmount), 5);
                }
                TaxableAmount = TotalAmount - Discount;



                dgvInventory.CurrentRow.Cells["NetValue"].Value = ZenbeVia.General.GetFormattedValue(TaxableAmount);
                dgvInventory.CurrentRow.Cells["DiscPerc"].Value = ZenbeVia.General.GetFormattedValue(DiscountPercent);
                dgvInventory.CurrentRow.Cells["Discount"].Value = ZenbeVia.General.GetFormattedValue(Discount);

                // The tax is charged on the discounted amount. Continuing the example, with
                // VatPerc 5 the tax on 450 is 22.5.
                TaxAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["VatPerc"].FormattedValue.ToString());
                IGSTRate = ZenbeVia.General.Round(TaxableAmount * TaxAmount / 100, 4);
                // Cost is a per-unit figure: the rate less the discount percentage, plus the tax
                // percentage applied to the full rate. That is 50 - 5 + 2.5 = 47.5.
                NetAmount = ZenbeVia.General.Round(Rate - ((Rate * DiscountPercent) / 100) + (Rate * TaxAmount) / 100);

                dgvInventory.CurrentRow.Cells["Cost"].Value = ZenbeVia.General.GetFormattedValue(NetAmount);
                dgvInventory.CurrentRow.Cells["VatAmount"].Value = ZenbeVia.General.GetFormattedValue(IGSTRate);
                // From here TaxableAmount holds the discounted amount plus tax, and that is the
                // value written to the Total cell.
                TaxableAmount = ZenbeVia.General.Round(TaxableAmount + IGSTRate);


                dgvInventory.CurrentRow.Cells["Gross"].Value = ZenbeVia.General.GetFormattedValue(TotalAmount);
                dgvInventory.CurrentRow.Cells["Total"].Value = ZenbeVia.General.GetFormattedValue(TaxableAmount);

                #region "--- Calculate Margin % ---"
                CalculateMarginPerRow();
                // Profit is the quantity times the gap between MRP and per-unit Cost. With MRP 60
                // this gives 10 * (60 - 47.5) = 125. A row without an MRP gets a profit of 0.
                double MRP = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString());
                if (MRP > 0)
                {
                    dgvInventory.CurrentRow.Cells["Profit"].Value = (SalesAmount * (MRP - NetAmount)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["Profit"].Value = "0";
                }

                #endregion
                // Turning the summary on long enough to recalculate refreshes the column totals
                // that CalculateTotal reads through GetSummaryValue.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;


                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the tax part of the bill discount, treating the discount as tax-inclusive at the
        /// highest VatPerc among the rows before FirstFreeRow. It returns 0 when there is no
        /// positive bill discount.
        /// </summary>
        private decimal GetDiscountVatAmount()
        {
            decimal deductionPortion = 0;
            decimal maxVatPerc = 0;

            decimal billDiscount = 0;
            decimal IGSTAmount = 0;
            IGSTAmount = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("VatAmount"));

            // A "0" is put in front of the text so that an empty box converts to zero.
            billDiscount = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (billDiscount <= 0) return 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPerc"].Value) > maxVatPerc)
                    {
                        maxVatPerc = Convert.ToDecimal(dgvInventory.Rows[i].Cells["VatPerc"].Value);
                    }
                }
            }
            catch (Exception)
            {
            }
            // For example, a bill discount of 105 with a highest rate of 5% gives 105 - 105 / 1.05
            // = 5.
            deductionPortion = billDiscount - (billDiscount / (1 + (maxVatPerc / 100)));
            // The deduction is capped at the total tax in the VatAmount column, so the displayed
            // tax cannot go below zero.
            if (deductionPortion > IGSTAmount)
            {
                deductionPortion = IGSTAmount;
            }
            return deductionPortion;
        }
        /// <summary>
        /// Builds the bill figures from the grid summaries and the bill discount and additional
        /// amount boxes. It writes the tax label, the net amount, the round-off and the grand
        /// total.
        /// </summary>
        private void CalculateTotal()
        {
            double BillAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("Total"));
            double TaxableTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NetValue"));
            double IGSTTotalAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("VatAmount"));
            double TotalTax = IGSTTotalAmount;
            // If the Total summary does not equal NetValue plus VatAmount, that sum is used
            // instead, rounded to the configured number of decimal places.
            if (TaxableTotal + TotalTax != BillAmount)
            {
                BillAmount = Math.Round(TaxableTotal + TotalTax, ZenbeVia.Settings.MainSettings.decimalPoints);
            }
            // With the KSA e-invoice setting on, the tax part of the bill discount is taken off
            // the displayed tax only. The bill amount and grand total are not changed by it.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal discountPortion = GetDiscountVatAmount();
                TotalTax = TotalTax - Convert.ToDouble(discountPortion);
                TotalTax = Math.Round(TotalTax, 2);
            }
            Double BillDiscount;
            Double AdditionalAmount;

            BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
            AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            lblTotTax.Text = TotalTax.ToString(RegistrySettings.Default.ApplicationCurrencyFormat);
            txtNetAmount.Text = BillAmount.ToString(ZenbeVia.General.GetNumericFormat());
            // The bill discount is taken off after tax, and the additional amount is added.
            Double total = BillAmount + AdditionalAmount - BillDiscount;
            if (chkRound.Checked)
            {

                try
                {
                    // The round-off is the whole-number total minus the exact total. A total of
                    // 1234.40 shows a round-off of -0.4 and a grand total of 1234.
                    txtRoundAmt.Text = (Math.Round(Math.Round(total, 0) - total, 3)).ToString(ZenbeVia.General.GetNumericFormat());
                    lblGrandTotal.Text = Math.Round(total, 0).ToString(ZenbeVia.General.GetNumericFormat());
                }
                catch (Exception) { }
            }
            else
            {

                txtRoundAmt.Text = "0";
                lblGrandTotal.Text = total.ToString(ZenbeVia.General.GetNumericFormat());
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }



        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ShowBalance()
        {
        }
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row-header column, which has no column name to check.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the given row and appends one empty row, so the grid keeps the same number of
        /// rows after a delete.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Rows from the deleted position onward are renumbered in their headers, stopping
                // at the first row with no ItemAlias.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ItemAlias"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The focus goes back to the same row index, in the first writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // The summaries are refreshed before CalculateTotal runs, so the totals no longer
                // include the removed row.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {


            }


        }


        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The next voucher number is looked up once the user leaves the prefix box.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();


        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a saved order into the form. By default it looks the order up by voucher prefix,
        /// number, type and form. With ShowPDTTrans set, it looks it up by PDTInvTransMasterID. It
        /// returns true only when a record with a positive InvTransMasterID is found and its
        /// details have been loaded.
        /// </summary>
        private bool LoadInvTransMaster(bool ShowPDTTrans = false)
        {
            dgvInventory.ClearGridView();

            // PDTInvTransMasterID is copied before ClearControls and written back afterwards. The
            // ID used below is therefore the one held before the clear.
            Int64 PDT = PDTInvTransMasterID;
            ClearControls();
            PDTInvTransMasterID = PDT;

            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (!ShowPDTTrans)
            {
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.VoucherForm = FORMTYPE;
                ZenbeVia.General.SaveUserActions
              ("NEW " + VOUCHERTYPE + " " + FORMTYPE + " LOADED " + txtVrPrefix.Text + txtVrNumber.Text, "AC_SYSTEM_MENU", "AT_USER_OPERATION", txtVrPrefix.Text + txtVrNumber.Text);
                ds = invTransMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                ds = invTransMaster.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);
            }
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryCode"].ToString();
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeCode"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerCode"].ToString();

                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = ds.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    // The Contraentries column holds the approval flag, and only the value "1"
                    // counts as approved.
                    POApprovedString = ds.Tables[0].Rows[0]["Contraentries"].ToString();
                    if (POApprovedString == "1")
                    {
                        lblPOApprovalStatus.Text = "Approved";
                    }
                    else
                    {
                        lblPOApprovalStatus.Text = "Not Approved";
                    }
                    // An EnableRoundOff value of zero unticks round-off, and any other value ticks
                    // it.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["EnableRoundOff"]) == 0)
                    {
                        chkRound.Checked = false;

                    }
                    else
                    {
                        chkRound.Checked = true;
                    }
                    // A loaded order opens read-only, and Save stays disabled. Edit, Delete, Print
                    // and the approve button are enabled only for the rights the user holds.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (ZenbeVia.UserRights.HasEditRight(this.FormCode))
                        {
                            btnEdit.Enabled = true;
                        }

                        if (ZenbeVia.UserRights.HasDeleteRight(this.FormCode))
                        {
                            btnDelete.Enabled = true;
                            btnApprovePO.Visible = true;
                        }
                        if (ZenbeVia.UserRights.HasPrintRight(this.FormCode)) btnPrint.Enabled = true;
                        DisableControls();
                        // When inventory transaction entry is not maintained, Save, Edit and
                        // Delete are all disabled, whatever the user's rights.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails("");

                        return true;
                    }


                }

                // If no row matches, or the ID is not positive, the method returns false. In the
                // second case the header fields have already been filled.
                return false;
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
