/*
 * Computes the amounts for each line of a service invoice grid, rolls them up into invoice totals,
 * removes grid rows and loads a saved invoice header by voucher prefix and number. Editing a row
 * runs CalculateRowAmount, which writes the row's derived cells, refreshes the grid's auto summary
 * and then calls CalculateTotal. CalculateTotal reads those summaries together with the bill
 * discount, additional amount and SR amount boxes. When the KSA e-invoice setting is on, it also
 * takes the VAT share of the bill discount off the tax through GetDiscountVatAmount. DeleteRow and
 * LoadInvTransMaster change the grid and then rely on the same summary and total path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With the default of -1 the current row is used. The current cell's column decides which
        /// value the user typed (rate or unit rate, percentage or amount), so the other value is
        /// derived from it. Any exception is swallowed, which can leave the row partly updated and
        /// the totals not recalculated.
        /// </summary>
        void CalculateRowAmount(int Current_Row = -1)
        {
            try
            {
                if (Current_Row == -1)
                    Current_Row = dgvInventory.CurrentRow.Index;

                if (dgvInventory.Rows[Current_Row].Cells["unitRate"].Value == null || dgvInventory.Rows[Current_Row].Cells["unitRate"].Value == "")
                {
                    return;
                }

                double vatPer;
                double qty;
                double rowTotal;
                double unitRate;

                double banglaRate = 0;

                double Discount, DisPer;
                double NetAmt;

                vatPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["VatPerc"].FormattedValue.ToString());
                banglaRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["rate"].FormattedValue.ToString());
                // Rate is VAT-inclusive and unitRate is VAT-exclusive. For example, typing a rate
                // of 115 with VAT at 15 gives a unitRate of 115 / 1.15 = 100. In every other case
                // the rate is rebuilt from unitRate instead, so a rate of 0 typed in the rate
                // column is replaced.
                if(banglaRate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "rate")
                {
                    double totRatePer = (vatPer/100) + 1;
                    dgvInventory.Rows[Current_Row].Cells["unitRate"].Value = Math.Round(banglaRate/totRatePer,2).ToString();
                }
                else
                {
                    double totRatePer = (vatPer/100) + 1;
                    dgvInventory.Rows[Current_Row].Cells["rate"].Value = Math.Round(ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["unitRate"].FormattedValue.ToString()) * totRatePer,2).ToString();
                }
                unitRate = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["unitRate"].FormattedValue.ToString());

                qty = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["Qty"].FormattedValue.ToString());

                // For example, a unitRate of 100 and a qty of 2 give a rowTotal of 200.
                rowTotal = unitRate * qty;


                Discount = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["discount"].FormattedValue.ToString());
                DisPer = ZenbeVia.General.Val(dgvInventory.Rows[Current_Row].Cells["DisPer"].FormattedValue.ToString());
                // The percentage takes priority unless the user is editing the discount amount
                // itself. For example, DisPer 10 on a rowTotal of 200 sets Discount to 20.
                if (DisPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "discount")
                {
                    if(((DisPer * rowTotal)/100) != Discount)
                    {
                        Discount = (DisPer * rowTotal)/100;
                    }
                }

                // When the discount amount cell is the current cell, the percentage is rederived from
                // the amount. A zero qty skips this, because rowTotal would be zero and the
                // division would give NaN or infinity.
                if (qty > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "discount")
                {
                    DisPer = (100 * Discount) / rowTotal;
                }

                // Tracing the example: NetAmt is 180, vatAmt at 15 is 27 and totRate is 207, so
                // the final rate becomes 207 / 2 = 103.50.
                NetAmt = rowTotal - Discount;

                dgvInventory.Rows[Current_Row].Cells["NetAmt"].Value = NetAmt.ToString("F2");

                dgvInventory.Rows[Current_Row].Cells["DisPer"].Value = DisPer.ToString("F2");
                dgvInventory.Rows[Current_Row].Cells["discount"].Value = Discount.ToString("F2");

                double vatAmt = NetAmt * vatPer / 100;

                dgvInventory.Rows[Current_Row].Cells["VatAmt"].Value = vatAmt.ToString("F2");

                double totRate = NetAmt + vatAmt;

                // "rate" is overwritten three times in this method. Only the final value (gross /
                // qty, or "0" when qty is zero) is kept, and the zero check avoids a
                // division by zero.
                dgvInventory.Rows[Current_Row].Cells["rate"].Value = rowTotal.ToString("F2");
                dgvInventory.Rows[Current_Row].Cells["nettotalAmt"].Value = totRate.ToString("F2");

                if (qty == 0)
                {
                    dgvInventory.Rows[Current_Row].Cells["rate"].Value = "0";
                }
                else
                {
                    dgvInventory.Rows[Current_Row].Cells["rate"].Value = (totRate / qty).ToString("F2");
                }

                // The summary has to be recalculated first, because CalculateTotal reads the
                // NetAmt and VatAmt column sums.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            { }


        }

        /// <summary>
        /// Treats the bill discount as VAT-inclusive at the highest VAT percentage found among the
        /// filled rows and returns the VAT part of it. The result is capped at the grid's totAmt
        /// summary. It returns 0 when there is no positive discount.
        /// </summary>
        decimal GetDiscountVatAmount()
        {
            decimal dDiscountVat = 0;
            decimal invVat = 0;
            decimal maxVat = 0;
            decimal discAmt = 0;

            discAmt = ZenbeVia.General.ValDecimal(dgvInventory.GetSummaryValue("totAmt"));

            // Putting "0" in front means an empty box parses as 0.
            invVat = System.Convert.ToDecimal("0" + txtBillDiscount.Text);

            if(invVat <= 0)
                return 0;
            try
            {
                // FirstFreeRow bounds the scan to the rows before the first empty one. If a
                // conversion throws, the scan stops and keeps the maximum found so far.
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if( System.Convert.ToDecimal(dgvInventory.Rows[i].Cells["vatPer"].Value) > maxVat)
                    {
                        maxVat = System.Convert.ToDecimal(dgvInventory.Rows[i].Cells["vatPer"].Value);
                    }
                }
            }
            catch (Exception)
            {
                
            }
			
			// For example, a discount of 115 with a maximum VAT of 15 gives 115 - 115 / 1.15 = 15.
			dDiscountVat = invVat - invVat / (1 + maxVat / 100);
            if(dDiscountVat > discAmt)
            {
                dDiscountVat = discAmt;
            }
            return dDiscountVat;
        }

        /// <summary>
        /// Reads the NetAmt and VatAmt column sums, so the grid's auto summary must be recalculated
        /// before this runs. The grand total is built from the NetAmt sum plus the additional
        /// amount, less the bill discount and SR amount. The tax is only displayed.
        /// </summary>
        private void CalculateTotal()
        {
            double TotAmt = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NetAmt"));
            
            double TotTax = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("VatAmt"));
            double billDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
            double grandtot;

            double AdditionalAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);

            double srAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                  
            

            // Under this setting the shown tax is reduced by the VAT contained in the bill
            // discount and rounded to 2 places.
            if(ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                decimal discVat = GetDiscountVatAmount();
                TotTax -= Convert.ToDouble(discVat);
                TotTax = Math.Round(TotTax, 2);
            }

            lblTotTax.Text = TotTax.ToString("0.00");
            txtNetAmount.Text = TotAmt.ToString("0.00");
            // For example, 180 + 10 - 5 - 0 gives 185.
            grandtot = TotAmt + AdditionalAmount - billDiscount- srAmount;
            double gtRounded = ZenbeVia.General.RoundAmount(grandtot);
            lblGrandTotal.Text = gtRounded.ToString(ZenbeVia.General.GetNumericFormat());
            // Shows how much RoundAmount moved the grand total, taken as the rounded value minus
            // the raw value.
            txtRoundAmt.Text = (gtRounded - grandtot).ToString(ZenbeVia.General.GetNumericFormat());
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
        /// Sets the remove-confirmation checkbox from the first line of a text file parsed as a
        /// boolean. A missing file or unparsable text leaves the checkbox unchanged.
        /// </summary>
        void AskConfirmationForRemoveitem()
        {
            try
            {
                string str = "";
                System.IO.StreamReader objFileRead;

                objFileRead = new System.IO.StreamReader("\\Temp\\AskConfirmationForRemove.txt");
                str = objFileRead.ReadLine(); ;

                objFileRead.Close();

                chkAskConfirmationForRemoveitem.Checked = Convert.ToBoolean(str);
                
            }
            catch (Exception)
            {
            }
        }


        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 belongs to the row header, so clicks there are ignored before
            // the column name is read.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvDelete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation only when the checkbox is ticked. Answering No leaves the grid
        /// untouched.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (chkAskConfirmationForRemoveitem.Checked)
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to remove this item?", "Remove Item",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                // A blank row is appended in place of the removed one, so the grid keeps the same
                // number of rows.
                dgvInventory.Rows.Add(1);

                // Renumbers the row headers from the deleted position down to the first row with
                // no ProductID. Rows above that position keep their numbers.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {

                    if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }

                // The cursor goes to the first writable column of the row that now sits at the
                // deleted index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // The summary is switched on only long enough to recalculate the sums that
                // CalculateTotal reads.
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
            // Runs GetNextVrNo each time focus leaves the prefix box.
            GetNextVrNo();
        }


        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true only when a header row with a positive MasterID is found. The grid and
        /// controls are cleared first, so a miss leaves the form empty, and an exception part way
        /// through keeps whatever controls were already filled and returns false.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            DataSet LoadTransactionDataSet = new DataSet();
            ClearControls(false);

            IxdeNex.Transaction.InventoryTransactionMaster _TransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

            _TransMaster.VoucherNumber = txtVrNumber.Text;
            _TransMaster.VoucherPrefix = txtVrPrefix.Text;
            _TransMaster.VoucherType = VOUCHERTYPE;
            _TransMaster.VoucherForm = FORMTYPE;

            // The load attempt is logged before the query, so it is recorded whether or not a
            // voucher is found.
            ZenbeVia.General.SaveUserActions("Load Invoice VourcherType:" + VOUCHERTYPE + " FORMTYPE:" + FORMTYPE 
                                                    + " Vr. No.: " + txtVrPrefix.Text + txtVrNumber.Text, "", 
                                                    "PurchaseClass", txtVrPrefix.Text + txtVrNumber.Text);

            LoadTransactionDataSet = _TransMaster.LoadInvTransactionMasterByVouchNo(false);

            try
            {

                if (LoadTransactionDataSet.Tables.Count > 0 && LoadTransactionDataSet.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(LoadTransactionDataSet.Tables[0].Rows[0]["MasterID"].ToString());
                    cbPriceCategory.SelectedValue = LoadTransactionDataSet.Tables[0].Rows[0]["CategoryID"].ToString();
                    cbWarehouse.SelectedValue = LoadTransactionDataSet.Tables[0].Rows[0]["WarehouseID"].ToString();
                    // Stores the loaded warehouse separately from the combo box selection.
                    LastWarehouseID = Convert.ToInt64(LoadTransactionDataSet.Tables[0].Rows[0]["WarehouseID"].ToString());
                    cbEmployee.SelectedValue = LoadTransactionDataSet.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbParty.SelectedValue = LoadTransactionDataSet.Tables[0].Rows[0]["PartyID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(LoadTransactionDataSet.Tables[0].Rows[0]["TransactionDate"].ToString());
                    
                    txtPartyName.Text = LoadTransactionDataSet.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = LoadTransactionDataSet.Tables[0].Rows[0]["Address"].ToString();
                    txtRefNo.Text = LoadTransactionDataSet.Tables[0].Rows[0]["RefCode"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(LoadTransactionDataSet.Tables[0].Rows[0]["RefDate"].ToString());
                    txtMobileNo.Text = LoadTransactionDataSet.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = LoadTransactionDataSet.Tables[0].Rows[0]["Address2"].ToString();
                    Address3 = LoadTransactionDataSet.Tables[0].Rows[0]["Address3"].ToString();
                    txtRemarks.Text = LoadTransactionDataSet.Tables[0].Rows[0]["Narration"].ToString();
                    // These three boxes feed CalculateTotal's grand total.
                    txtBillDiscount.Text = LoadTransactionDataSet.Tables[0].Rows[0]["Discount"].ToString();
                    txtAdditionalAmount.Text = LoadTransactionDataSet.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = LoadTransactionDataSet.Tables[0].Rows[0]["SRAmount"].ToString();

                    txtOrderCardNo.Text = LoadTransactionDataSet.Tables[0].Rows[0]["Reserve1"].ToString();

                    if (InvTransMasterID > 0)
                    {
                        // A loaded invoice cannot be saved again. Edit, delete and print are each
                        // enabled only with the matching user right for FormCode.
                        btnSave.Enabled = false;
                        if(ZenbeVia.UserRights.HasEditRight(FormCode) ) btnEdit.Enabled = true;
                        if(ZenbeVia.UserRights.HasDeleteRight(FormCode) ) btnDelete.Enabled = true;
                        if(ZenbeVia.UserRights.HasPrintRight(FormCode) ) btnPrint.Enabled = true;
                        
                        DisableControls();

                        // With this setting off, only printing can remain enabled, even if the
                        // user has edit or delete rights.
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        
                       
                        // The line details are loaded only after the header fields and
                        // InvTransMasterID are set.
                        loadInvTransactionDetails("");

                        
                        return true;
                    }
                }
                else
                {
                    txtOrderCardNo.Text = "";
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
