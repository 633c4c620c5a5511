/*
 * Runs the payment panel and in-place item edits of a touch sales form, all reading and writing
 * the form's text boxes and grids directly. Payment text boxes call CalcuclateBal, which takes the
 * discount off the net, caps coupon and redeem at that result and copies the panel's entries onto
 * the bill boxes. btnApplyPayments_Click checks card limits and the supervisor password, then sets
 * IsReturnFromPaymentPanel and saves through btnSave_Click. A grid click opens pnlQty loaded from
 * the row, and btnChangeQty_Click or btnChangePrice_Click writes the edit back, recomputes tax and
 * amount and then the totals. Other handlers set the eat type, add denominations to the active
 * touch text box, open pending orders, limit product search by catalogue size and look up a
 * product code on Enter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using ZenbeVia;
using System.Net.Sockets;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region PAY

        /// <summary>
        /// Recomputes the payment panel from its boxes. Example: net 500, discount 50 gives balance
        /// 450; with coupon 50, redeem 0, cash 300 and card 100, lblPaymentBalance shows 450 - 400
        /// - 0 - 50 = 0. If any step throws, the remaining assignments are skipped and nothing is
        /// reported.
        /// </summary>
        private void CalcuclateBal()
        {
            try
            {

                double netAmount = 0;
                double LessDisc = 0;
                double dBalance = 0;
                double dPaymentReceived = 0;
                double dCoupon = 0;
                double dRedeem = 0;
                netAmount = General.Val(lblPaymentNetAmt.Text);
                LessDisc = General.Val(txtPaymentDisc.Text);
                dCoupon = General.Val(txtCouponAmount.Text);
                dRedeem = General.Val(txtRedeeemAmt.Text);
                dPaymentReceived = General.Val(txtPaymentCashRcvd.Text) + General.Val(txtPaymentCardAmt.Text);
                dBalance = netAmount - LessDisc;
                // A coupon larger than the discounted net is cut to it and written back to both
                // coupon boxes, so the shown coupon matches what is subtracted; e.g. coupon 600
                // against 450 becomes 450.
                if (dCoupon > dBalance)
                {
                    txtPaymentCouponAmount.Text = txtCouponAmount.Text = dBalance.ToString();
                    dCoupon = dBalance;
                }
                else
                {

                }

                // Redeem is capped the same way, but only in this local value; txtRedeeemAmt keeps
                // what was typed.
                if (dRedeem > dBalance) dRedeem = dBalance;
                lblPaymentNet.Text = dBalance.ToString(General.GetNumericFormat());
                lblPaymentBalance.Text = (dBalance - dPaymentReceived - dRedeem - dCoupon).ToString(General.GetNumericFormat());
                // Copies the payment entries onto the bill panel. The bill balance below starts
                // from txtGrandtotal rather than the discounted net, and subtracts the capped
                // coupon and redeem.
                txtBillDisc.Text = txtPaymentDisc.Text;
                txtCashRcvd.Text = txtPaymentCashRcvd.Text;
                txtCardAmt.Text = txtPaymentCardAmt.Text;
                // Prefixing "0" makes an empty box parse as 0, while "12.5" becomes "012.5", still
                // 12.5.
                txtAmtBalanceTbBill.Text = (Convert.ToDouble("0" + txtGrandtotal.Text) - Convert.ToDouble("0" + txtCashRcvd.Text) - Convert.ToDouble("0" + txtCardAmt.Text) - dRedeem - dCoupon).ToString(General.GetNumericFormat());

            }
            catch (Exception exx)
            {
            }
        }

        private void txtPaymentCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // Recalculation is skipped while IsAssignValuesToPaymentWIndows is true, so boxes set
            // as a batch do not each re-run CalcuclateBal.
            if (IsAssignValuesToPaymentWIndows == false)
            { CalcuclateBal(); }
        }

        private void txtPaymentCardAmt_TextChanged(object sender, EventArgs e)
        {
            if (IsAssignValuesToPaymentWIndows == false)
            { CalcuclateBal(); }
        }

        private void btnPaymentCash_Click(object sender, EventArgs e)
        {
            double paymentCash = 0;
            // Fills cash with what lblPaymentNet leaves after card, coupon and redeem; net 450,
            // card 200, coupon 50 gives cash 200. When nothing is left the box is untouched.
            // Setting the text fires txtPaymentCashRcvd_TextChanged, which recomputes the balance.
            paymentCash = General.Val(lblPaymentNet.Text) - General.Val(txtPaymentCardAmt.Text) - General.Val(txtPaymentCouponAmount.Text) - General.Val(txtRedeeemAmt.Text);
            if (paymentCash > 0) txtPaymentCashRcvd.Text = paymentCash.ToString(General.GetNumericFormat());
        }

        private void btnPaymentCard_Click(object sender, EventArgs e)
        {
            double paymentCard = 0;
            // Same as btnPaymentCash_Click with cash and card swapped: the card box gets the net
            // less cash, coupon and redeem, only if positive.
            paymentCard = General.Val(lblPaymentNet.Text) - General.Val(txtPaymentCashRcvd.Text) - General.Val(txtPaymentCouponAmount.Text) - General.Val(txtRedeeemAmt.Text)
                ;
            if (paymentCard > 0) txtPaymentCardAmt.Text = paymentCard.ToString(General.GetNumericFormat());
        }

        private void btnApplyPayments_Click(object sender, EventArgs e)
        {
            // Blank boxes become "0.00" before anything reads them.
            if (txtPaymentCardAmt.Text == "") txtPaymentCardAmt.Text = "0.00";
            if (txtPaymentCashRcvd.Text == "") txtPaymentCashRcvd.Text = "0.00";
            // A bill discount needs authorisation only when a supervisor password is configured.
            // The dialog gets this form and txtRemarks by reference; after it closes,
            // IsAuthorisedtoModify decides whether to go on.
            if (Settings.AccountsSettings.SupervisorPassword != "" && General.Val(txtBillDisc.Text) > 0)
            {
                General.ShowMessageBox("Enter Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                frmModificationDetails objfrm = new frmModificationDetails(this, ref txtRemarks);
                objfrm.ShowDialog();
                if (IsAuthorisedtoModify == false) return;
            }

            // The card may cover at most net less coupon, redeem and the cash copied to
            // txtCashRcvd. Example: net 450, coupon 50, cash 100 allows card up to 300; 350 shows
            // the message and nothing is saved.
            float dBalance = (float)(General.Val(lblPaymentNet.Text) - General.Val(txtCouponAmount.Text) - General.Val(txtRedeeemAmt.Text) - General.Val(txtCashRcvd.Text));
            float dPaymentCard = (float)General.Val(txtPaymentCardAmt.Text);

            if (dPaymentCard > dBalance && dPaymentCard > 0)
            {
                General.ShowMessageBox("Card amount Exceeds Balance Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else if (General.Val(lblPaymentBalance.Text) <= 0 || chkPayLater.Checked)
            {
                // Reached only when lblPaymentBalance is zero or below, or pay later is ticked;
                // otherwise the click does nothing further. The pole display shows the grand total
                // and the bill balance text.
                General.ShowPoleDisplay("Bill    " + txtGrandtotal.Text, "Turn " + txtAmtBalanceTbBill.Text);

                // Set before the save and reset to false by btnHidePaymentPanel_Click.
                IsReturnFromPaymentPanel = true;
                btnSave_Click(null, null);

            }

        }

        private void btnHidePaymentPanel_Click(object sender, EventArgs e)
        {
            // Closing the panel re-enables item and group selection.
            pnlPayment.Visible = false;
            pnlItem.Enabled = pnlGroup.Enabled = true;
            // Resetting both amounts fires their TextChanged handlers, which recompute the balance
            // unless the assignment flag is set.
            txtPaymentCardAmt.Text = txtPaymentCashRcvd.Text = "0.00";
            IsReturnFromPaymentPanel = false;
            pnlPrevilageCard.Visible = false;
            // In large view the number pad is hidden along with the payment panel.
            if (chkLargeView.Checked)
                pnlNumbers.Visible = false;
        }

        private void txtPaymentCardAmt_Enter(object sender, EventArgs e)
        {
            // Clears the zero placeholder on entry so typing replaces it instead of appending to
            // "0.00".
            if (txtPaymentCardAmt.Text == "0.00") txtPaymentCardAmt.Text = "";
        }
        #endregion PAY

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Saves directly, without the card-limit, balance and password checks of
            // btnApplyPayments_Click.
            btnSave_Click(null, null);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Name == "")
            {

            }
        }

        private void btnNextCustomer_Click(object sender, EventArgs e)
        {
            // Opens a second sales form marked for a pending order, blocks this thread for 500 ms
            // after showing it, then runs that form's btnContinue_Click.
            frmTouchSales frmTouchSales1 = new frmTouchSales();
            frmTouchSales1.CreatedForPending = true;
            frmTouchSales1.Show();
            System.Threading.Thread.Sleep(500);
            frmTouchSales1.btnContinue_Click(null, null);
        }

        private void rdEatINPanel_CheckedChanged(object sender, EventArgs e)
        {
            // Each eat-type radio button copies its own text into cbEatType when it becomes
            // checked; unchecking does nothing.
            if (rdEatINPanel.Checked)
            {

                cbEatType.Text = rdEatINPanel.Text;
            }
        }

        private void rdEatOutPanel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEatOutPanel.Checked)
            {

                cbEatType.Text = rdEatOutPanel.Text;
            }
        }

        private void btnQtyChangeCancel_Click(object sender, EventArgs e)
        {
            pnlQty.Visible = false;
        }

        private void btnChangeQty_Click(object sender, EventArgs e)
        {
            try
            {
                // Quantity and description come from the edit panel; the price in the row is
                // reused. Values are read back from the cells, so the calculation uses what the
                // grid stored.
                int i = dgvItems.CurrentRow.Index;
                dgvItems.CurrentRow.Cells[COL_ITEM_QTY].Value = txtQty.Text;
                dgvItems.CurrentRow.Cells[COL_ITEM_DESCRIPTION].Value = txtDescription.Text;

                double df = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_QTY].Value);
                double df1 = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_PRICE].Value);
                double df2 = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_TAX_RATE].Value);
                double df5 = df * df1;
                double df11 = 0;
                // Tax is added for INVOICE or when taxes are maintained. For example, qty 2 at price 100
                // with a 5% rate gives tax 10 and amount 210. Otherwise the amount is just qty ×
                // price.
                if (FORMTYPE == "INVOICE" || Settings.MainSettings.MaintainTaxes)
                {
                    df11 = (df5 * df2) / 100.0;
                }
                else
                {
                    df11 = 0;
                }
                double df12 = df5 + df11;
                // Only tax and amount are written here; the row's total effect reaches the footer
                // through CalculateAutoSummary and then CalculateTotal, in that order.
                dgvItems.Rows[i].Cells[COL_ITEM_TAX].Value = df11;
                dgvItems.Rows[i].Cells[COL_ITEM_AMT].Value = df12;
                pnlQty.Visible = false;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any column but Delete opens the edit panel, but only for rows whose rate shows a
                // value.
                if (dgvItems.Columns[e.ColumnIndex].Name != "Delete" && dgvItems.CurrentRow.Cells[COL_ITEM_RATE].FormattedValue.ToString() != "")
                {
                    pnlQty.Visible = true;
                    pnlQty.BringToFront();
                    txtQty.Text = "";
                    // The panel opens at a fixed spot and is taller in large view (345 against
                    // 130).
                    pnlQty.Top = 200;
                    pnlQty.Left = 500;
                    if (chkLargeView.Checked)
                    {

                        pnlQty.Height = 345;
                    }
                    else
                    {

                        pnlQty.Height = 130;
                    }
                    txtQty.Text = dgvItems.CurrentRow.Cells[COL_ITEM_QTY].Value.ToString();
                    // The Tag keeps the row's original quantity and price; btnChangePrice_Click
                    // compares the typed price against txtPrice.Tag.
                    txtQty.Tag = dgvItems.CurrentRow.Cells[COL_ITEM_QTY].Value.ToString();

                    txtPrice.Text = dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value.ToString();
                    txtPrice.Tag = dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value.ToString();

                    txtDescription.Text = dgvItems.CurrentRow.Cells[COL_ITEM_DESCRIPTION].FormattedValue.ToString();

                    txtQty.Focus();
                    txtQty.SelectAll();
                    txtQty.IsTextSelected = true;

                    string s = dgvItems.CurrentRow.Cells[COL_ITEM_DESCRIPTION].FormattedValue.ToString();
                    
                    // The item's description is split on commas and semicolons, and each non-blank
                    // part ticks the first row with exactly that text in dgvDescription, then in
                    // dgvDescription2. The blank check trims, but the match compares the untrimmed
                    // part.
                    var temp = s.Split(new char[] { ',', ';' });
                    // Called with the row's master ID, 0 when the cell is empty, before the
                    // ticking loops search the description grids.
                    LoadGroupDescription(Convert.ToInt32("0" + dgvItems.CurrentRow.Cells[COL_ITEM_MASTERID].Value.ToString()));
                    // Records which item row the description edits belong to.
                    activeItemGridRow = dgvItems.CurrentRow.Index;

                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (temp[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription.Rows.Count; j++)
                            {
                                if (temp[i].ToString() == dgvDescription.Rows[j].Cells[COL_DESCRIPTION_DESC].FormattedValue.ToString())
                                {
                                    dgvDescription.Rows[j].Cells[COL_DESCRIPTION_CK].Value = true;
                                    break;
                                }
                            }


                        }
                    }
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (temp[i].ToString().Trim() != "")
                        {
                            for (int j = 0; j < dgvDescription2.Rows.Count; j++)
                            {
                                if (temp[i].ToString() == dgvDescription2.Rows[j].Cells[COL_DESCRIPTION_DESC2].FormattedValue.ToString())
                                {
                                    dgvDescription2.Rows[j].Cells[COL_DESCRIPTION_CK2].Value = true;
                                    break;
                                }
                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnCurrency100_Click(object sender, EventArgs e)
        {
            CurrencyClick(sender);
        }

        private void CurrencyClick(Object sender)
        {
            try
            {
                string currency = "";
                string currVal = "";
                // The denomination is the clicked button's text, added to the active touch text
                // box: a box holding 150 and the 100 button gives 250. Read-only boxes are left
                // alone, and the sum uses the default number format, not General.GetNumericFormat.
                currency = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                if (General.ActiveTouchTextBox.ReadOnly == true) return;
                currVal = General.ActiveTouchTextBox.Text;
                General.ActiveTouchTextBox.Text = (Convert.ToDouble(currency) + Convert.ToDouble("0" + General.ActiveTouchTextBox.Text)).ToString();
            }
            catch (Exception exx)
            {

            }
        }

        private void SetDefaultEatTypeButton()
        {
            // Puts the standard image back on each of the four eat-type buttons.
            btnEatTypeDelivery.BackgroundImage = JalroNia.Properties.Resources.delivery;
            btnEatTypeIN.BackgroundImage = JalroNia.Properties.Resources.Dinein;
            btnEatTypeParcel.BackgroundImage = JalroNia.Properties.Resources.Parcel;
            btnEatTypeOUT.BackgroundImage = JalroNia.Properties.Resources.TakeAway;
        }
        private void btnEatTypeIN_Click(object sender, EventArgs e)
        {
            // The eat type comes from the button's Tag, and the extra amount is reset to "0.00"
            // before the type is checked. Delivery opens the customer search dialog and then sets
            // the delivery charge.
            cbEatType.Text = ((ZenbeVia.Windows.Forms.Button)sender).Tag.ToString();
            txtAdAmt1TbBill.Text = "0.00";
            if (cbEatType.Text == "Delivery")
            {
                new frmSearchCustomer(this).ShowDialog();
                txtPCode.Focus();
                txtAdAmt1TbBill.Text = Delivery_Charge_Amt.ToString();
            }
            else
            {
                if (Convert.ToDouble("0" + txtAdAmt1TbBill.Text) == Delivery_Charge_Amt && Delivery_Charge_Amt > 0)
                    txtAdAmt1TbBill.Text = "0.00";
            }
        }
        private void rdEatParcel_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEatParcel.Checked)
            {

                cbEatType.Text = rdEatParcel.Text;
            }
        }

        private void rdEatDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (rdEatDelivery.Checked)
            {

                cbEatType.Text = rdEatDelivery.Text;
            }
        }

        private void pcbVacant_Click(object sender, EventArgs e)
        {

        }

        private void upDownBtn_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void btnOrderPending_Click(object sender, EventArgs e)
        {
            // While OnlyDirectBilling and PageLoaded are both true, pending orders cannot be
            // opened.
            if (OnlyDirectBilling == true && PageLoaded == true)
            { General.ShowMessageBox("There are unsaved bills you need to work on them", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return; }
            // Both flags are cleared before the lookup dialog opens; the dialog gets this form
            // through objTouchSales, and only "1" in a flag triggers its action afterwards.
            _LoadSettlement = "";
            _AddItems_Clicked = "";
            LastSelectedWaiterID = Convert.ToInt32(cbwaiter.SelectedValue);
            frmOrderLookup frmOrderLookup1 = new frmOrderLookup();
            frmOrderLookup1.objTouchSales = this;
            frmOrderLookup1.ShowDialog();
            if (_LoadSettlement == "1")
                SettleBill();
            if (_AddItems_Clicked == "1")
            {
                // Adding items starts a fresh SALES voucher: the grid and amount summary are
                // cleared, editing is switched off and the next voucher number is fetched.
                dgvItems.ClearGridView();
                VOUCHERTYPE = "SALES";
                dtMasterIDsToInactive = null;
                btnSave.Enabled = true;
                isEdit = false;
                // All four mode buttons get the dark colour first, then btnOrder alone is
                // highlighted.
                btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(38, 25, 74);
                btnOrder.BackColor = Color.FromArgb(161, 27, 60);
                IsbtnBillingActive = false;
                ClearAmountSummaryValues();
                GetNextVrNo(VOUCHERTYPE);
                txtPCode.Focus();

                // A delivery order gets the delivery charge back, since the amounts were cleared
                // above.
                if (cbEatType.Text == "Delivery")
                {
                    txtAdAmt1TbBill.Text = Delivery_Charge_Amt.ToString();
                }
            }


        }

        private void btnMore_Click(object sender, EventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh();
            LoadSettings();
            txtPCode.Focus();
        }

        private void RefreshProductList()
        {
            // Group ID 0 loads the whole list; any other value loads that group's products.
            // LoadProducts runs after either.
            if (LastSelectedGroupID == 0)
                LoadProductList();
            else
                LoadProductList((int)LastSelectedGroupID);
            LoadProducts();
        }

        private void btnChangePrice_Click(object sender, EventArgs e)
        {
            // Lowering a price below the original in txtPrice.Tag needs the supervisor password,
            // if one is set. Example: Tag 120 and new price 100 with a wrong password shows the
            // message and changes nothing. Raising the price or a Tag of 0 needs no check.
            if (General.Val(txtPrice.Text) < General.Val(txtPrice.Tag) && General.Val(txtPrice.Tag) > 0)
            {
                if (Settings.AccountsSettings.SupervisorPassword != ""
                    && txtSupervisorPassword.Text != Settings.AccountsSettings.SupervisorPassword)
                {
                    General.ShowMessageBox("Invalid Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }

            try
            {
                int i = dgvItems.CurrentRow.Index;
                // A row stored with price 0 is treated as open-priced. With taxes on, the typed
                // amount goes to the rate column and the price is worked back out of it: 105 at 5%
                // gives 105 / 1.05 = 100.
                if (General.Val(dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value)  == 0)
                {
                    if (FORMTYPE == "INVOICE" || Settings.MainSettings.MaintainTaxes)
                    {
                        dgvItems.CurrentRow.Cells[COL_ITEM_RATE].Value = txtPrice.Text;
                        double df2 = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_TAX_RATE].Value);
                        double df5 = General.Val(txtPrice.Text) / (1 + df2 / 100.0);
                        dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value = df5;
                    }
                    else
                    {
                        dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value = txtPrice.Text;
                    }
                } else
                {
                    // A row that already has a price takes the typed value as the pre-tax price.
                    dgvItems.CurrentRow.Cells[COL_ITEM_PRICE].Value = txtPrice.Text;
                }
                dgvItems.CurrentRow.Cells[COL_ITEM_QTY].Value = txtQty.Text;
                dgvItems.CurrentRow.Cells[COL_ITEM_DESCRIPTION].Value = txtDescription.Text;
                double df = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_QTY].Value);
                double df2X = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_TAX_RATE].Value);
                double df1 = Convert.ToDouble("0" + dgvItems.Rows[i].Cells[COL_ITEM_PRICE].Value);
                
                double gross = 0;

                double tax = 0;
                // Example: qty 2, price 100, 5% rate gives gross 200, tax 10 and amount 210,
                // stored as formatted text. With taxes off, tax is 0 and the amount equals gross.
                gross = df * df1;
                if (FORMTYPE == "INVOICE" || Settings.MainSettings.MaintainTaxes)
                {
                    tax = (gross * df2X) / 100.0;
                }
                else
                {
                    tax = 0;
                }
                double net = gross + tax;
                dgvItems.Rows[i].Cells[COL_ITEM_GROSS].Value = gross;
                dgvItems.Rows[i].Cells[COL_ITEM_TAX].Value = tax;
                dgvItems.Rows[i].Cells[COL_ITEM_AMT].Value = net.ToString(General.GetNumericFormat());

                pnlQty.Visible = false;
                dgvItems.CalculateAutoSummary();
                CalculateTotal();
                // The password, the ticks in dgvDescription2 and its search text are cleared so
                // the next edit starts fresh.
                txtSupervisorPassword.Text = "";
                for (int descriptionRow = 0; descriptionRow < dgvDescription2.Rows.Count; descriptionRow++)
                {
                    dgvDescription2.Rows[descriptionRow].Cells[COL_DESCRIPTION_CK2].Value = false;
                }
                txtSearchDescription2.Text = "";
            }
            catch (Exception ex)
            {

            }
        }

        private void txtSearchProducts_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box returns early and leaves the product view as it was.
            if (txtSearchProducts.Text == "")
                return;
            // Larger catalogues need longer search text before the view refreshes: under 300
            // products any length, 800 products at least 4 characters, 1999 at least 6. From 2000
            // products on, typing never refreshes the view.
            if (dtProductsAll.Rows.Count < 300)
                RefreshProductsView();
            else if (dtProductsAll.Rows.Count < 400 && txtSearchProducts.Text.Length > 1)
                RefreshProductsView();
            else if (dtProductsAll.Rows.Count < 600 && txtSearchProducts.Text.Length > 2)
                RefreshProductsView();
            else if (dtProductsAll.Rows.Count < 1000 && txtSearchProducts.Text.Length > 3)
                RefreshProductsView();
            else if (dtProductsAll.Rows.Count < 1500 && txtSearchProducts.Text.Length > 4)
                RefreshProductsView();
            else if (dtProductsAll.Rows.Count < 2000 && txtSearchProducts.Text.Length > 5)
                RefreshProductsView();
            txtSearchProducts.Focus();

        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            // Clears every product lookup box at once and goes back to the code box.
            txtSearchProducts.Text = txtPCode.Text = txtRateCode.Text = txtQtyCode.Text = txtOpenProduct.Text = "";
            txtPCode.Focus();
        }

        private void txtPCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-blank code triggers a lookup.
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0)
            {
                string ss = txtPCode.Text;
                // Both flags are cleared before LoadProductsFromCode and read after it. A found
                // code moves focus to the quantity box and marks the key handled. If an item was
                // also added, focus goes back to the code box, since that check runs last.
                IsCodeExists = false;
                ItemAddedUpdate = false;
                LoadProductsFromCode(false, true, "");
                if (IsCodeExists && txtPCode.Text.Length > 0)
                {
                    txtQtyCode.Focus();
                    e.Handled = true;
                }
                if (ItemAddedUpdate)
                    txtPCode.Focus();
            }
        }
    }
}
