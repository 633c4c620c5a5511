/*
 * Handles a point-of-sale form's quantity bumps, party lookup by code, switching an item row to
 * another unit with repricing, and spreading a bill-level discount amount across item rows.
 * Quantity and discount changes write cells in dgvInventory and then call CalculateRowAmount for
 * each touched row; quantity paths also refresh the grid summary and call CalculateTotal. Unit
 * switching first points cbProductUnits at the new unit so its price getters answer for that unit,
 * then lets price-category or other-unit prices override them. The rate-before-tax checkbox is
 * saved to and read back from a small text file.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ValvoLio;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using JalroNia.General;
using Briterel;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When the auto-increment box is checked, looks through the rows before FirstFreeRow for
        /// the first one whose ScannedBarcode equals the scanned text and adds one to its Qty.
        /// Returns true only when a row was changed; it returns false when the box is off or
        /// nothing matched.
        /// </summary>
        private bool AutoIncrementQty(string ScannedBarcode)
        {
            bool boolReturnValue = false;
            if (chkAutoIncrement.Checked == true)
            {
                int lngFirstFreeRow = dgvInventory.FirstFreeRow;
                for (int intRowIndex = 0; intRowIndex < lngFirstFreeRow; intRowIndex++)
                { 
                    // Rows with an empty BarCode or ProductName are skipped even if the scanned
                    // barcode matches. The match is an exact, case-sensitive comparison of the
                    // formatted strings.
                    if (dgvInventory.Rows[intRowIndex].Cells["ScannedBarcode"].FormattedValue.ToString() == ScannedBarcode 
                        && dgvInventory.Rows[intRowIndex].Cells["BarCode"].FormattedValue.ToString() != "" 
                        && dgvInventory.Rows[intRowIndex].Cells["ProductName"].FormattedValue.ToString() != "")
                    {
                        double dblQty = 0;
                        dblQty = General.Val(dgvInventory.Rows[intRowIndex].Cells["Qty"].Value);

                        // The summary stays off while Qty and the row amount change. It is then
                        // turned on just long enough for CalculateAutoSummary to run, and left off
                        // afterwards.
                        dgvInventory.ShowAutoSummary = false;
                        // Qty is written back as text, so a row holding 2 becomes "3".
                        dgvInventory.Rows[intRowIndex].Cells["Qty"].Value = (dblQty + 1).ToString();

                        CalculateRowAmount(intRowIndex);
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;
                        try
                        {
                            // Moves the selection to the bumped row. Any exception from setting
                            // CurrentCell is swallowed so the increment still completes.
                            dgvInventory.CurrentCell = dgvInventory.Rows[intRowIndex].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                        }
                        catch
                        {
                        }

                        CalculateTotal();
                        txtBarcode.Focus();
                        // Returns at the first match, so only one row grows even when several rows
                        // carry the same scanned barcode.
                        return true;
                    }
                }
            }
            return boolReturnValue;
        }

        /// <summary>
        /// Adds one to the quantity of the row held in LastSelectedRowNumber, not the grid's
        /// current cell. It does nothing while isCellclick is set.
        /// </summary>
        private void btnIncrementQty_Click(object sender, EventArgs e)
        {

            if (isCellclick)
                return;
            // Refuses rows with an empty product name or a quantity of zero or less, and sends
            // focus back to the barcode box.
            if ((string)( dgvInventory.Rows[LastSelectedRowNumber].Cells["ProductName"].Value)=="" || General.Val(dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value)<=0)
            {

                General.ShowMessageBox("select Item", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtBarcode.Focus();
                return;
            }
            
            
            double dblQty = 0;
            dblQty = General.Val(dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value);

            // Same summary refresh sequence as in AutoIncrementQty, followed by the grand total.
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.Rows[LastSelectedRowNumber].Cells["Qty"].Value = (dblQty + 1).ToString();

            CalculateRowAmount(LastSelectedRowNumber);
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;

            CalculateTotal();
            txtBarcode.Focus();
            
        }

        
        private void txtLedCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key starts the party lookup; other keys are ignored.
            if (e.KeyCode == Keys.Return)
            {
                LoadPartyDetailsToControls();
            }
        }

        /// <summary>
        /// Runs the party lookup procedure with the branch and the code typed in txtLedCode. It
        /// fills the party combo, name, address and mobile number from the first returned row. When
        /// nothing comes back, the controls keep their old values.
        /// </summary>
        private void LoadPartyDetailsToControls()
        {
            object[,] objParam = { { "@nBranchID", General.BRANCHID }, {"@TentativeCode",txtLedCode.Text } };
            DataSet ds = ZenbeVia.DB.ExecuteQuery_SP("pPOSGetPartyDetailsByCode", objParam);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    txtPartyName.Text = ds.Tables[0].Rows[0]["LedgerName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                }

            }
        }

        private void llbParty_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens a new, non-modal frmPOS built from FORMTYPE that closes itself after saving. When
        /// sales authorization is on, a modal frmAuthorisations dialog must first leave
        /// IsAuthorised true.
        /// </summary>
        private void btnPosReturn_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
            {
                // Reset before the dialog so an earlier approval cannot carry over into this
                // request.
                IsAuthorised = false;
                string strAdministratorSecPw = General.ADMINISTRATORSECPW;
                frmAuthorisations f = new frmAuthorisations(this, strAdministratorSecPw, "3638");
                f.ShowDialog();

                if (IsAuthorised == false) return;
                frmPOS f3 = new frmPOS(FORMTYPE, FORMTYPE, false);
                f3.CloseAfterSave = true;

                f3.BringToFront();
                f3.Show();
            }
            else
            {
                 frmPOS f3 = new frmPOS(FORMTYPE, FORMTYPE, false);
        
                    f3.CloseAfterSave = true;

                    f3.BringToFront();
                    f3.Show();
            }
        }


        /// <summary>
        /// Saves the checkbox state as the text True or False in Bin\RateSettings.int, a path
        /// relative to the working directory. Write failures are ignored.
        /// </summary>
        private void chkShowRateBeforeTax_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sWriter = new System.IO.StreamWriter(@"Bin\RateSettings.int");
                sWriter.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sWriter.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the first line of the settings file back into the checkbox. A missing file or a
        /// value that is not a boolean leaves the checkbox as it was.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strValue = "";
                System.IO.StreamReader sReader = new System.IO.StreamReader(@"Bin\RateSettings.int");
                strValue = sReader.ReadLine();
                sReader.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(strValue);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Moves a grid row to another unit. It writes the unit id and name, then the standard
        /// sales, purchase and MSP prices for that unit, adjusts for tax, applies any price
        /// overrides and recomputes the row amount.
        /// </summary>
        private void LoadMultiUnitvalues(int NewUnitID, int RowIndex)
        {
            // Must be set first, because UnitName and the price getters read from cbProductUnits'
            // current unit.
            cbProductUnits.UnitID = NewUnitID;

            dgvInventory.Rows[RowIndex].Cells["UnitID"].Value = NewUnitID;
            dgvInventory.Rows[RowIndex].Cells["Unit"].Value = cbProductUnits.UnitName;

            dgvInventory.Rows[RowIndex].Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
            dgvInventory.Rows[RowIndex].Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
            dgvInventory.Rows[RowIndex].Cells["PurchasePrice"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
            dgvInventory.Rows[RowIndex].Cells["MSP"].Value = cbProductUnits.GetProductStandardUnitMSP;
            dgvInventory.Rows[RowIndex].Cells["Tax"].Value = dgvInventory.Rows[RowIndex].Cells["Tax"].Value.ToString() + "%";

            double dblProductGST = 0;
            // The GST percentage is read from the TaxType column; a value of zero skips both tax
            // adjustments.
            dblProductGST = General.Val(dgvInventory.Rows[RowIndex].Cells["TaxType"].Value.ToString());
            // Rates shown after tax: MRP becomes Rate grossed up, so a rate of 100 at 18 gives
            // 118.
            if (dblProductGST > 0 && chkShowRateBeforeTax.Checked == false)
            {
                double dblRateAfterTax = 0;
                dblRateAfterTax = General.Val(dgvInventory.Rows[RowIndex].Cells["Rate"].Value.ToString()) * ((1 + (dblProductGST / 100)));
                dgvInventory.Rows[RowIndex].Cells["MRP"].Value = dblRateAfterTax.ToString(General.GetNumericFormat());

            }
            // Rates shown before tax: Rate is taken back out of MRP, so an MRP of 118 at 18 gives
            // 100. Both start equal to the standard price, so Rate ends up as that price divided
            // by 1.18.
            if (dblProductGST > 0 && chkShowRateBeforeTax.Checked == true)
            {
                double Ratebeforetax = 0;
                Ratebeforetax = General.Val(dgvInventory.Rows[RowIndex].Cells["MRP"].Value.ToString()) / (1 + (dblProductGST / 100));
                dgvInventory.Rows[RowIndex].Cells["Rate"].Value = Ratebeforetax.ToString(General.GetNumericFormat());

            }



            #region OtherUnitPrice


            double dblOtherUnitPrice = 0;
            double dblOtherUnitPPrice = 0;
            // Looks up sales and purchase prices for this batch, the selected price category and
            // the new unit.
            dblOtherUnitPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
            dblOtherUnitPPrice = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));

            // A non-zero category price replaces both Rate and MRP, overriding the tax adjustment
            // above. Otherwise a positive other-unit price is used instead. When neither is found,
            // the standard or tax-adjusted values stay.
            if (dblOtherUnitPrice != 0)
            {
                dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dblOtherUnitPrice;
                dgvInventory.Rows[RowIndex].Cells["MRP"].Value = dblOtherUnitPrice;
            }
            else
            {
                double dblsalesprice = 0;
                dblsalesprice = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.Rows[RowIndex].Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.Rows[RowIndex].Cells["UnitID"].Value));
                if (dblsalesprice > 0)
                {
                    dgvInventory.Rows[RowIndex].Cells["Rate"].Value = dblsalesprice;
                    dgvInventory.Rows[RowIndex].Cells["MRP"].Value = dblsalesprice;
                }
            }
            // The purchase price is overridden on its own, whatever happened to the sales price.
            if (dblOtherUnitPPrice != 0)
            {
                dgvInventory.Rows[RowIndex].Cells["PurchasePrice"].Value = dblOtherUnitPPrice;
            }


            #endregion

            CalculateRowAmount(RowIndex);


        }

        /// <summary>
        /// Double-clicking a Unit cell moves the row to cbProductUnits.NextUnitID for its batch. If
        /// the next unit equals the current one, the row is left alone. Conversion errors, such as
        /// empty cells, are swallowed.
        /// </summary>
        private void dgvInventory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A column index of -1 is the row header, so those clicks are skipped.
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Unit")
                    {
                        cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                        cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                        int NextUnitID = cbProductUnits.NextUnitID;
                        if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) == NextUnitID) return;


                        LoadMultiUnitvalues(NextUnitID, e.RowIndex);


                    }
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Spreads the amount typed in txtPnlDisc over all item rows as a per-row discount
        /// percentage, then recomputes each row.
        /// </summary>
        private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
        {

            // A password is only demanded while the password box is visible. The encrypted text is
            // checked by a stored procedure, and any returned row counts as success.
            if (txtDiscAuthenticationPswd.Visible == true)
            {
                if (txtDiscAuthenticationPswd.Text == "")
                {
                    General.ShowMessageBox("Please enter Authentication Password", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                    return;
                }
                else
                {
                    object[,] objParam = { { "@nBranchID", General.BRANCHID }, { "@Password", General.Encrypt(txtDiscAuthenticationPswd.Text)} };
                    DataSet ds = new DataSet();
                    ds = DB.ExecuteQuery_SP("cGetTransactionPassWord", objParam);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        txtDiscAuthenticationPswd.Text = "";
                    }
                    else
                    {
                        General.ShowMessageBox("Authentication Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                        return;
                    }
                }
            }

            try
            {
                int lngFirstFreeRow = 0;
                lngFirstFreeRow = dgvInventory.FirstFreeRow;
                double dblRateAmt = 0;
                double dblActamt = 0;
                double dblRatePer = 0;

                double dblDiscountAmt = 0;
                double dblItemDiscPer = 0;

                // A zero or empty discount amount ends the handler with the box untouched.
                dblRateAmt = General.Val(txtPnlDisc.Text);

                if (dblRateAmt == 0)
                    return;
                // The box is cleared early and set to "0" only after the loop, so an exception
                // leaves it empty.
                txtPnlDisc.Text = "";

                // The base total is the RateB4Discount summary when DBID_VALUE is "999", otherwise
                // the Amount summary. The per-row amounts below always come from Amount.
                if (General.DBID_VALUE.Trim() == "999")
                    dblActamt = General.Val(dgvInventory.GetSummaryValue("RateB4Discount"));
                else
                    dblActamt = General.Val(dgvInventory.GetSummaryValue("Amount"));




                // For each row, share = row amount / total × 100, row discount = discount × share
                // / 100, and percent = row discount / row amount × 100. This reduces to discount /
                // total × 100 for every row. Example: total 500, discount 50, row 200 gives a 40%
                // share, 20 off, and 10 percent. A zero total or row amount yields NaN or infinity
                // in double arithmetic, not an exception.
                for (int intRowIndex = 0; intRowIndex < lngFirstFreeRow; intRowIndex++)
                {
                    dblDiscountAmt = General.Val(dgvInventory.Rows[intRowIndex].Cells["Amount"].FormattedValue);
                    dblItemDiscPer = dblDiscountAmt / dblActamt * 100;
                    dblRatePer = dblRateAmt * dblItemDiscPer / 100;
                    double dblItemDiscount = dblRatePer / dblDiscountAmt * 100;
                    dgvInventory.Rows[intRowIndex].Cells["ItemDiscPer"].Value = dblItemDiscount;

                    CalculateRowAmount(intRowIndex);


                }
                txtPnlDisc.Text = "0";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the lock dialog modally, so the form waits until it closes.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            JalroNia.General.frmlock f = new JalroNia.General.frmlock();

            f.ShowDialog();
        }



        private void txtPrivilageCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enters edit mode for master fields. All controls are enabled first, then barcode entry,
        /// quantity, grid, void and quantity buttons are disabled again. Cash received is refilled
        /// from the final amount shown.
        /// </summary>
        private void btnEditMaster_Click(object sender, EventArgs e)
        {
            IsEnableControlls(true);

            this.txtBarcode.Enabled = false;
            this.txtQty.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.btnVoidItem.Enabled = false;
            this.btnMinusQty.Enabled = this.btnAddQty.Enabled = this.btnIncrementQty.Enabled = false;
            isEdit = true;
            txtCashRcvd.Text = lblFinalCashRcvd.Text;
            btnEditMaster.Enabled = false;
            // The unsaved-transaction counter goes up only once per transaction, however often
            // edit is pressed.
            if (HasUnSavedTransactions == false)
            {
                HasUnSavedTransactions = true;
                UnsavedTransactionCount++;
            }
        }

        #region Draw btn
        /// <summary>
        /// Shared handler for the fast-moving product buttons, ignored in edit mode. A button with
        /// text loads its ButtonValue as a barcode. The quantity box is reset to 1 either way.
        /// </summary>
        private void btnFastMovingProduct_Click(object sender, EventArgs e)
        {
            if (isEdit) return;
            if (((ZenbeVia.Windows.Forms.Button)sender).Text != "")
            {
                txtBarcode.Text = ((ZenbeVia.Windows.Forms.Button)sender).ButtonValue;
                LoadProductDetailsByAutoBarcode(false);
            }
            txtBarcode.Focus();
            txtQty.Text = "1";
        }
        #endregion

        /// <summary>
        /// Blanks the text and value of all twelve fast-moving buttons, so the click handler treats
        /// each one as empty.
        /// </summary>
        private void ClearFastMoovingProductList()
        {
            btnProduct1.Text = btnProduct1.ButtonValue = "";
            btnProduct2.Text = btnProduct2.ButtonValue = "";
            btnProduct3.Text = btnProduct3.ButtonValue = "";
            btnProduct4.Text = btnProduct4.ButtonValue = "";
            btnProduct5.Text = btnProduct5.ButtonValue = "";
            btnProduct6.Text = btnProduct6.ButtonValue = "";
            btnProduct7.Text = btnProduct7.ButtonValue = "";
            btnProduct8.Text = btnProduct8.ButtonValue = "";
            btnProduct9.Text = btnProduct9.ButtonValue = "";
            btnProduct10.Text = btnProduct10.ButtonValue = "";
            btnProduct11.Text = btnProduct11.ButtonValue = "";
            btnProduct12.Text = btnProduct12.ButtonValue = "";
        }



    }
}
