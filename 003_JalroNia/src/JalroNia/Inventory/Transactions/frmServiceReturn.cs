/*
 * Handles a service-return voucher screen. Editing a grid row recalculates that row's rate,
 * discount, tax and totals. The grid summaries then roll up into the bill's tax, net amount,
 * round-off and grand total. Saved vouchers can be loaded into the header controls and the grid,
 * grid rows can be deleted, and bill-wise allocations are flattened into a string. Control runs
 * CalculateRowAmount or DeleteRow, then the grid's auto summary, then CalculateTotal, which calls
 * GetDiscountVatAmount when the KSA e-invoice setting is on. The methods share dgvInventory,
 * txtBillDiscount, DsBillWiseTrans, InvTransMasterID and OldLedgerID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Recalculates only the current row, and which column holds the current cell decides the
        /// direction of each step. Any exception is swallowed, so cells written before the failure
        /// keep their new values. Example: Qty 2, Rate 100, 10% discount and IGST 18% give Amount
        /// 200, Discount 20, Taxable 180, IGST 32.40, Total 212.40 and NetCost 106.20.
        /// </summary>
        void CalculateRowAmount()
        {
            try
            {
                // Leaves the row untouched when the quantity cell is null or holds the
                // empty-string object.
                if (dgvInventory.CurrentRow.Cells["ColQty"].Value == null || dgvInventory.CurrentRow.Cells["ColQty"].Value == (object)"") return;

                double Amount, Rate, Qty, TaxableAmount;
                double MRPRate = 0;
                double DisPercent, Discount, IGSTPercent;

                //Vat Percent	
                IGSTPercent = General.Val(dgvInventory.CurrentRow.Cells[colIGSTPercent.Name].FormattedValue.ToString());
                //Rate			
                MRPRate = General.Val(dgvInventory.CurrentRow.Cells[colMRPRate.Name].FormattedValue.ToString());
                // When the MRP cell itself was just edited, its entered value is treated as
                // tax-inclusive and stored in the Rate cell as the tax-exclusive rate, e.g. 118 at 18% becomes
                // 100.00. Any other edit rebuilds the MRP cell from Rate times the tax factor
                // instead.
                if (MRPRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == colMRPRate.Name)
                {
                    double TaxFactor = 1 + ((IGSTPercent) / 100);
                    dgvInventory.CurrentRow.Cells[colRate.Name].Value = Math.Round(MRPRate / TaxFactor, 2).ToString();
                }
                else
                {
                    double TaxFactor = 1 + ((IGSTPercent) / 100);
                    dgvInventory.CurrentRow.Cells[colMRPRate.Name].Value = Math.Round(General.Val(dgvInventory.CurrentRow.Cells[colRate.Name].FormattedValue.ToString()) * TaxFactor, 2).ToString();
                }

                //Qty
                Qty = General.Val(dgvInventory.CurrentRow.Cells["ColQty"].FormattedValue.ToString());

                //Rate
                Rate = General.Val(dgvInventory.CurrentRow.Cells[colRate.Name].FormattedValue.ToString());

                // Amount 
                Amount = Qty * Rate;

                //Discount
                Discount = General.Val(dgvInventory.CurrentRow.Cells["ColDiscount"].FormattedValue.ToString());

                //Discount Percent
                DisPercent = General.Val(dgvInventory.CurrentRow.Cells["ColDisPer"].FormattedValue.ToString());
                // A positive discount percent overrides the stored discount amount unless the
                // discount cell itself was edited; e.g. 10% of 200 replaces any stored value with
                // 20.
                if (DisPercent > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "ColDiscount")
                    if (!(((DisPercent) * Amount) / 100 == Discount)) Discount = ((DisPercent) * Amount) / 100;


                // When the discount amount was edited, the percent is derived back from it: a
                // discount of 30 on an amount of 200 becomes 15%.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ColDiscount")
                    DisPercent = 100 * Discount / Amount;

                //TaxableAmt
                TaxableAmount = Amount - Discount;
                // Discount is subtracted before tax, so IGST below is charged on the discounted
                // value.
                dgvInventory.CurrentRow.Cells["ColTaxableAmt"].Value = TaxableAmount.ToString("N2");

                //Discount Percent
                dgvInventory.CurrentRow.Cells["ColDisPer"].Value = DisPercent.ToString("f2");

                //Discount
                dgvInventory.CurrentRow.Cells["ColDiscount"].Value = Discount.ToString("f2");


                //IGST Amount
                double IGSTAmt = TaxableAmount * IGSTPercent / 100;
                dgvInventory.CurrentRow.Cells["ColIGSTAmt"].Value = IGSTAmt.ToString("f2");

                //Total Amount
                double TotAmt = TaxableAmount + IGSTAmt;
                // ColAmount keeps the gross Qty times Rate before discount, while ColTotAmt holds
                // taxable value plus IGST.
                dgvInventory.CurrentRow.Cells["ColAmount"].Value = Amount.ToString("N2");

                dgvInventory.CurrentRow.Cells["ColTotAmt"].Value = TotAmt.ToString("N2");

                // Net cost is the total per unit; a zero quantity stores "0" instead of dividing
                // by zero.
                if (Qty != 0)
                {

                    dgvInventory.CurrentRow.Cells["ColNetCost"].Value = (TotAmt / Qty).ToString("N2");

                }
                else
                {
                    dgvInventory.CurrentRow.Cells["ColNetCost"].Value = "0";
                }

                // The summary must be recalculated first because CalculateTotal reads its totals
                // from the grid summary values.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

               
                
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Estimates the VAT contained in the bill discount by treating the discount as inclusive
        /// of the highest VAT percent among filled rows. The result is capped at the grid's
        /// ColVatAmount summary. Example: a discount of 115 at a maximum of 15% gives 115 - 100 =
        /// 15, and if the summary VAT is only 10, it returns 10.
        /// </summary>
        decimal GetDiscountVatAmount()
        {
            decimal BillDis, VatVal, tmpVatResult;
            decimal VatDiscount = 0, MaxVatPercent = 0;
            VatVal = General.ValDecimal(dgvInventory.GetSummaryValue("ColVatAmount"));
            // Prefixing "0" makes an empty text box convert to 0, and a zero or negative discount
            // returns 0 immediately.
            BillDis = Convert.ToDecimal("0" + txtBillDiscount.Text);
            if (BillDis <= 0)
            {
                return 0;
            }
            try
            {
                // Scans rows up to FirstFreeRow; a value that fails to convert ends the scan
                // silently and keeps the maximum found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVatPercent"].Value) > MaxVatPercent)
                    {
                        MaxVatPercent = Convert.ToDecimal(dgvInventory.Rows[i].Cells["colVatPercent"].Value);
                    }
                }
            }
            catch (Exception)
            {

            }
            tmpVatResult = BillDis - (BillDis / (1 + (MaxVatPercent / 100)));
            VatDiscount = tmpVatResult;
            if (VatDiscount > VatVal)
            {
                VatDiscount = VatVal;
            }
            return VatDiscount;
        }

        /// <summary>
        /// Builds the bill totals from the grid summaries of ColTotAmt and ColIGSTAmt, so the auto
        /// summary must be current before this runs. The grand total is (total + additional - bill
        /// discount) rounded to a whole unit, and the round-off box shows rounded minus unrounded.
        /// Example: 212.40 + 5 - 10 = 207.40 gives a grand total of 207.00 and a round-off of -0.4.
        /// </summary>
        void CalculateTotal()
        {
            double Amount = General.Val(dgvInventory.GetSummaryValue("ColTotAmt"));
            double BillDis, Additional;
            double Tax = General.Val(dgvInventory.GetSummaryValue("ColIGSTAmt"));
            // With the KSA e-invoice setting on, the displayed tax is reduced by the VAT share of
            // the bill discount.
            if(MainSettings.MaintainKSAEInvoice)
            {
                decimal VATDiscount = GetDiscountVatAmount();
                Tax = Tax - Convert.ToDouble(VATDiscount);
                Tax = Math.Round(Tax, 2);
            }

            BillDis = General.Val(txtBillDiscount.Text);

            Additional = General.Val(txtAdditionalAmount.Text);
            // The tax label is display only and does not enter the grand total; the net amount
            // shows the grid total before additional amount and bill discount.
            lblTotTax.Text = Tax.ToString("N2");
            txtNetAmount.Text = Amount.ToString("N2");

            double temp = (Amount + Additional) - BillDis;
            txtRoundAmt.Text = (Math.Round(Math.Round(temp, 0) - temp, 2)).ToString();
            try
            {
                lblGrandTotal.Text = Math.Round(temp, 0).ToString("N2");
            }
            catch (Exception)
            {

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

        /// <summary>
        /// Only clicks in the colDelete column delete a row; row-header clicks arrive with
        /// ColumnIndex -1 and are ignored.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colDelete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes the row and appends one blank row so the grid's row count stays the same. Row
        /// headers are renumbered from the deleted position down to the first row whose item code
        /// is empty. The summary is then shown just long enough to recompute totals and is hidden
        /// again afterwards.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);

                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["colItemCode"].FormattedValue.ToString() == "") break;
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // Focus goes to the first writable column of the row that now sits at the deleted
                // index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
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
        /// Leaving the prefix box fetches the next voucher number for that prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the form and grid, then loads one voucher header. "SR" looks up txtVrNumber with
        /// this form's voucher type and form type, "DR" looks up txtDRNo with type "DR" and an
        /// empty form, and any other value sets none of these fields. With InvokeUsingVoucherNumber
        /// false, the lookup uses InvTransactionMasterID instead. Returns true only when a header
        /// row with a positive master ID is found.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "SR", bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0)
        {
            ClearControls(false);
            dgvInventory.ClearGridView();

            DataSet lds = new DataSet();
            InventoryTransactionMaster lobj = new InventoryTransactionMaster();

            if (LoadVType == "SR")
            {
                lobj.VoucherNumber = txtVrNumber.Text;
                lobj.VoucherPrefix = txtVrPrefix.Text;
                lobj.VoucherType = VOUCHERTYPE;
                lobj.VoucherForm = FORMTYPE;
            }
            else if (LoadVType == "DR")
            {
                lobj.VoucherNumber = txtDRNo.Text;
                lobj.VoucherPrefix = txtVrPrefix.Text;
                lobj.VoucherType = "DR";
                lobj.VoucherForm = "";
            }

            // The logged action text uses the voucher type plus txtVrPrefix and txtVrNumber, even
            // for a "DR" load.
            General.SaveUserActions("Voucher No:" + lobj.VoucherType + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Load", FORMTYPE, "");



            lds = lobj.LoadInvTransactionMasterByVouchNo(false);

            if (InvokeUsingVoucherNumber)
            {
                lds = lobj.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                lds = lobj.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                if (lds.Tables.Count > 0 && lds.Tables[0].Rows.Count > 0)
                {
                    // The header record is the first row of the first table returned.
                    InvTransMasterID = long.Parse(lds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbPriceCategory.SelectedValue = lds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtVrNumber.Text = lds.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = lds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    cbWarehouse.SelectedValue = lds.Tables[0].Rows[0]["FromLocationID"].ToString();
                    cbEmployee.SelectedValue = lds.Tables[0].Rows[0]["SalesmanID"].ToString();
                    cbParty.SelectedValue = lds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = lds.Tables[0].Rows[0]["CustomerName"].ToString();
                    txtAddress.Text = lds.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = lds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value =Convert.ToDateTime(lds.Tables[0].Rows[0]["RefDate"].ToString());

                    OldLedgerID = Convert.ToInt64(lds.Tables[0].Rows[0]["LedgerID"].ToString());

                    txtRemarks.Text = lds.Tables[0].Rows[0]["Narration"].ToString();
                    AllowStockUpdate = Convert.ToBoolean(lds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    txtBillDiscount.Text = lds.Tables[0].Rows[0]["InvoiceDiscount"].ToString();
                    txtAdditionalAmount.Text = lds.Tables[0].Rows[0]["AdditionalDiscount"].ToString();


                    //Additional Data
                    dtpDespatch.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = lds.Tables[0].Rows[0]["DespatchReference"].ToString();
                    // The "0" prefix turns an empty carrier ID into 0; the driver and deliveryman
                    // boxes are both filled from CarrierManID.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + lds.Tables[0].Rows[0]["CarrierManID"].ToString());


                    txtOrderNo.Text = lds.Tables[0].Rows[0]["SalesOrderNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["SalesOrderDate"].ToString());
                    txtQuotationNo.Text = lds.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = lds.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = lds.Tables[0].Rows[0]["DeliveryNote"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + lds.Tables[0].Rows[0]["CarrierManID"].ToString());
                    txtGatePassNo.Text = lds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(lds.Tables[0].Rows[0]["FinalDueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + lds.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = lds.Tables[0].Rows[0]["SalesmanIncentive"].ToString();




                    if (InvTransMasterID > 0)
                    {
                        // A record of this form's own voucher type opens read-only with Edit,
                        // Delete and Print available. Any other type, such as a loaded "DR",
                        // leaves the controls editable, and Save then depends on the user's add
                        // right.
                        if (lds.Tables[0].Rows[0]["VoucherType"].ToString() == VOUCHERTYPE)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;
                            SetUserRights();
                            DisableControls();
                        }
                        else
                        {
                            EnableControls();
                            btnSave.Enabled = UserRights.HasAddRight(FormCode);
                        }

                        // When inventory transaction entry is not maintained, Save, Edit and
                        // Delete are switched off whichever branch ran above.
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                     
                        loadInvTransactionDetails("");
                       
                       
                    
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise allocations are read for the loaded master ID and ledger;
                            // GetBillwiseString later serialises them.
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                    
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// Joins each bill-wise row as VoucherNumber|Amount followed by ^; two rows give
        /// "A1|50^A2|30^", and an empty table gives "". DsBillWiseTrans must already hold at least
        /// one table.
        /// </summary>
        string GetBillwiseString()
        {
            string billwise = "";

            for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
            {
                billwise = billwise + DsBillWiseTrans.Tables[0].Rows[i]["VoucherNumber"].ToString() + "|";
                billwise = billwise + DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString();
                billwise = billwise + "^";
            }

            return billwise;
        }


    }
}
