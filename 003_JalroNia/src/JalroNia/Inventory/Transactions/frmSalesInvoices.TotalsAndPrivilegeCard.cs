/*
 * Works out the sales invoice totals from grid summary values and entry fields, reacts to clicks
 * on the grid's action columns, removes item rows, and fills customer fields from a privilege
 * card. CalculateTotal reads the grid's Total, NetValue and VatAmount summaries, subtracts
 * discounts and returns, applies round-off and writes the results to the form's labels and text
 * boxes. DeleteRow refreshes the grid summaries before it calls CalculateTotal, because the totals
 * come from those summaries. Both privilege card loaders set the shared PrivilageCardID field from
 * the row they load.
 */
using CydaVo.Masters;
using ZenbeVia;
using JalroNia.General;
using JalroNia.Inventory;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System;
using System.Data;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using Settings = ZenbeVia.Settings;

    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The grand total is Total + additional amount − bill discount − sales return amount − tax
        /// on discount. For example, 115 + 5 − 10 − 0 − 1.5 = 108.5. Round-off is then applied and
        /// the difference is shown separately.
        /// </summary>
        private void CalculateTotal()
        {
            double giTotTaxable;
            double giTotTax;
            double giBillDiscount;
            double tCouponAmt;
            double AdditionalAmt;
            double GrandTotal = 0;
            double Total = 0, SRAmt;
            try
            {
                Total = General.Val(dgvInventory.GetSummaryValue("Total"));
                giTotTaxable = General.Val(dgvInventory.GetSummaryValue("NetValue"));
                giTotTax = General.Val(dgvInventory.GetSummaryValue("VatAmount"));
                // If taxable plus tax differs from the Total summary, the sum rounded to the
                // configured decimals replaces it. For example, NetValue 100, VatAmount 15 and
                // Total 114.99 give a Total of 115.
                if ((giTotTaxable + giTotTax) != Total)
                {
                    Total = System.Math.Round(giTotTaxable + giTotTax, Settings.MainSettings.decimalPoints);
                }

                // This starts from the value already in the tax-on-discount field, so the grand
                // total still subtracts it when the block below is skipped.
                Decimal BillDiscount_TaxAmt = General.ValDecimal(txtTaxOnDisc.Text);
                bool ApplyTaxOnDiscount = true;
                // For a saved invoice (InvTransMasterID > 0) viewed outside edit mode, a zero
                // tax-on-discount field turns recalculation off, so the stored zero is kept.
                if (InvTransMasterID > 0 && !isEdit && General.ValDecimal(txtTaxOnDisc.Text) == Decimal.Zero)
                {
                    ApplyTaxOnDiscount = false;
                }

                if ((Settings.MainSettings.MaintainKSAEInvoice && Settings.MainSettings.EnableTaxOnBillDiscount) && ApplyTaxOnDiscount)
                {
                    Decimal MaxTaxPerc = 0;
                    Decimal BillDiscount_NetAmt = 0;
                    Decimal BillDiscount = 0;
                    Decimal BillDiscount_StdRateTaxAmt = Decimal.Zero;

                    BillDiscount_StdRateTaxAmt = General.ValDecimal(dgvInventory.GetSummaryValue("SROrgTaxAmt"));
                    BillDiscount = General.ValDecimal(txtBillDiscount.Text);
                    // The highest tax percentage among the items is used both as the rate for the
                    // discount tax and as the argument that picks the taxable base.
                    MaxTaxPerc = GetMaxTaxPercInItemList();

                    BillDiscount_NetAmt = GetTotalTaxable(MaxTaxPerc);

                    // For example, a taxable base of 200, a discount of 20 and 15% give a net of
                    // 180 and a tax on discount of 3.00. Later the total tax becomes 180 × 15 /
                    // 100 = 27.
                    if (BillDiscount_NetAmt >= BillDiscount)
                    {
                        BillDiscount_NetAmt = BillDiscount_NetAmt - BillDiscount;
                        BillDiscount_TaxAmt = BillDiscount * MaxTaxPerc / 100;
                        BillDiscount_TaxAmt = Math.Round(BillDiscount_TaxAmt, Settings.MainSettings.decimalPoints, MidpointRounding.AwayFromZero);
                    }
                    else if ((BillDiscount > BillDiscount_NetAmt) && (BillDiscount > 0))
                    {
                        // The discount field is reset to 0.00. Because it is read again further
                        // down, the grand total then subtracts no bill discount. The tax on
                        // discount keeps the value it took from its field.
                        General.ShowMessageBox("Discount amount should not exceed ! Taxable amount after discount not be Less than zero. Only allowed amount is " + BillDiscount_NetAmt.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        BillDiscount = 0;
                        txtBillDiscount.Text = "0.00";
                        BillDiscount_NetAmt = 0;
                    }
                    else
                    {
                        // Any other case zeroes both the net amount and its tax, while the
                        // discount itself is left as typed.
                        BillDiscount_NetAmt = 0;
                        BillDiscount_TaxAmt = 0;
                    }
                    // The tax is rounded to three places away from zero, then to the configured
                    // decimals with Math.Round's default to-even midpoint rule. This replaces the
                    // tax read from the grid summary.
                    giTotTax = (double)System.Math.Round(BillDiscount_NetAmt * MaxTaxPerc / 100, 3, MidpointRounding.AwayFromZero);
                    giTotTax = System.Math.Round(giTotTax, Settings.MainSettings.decimalPoints);
                    txtTaxOnDisc.Text = BillDiscount_TaxAmt.ToString(General.GetNumericFormat());
                }
                SRAmt = General.Val(txtSRAmount.Text);
                giBillDiscount = General.Val(txtBillDiscount.Text);
                tCouponAmt = General.Val(lblCouponAmt.Text);
                AdditionalAmt = General.Val(txtAdditionalAmount.Text);
                // Country 1 shows tax with exactly two decimals; other countries use the
                // configured tax format.
                if (Settings.MainSettings.CountryID == 1)
                {
                    this.lblTotTax.Text = giTotTax.ToString("0.00");
                }
                else
                {
                    this.lblTotTax.Text = giTotTax.ToString(General.GetTaxFormat());
                }
                // The net amount field shows the tax-inclusive Total, before additions, discounts
                // and round-off.
                this.txtNetAmount.Text = Total.ToString(General.GetNumericFormat());

                GrandTotal = Total + AdditionalAmt - giBillDiscount - SRAmt - (double)BillDiscount_TaxAmt;

                // There are three cases. Enabled and checked rounds to whole units through
                // General.Round. Enabled and unchecked keeps the exact amount. Disabled uses POS
                // rounding.
                if (chkRoundOff.Enabled && chkRoundOff.Checked)
                {
                    GrandTotal = General.Round(GrandTotal, 0);
                }
                else if (chkRoundOff.Enabled && !chkRoundOff.Checked)
                {
                    GrandTotal = GrandTotal;
                }
                else
                {
                    GrandTotal = ZenbeVia.General.POSRoundAmount(GrandTotal);
                }

                lblGrandTotal.Text = GrandTotal.ToString(General.GetNumericFormat());
                // The round amount is the rounded total minus the same expression before rounding.
                // For example, if 108.5 rounds to 109, the field shows 0.50.
                txtRoundAmt.Text = (GrandTotal - (Total + AdditionalAmt - giBillDiscount - SRAmt - (double)BillDiscount_TaxAmt)).ToString(General.GetNumericFormat());

                // When both default-cash boxes are ticked, cash received is prefilled as grand
                // total minus the coupon amount, for example 109 − 10 = 99.
                if (chkSetDefaultCashRcvd.Checked && chkCashRcvd.Checked)
                {
                    txtCashRcvd.Text = (GrandTotal - tCouponAmt).ToString(General.GetNumericFormat());
                }
                // The handler is called directly because TextChanged fires only when the text
                // actually changes. This way the values that depend on cash received are refreshed
                // on every recalculation.
                txtCashRcvd_TextChanged(null, null);
            }
            catch (Exception)
            {
            }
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

        private void ShowProductSerialForm()
        {
            // The Length cell is converted to an integer and passed on as a flag. It goes with the
            // serial number, batch, voucher type and master ID, and the grid is passed by
            // reference.
            int Flag = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["Length"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells["serialno"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["Batch"].FormattedValue.ToString(), Flag, VOUCHERTYPE, InvTransMasterID);
        }

        /// <summary>
        /// The clicked column's name is compared against each action column in turn. Apart from
        /// Del, which uses e.RowIndex, the actions work on the grid's current row.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Del")
                    {
                        DeleteRow(e.RowIndex);
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Bardcode")
                    btnBarcode_Click(null, null);

                if (dgvInventory.Columns[e.ColumnIndex].Name == "srno")
                    ShowProductSerialForm();

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Memo")
                {
                    string MemoText = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].FormattedValue.ToString();
                    // The shared MEMO_TEXT is cleared before the editor opens. Whatever it holds
                    // after the dialog closes is written to the Memo cell, so a value left from an
                    // earlier edit is not copied in.
                    General.MEMO_TEXT = "";
                    frmMemoEditor Form = new frmMemoEditor(MemoText);
                    Form.ShowDialog();
                    dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Memo"].Value = General.MEMO_TEXT;
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Image")
                {
                    new frmProductImageView(dgvInventory.CurrentRow.Cells["ProdImgPath"].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells["ItemCode"].FormattedValue.ToString()).ShowDialog();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "ConvertToUnit")
                {
                    ChangeGrossToUnitRate();
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "PSFlavour")
                {
                    if (dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString() != "")
                    {
                        string ProdName = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                        JalroNia.Inventory.Masters.frmSelectFlavor sf = new JalroNia.Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), ProdName, true);
                        // The flavour dialog opens only when its own grid has rows. Before that,
                        // objsales is set so the dialog can refer back to this invoice form.
                        if (sf.dgvPSFlavor.Rows.Count > 0)
                        {
                            sf.objsales = this;
                            sf.ShowDialog();
                        }
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "PSWeight")
                {
                    if (dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString() != "")
                    {
                        long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue);
                        object[,] Param = { { "PSPRODUCTID", ProductID }, { "BRANCHID", General.BRANCHID } };
                        // The stored procedure returns a count for this product and branch. Only a
                        // positive count opens the selection form, after which
                        // CalculateRowAmount(-1) recalculates the row.
                        int prodcount = Convert.ToInt32(DB.ExecuteScalar_SP("PSP_GetAllByProdIDAndBCode", Param));
                        if (prodcount > 0)
                        {
                            string ProdName = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                            new frmFlavourSelection(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString(), this.txtData, this.dgvInventory, Convert.ToInt32(dgvInventory.CurrentRow.Cells["PSWeight"].FormattedValue)).ShowDialog();
                            CalculateRowAmount(-1);
                        }
                    }
                }


            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The unit rate is derived as amount ÷ quantity and the row is then recalculated. For
        /// example, an amount of 250 and a quantity of 4 give a rate of 62.5. A quantity of zero or
        /// below skips this, so there is no division by zero.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double GrossTotalAmt = 0;
            double Quantity = 0;
            double UnitRate = 0;

            UnitRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
            Quantity = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
            GrossTotalAmt = General.Val(dgvInventory.CurrentRow.Cells["Amount"].FormattedValue.ToString());
            if(Quantity > 0 )
            {
                if(GrossTotalAmt/Quantity!= UnitRate)
                {
                    UnitRate = GrossTotalAmt / Quantity;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = General.GetFormattedValue(UnitRate);
                    CalculateRowAmount(-1);
                }
            }
        }

        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (General.ShowMessageBox("Are you sure to remove item ? ", "Remove Item", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return;
                }
            }
            try
            {
                // A blank row is appended after the removal, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add();
                // Row headers are renumbered from the removed position down to the first row whose
                // product name is empty.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["spProductName"].FormattedValue.ToString() == "")
                        break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Auto-summary is switched on just long enough to recompute the summaries
                // CalculateTotal reads, then switched off again.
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

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix field fetches the next voucher number for it.
            GetNextVrNo();
        }


        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the card by the current PrivilageCardID and uses only the first row. The previous
        /// balance is opening balance plus bill amount, for example 500 + 120 = 620. Name, address
        /// and mobile number are copied to the invoice party fields.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            CydaVo.Masters.PrivilageCard objPrivilageCard = new PrivilageCard();
            try
            {
                ds = objPrivilageCard.LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double totamt = 0;

                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["BillingAddress"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    totamt = General.Val(ds.Tables[0].Rows[0]["OpeningBalance"].ToString());
                    totamt = totamt + General.Val(ds.Tables[0].Rows[0]["BillAmount"].ToString());
                    txtPrevOldBalance.Text = totamt.ToString();                    
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks the card up by its number across all branches. Unlike the loader above, this one
        /// sets the previous balance to the opening balance only and leaves the invoice party
        /// fields unchanged.
        /// </summary>
        private void LoadPrivilageCardDetails(string CardNumber)
        {
            DataSet ds = new DataSet();
            CydaVo.Masters.PrivilageCard objPrivilageCard = new PrivilageCard();
            try
            {
                ds = objPrivilageCard.LoadLoyaltyCardByCardNoAllBranch(CardNumber);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double totamt = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["BillingAddress"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    totamt = General.Val(ds.Tables[0].Rows[0]["OpeningBalance"].ToString());                    
                    txtPrevOldBalance.Text = totamt.ToString();

                    // Storing the card's ID here lets a later call to LoadPrivilageCardHolder
                    // reload the same card by ID.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
