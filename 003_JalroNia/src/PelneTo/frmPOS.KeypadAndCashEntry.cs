/*
 * Runs the touch keypad and payment entry of the point-of-sale form. Keypad buttons edit whichever
 * text box General.ActiveTouchTextBox points to, and Enter chooses its action from that box's
 * name. The cash and card amount handlers recompute the remaining balance from the final labels on
 * each keystroke. Finish either toggles the cash panel or applies payment at once, and clearing a
 * bill can require confirmation and an authorisation dialog first. The Shown handler applies
 * voucher-type and settings-based setup once the form appears.
 */
using System;
using System.Windows.Forms;
using System.Media;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using ZenleTo;
using DevExpress.XtraPrinting;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Backspace for the active touch box: "125" becomes "12". The length check keeps Substring
        /// from getting a negative length when the box is already empty.
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        /// <summary>
        /// Focus goes back to the cleared box so further keypad presses keep landing in it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
            General.ActiveTouchTextBox.Focus();
        }

        void txtCashRcvd_KeyUp(object sender, KeyEventArgs e)
        {
          
        }

        /// <summary>
        /// The balance is final cash received plus final balance, minus the typed cash. With 0
        /// received, 120 balance and 150 typed, the panel shows -30. Nothing is recomputed while
        /// the grand total is not positive, and any exception from parsing or formatting is caught
        /// and ignored.
        /// </summary>
        private void txtCashRcvd_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    double GrandTotal = General.Val(lblFinalCashRcvd.Text) + General.Val(lblFinalBalance.Text);
                    lblCashPanelBalance.Text = (GrandTotal - General.Val(txtCashRcvd.Text)).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The card balance is final balance plus the card amount label, minus the typed card
        /// amount. The bank account combo stays enabled only while the typed card amount is above
        /// zero.
        /// </summary>
        private void txtCardPnlAmnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    double GrandTotal = General.Val(lblFinalBalance.Text) + General.Val(lblCardAmt.Text);
                    lblCardPnlBalance.Text = (GrandTotal - General.Val(txtCardPnlAmnt.Text)).ToString(General.GetNumericFormat());
                }

                if (General.Val(txtCardPnlAmnt.Text) > 0)
                {
                    cbCreditCardBankAccount.Enabled = true;
                }
                else
                {
                    cbCreditCardBankAccount.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The pole display is updated before the grid check, so it shows the totals even when
        /// CheckGridForItem returns false and nothing else happens.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("Grand Total:" + lblGrandTotal.Text, "Balance: " + lblFinalBalance.Text);
            if (CheckGridForItem())
            {
                // The cash panel is used when a balance is outstanding on a non-SO voucher, or
                // when editing a non-SA voucher. For example, an SO voucher with a balance of 50
                // that is not being edited skips the panel and applies payment directly. If the
                // panel is already visible, Finish hides it instead.
                if ((General.Val(lblFinalBalance.Text) > 0 && VOUCHERTYPE != "SO") || (isEdit && VOUCHERTYPE != "SA"))
                {
                    if (pnlCash.Visible == false)
                    {
                        HideAllPanels();
                        pnlCash.Visible = true;
                        ShowPanel(pnlCash);
                        lblCashTotal.Text = lblGrandTotal.Text;
                        lblCashPanelBalance.Text = lblFinalBalance.Text;
                        txtCashRcvd.Focus();
                        txtCashRcvd.SelectAll();
                        txtCashRcvd.IsTextSelected = true;
                    }
                    else
                    {
                        pnlCash.Visible = false;
                        txtBarcode.Focus();
                    }
                }
                else
                {
                    btnCashPnlApply_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Confirmation is asked only when the bill has content, meaning a positive grand total or
        /// at least one used grid row. An empty bill is cleared without asking.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
            {
                if(General.ShowMessageBox("Are you sure to Clear the Bill?", "Clear Bill?", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // IsAuthorised is reset first, so clearing goes ahead only if the modal
                        // authorisation dialog, given this form, sets it back to true.
                        IsAuthorised = false;
                        string Message = "GrandTotal-Amount-" + lblGrandTotal.Text.ToString();
                        frmAuthorisations authorisation = new frmAuthorisations(this, Message, "04");
                        authorisation.ShowDialog();
                        if (!IsAuthorised)
                            return;
                    }
                    ClearControls(true);
                    txtBarcode.Focus();
                }
            }
            else
            {
                ClearControls(true);
                txtBarcode.Focus();
            }
           
        }
        /// <summary>
        /// After any branch, and also for unmatched box names, the quantity resets to 1 and focus
        /// returns to the barcode box.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            switch (General.ActiveTouchTextBox.Name)
            {
                case "txtQty":
                    if (txtBarcode.Text != "")
                    {
                        LoadProductDetailsByAutoBarcode(false);
                    }
                    break;
                case "txtCashRcvd":
                    VoidItems();
                    break;
                case "txtCardAcc":
                    LoadPartyDetailsToControls();
                    break;
                case "txtChk":
                    if (txtBarcode.Text != "")
                    {
                        ChangeQty();
                    }
                    break;
                case "txtMobile":
                    LoadLoyaltyCardDetails();
                    break;
                case "txtCardName":
                    btnReprint_Click(null, null);
                    break;
                case "txtReference":
                    SalesOrderLoad();
                    break;
                case "txtRedeemPoint":
                    PrivilageCardClick();
                    break;
            }
            txtQty.Text = "1";
            txtBarcode.Focus();
        }
        /// <summary>
        /// For SA vouchers, the return-item checkbox appears only when the KSA e-invoice setting is
        /// off.
        /// </summary>
        private void frmPOS_Shown(object sender, EventArgs e)
        {
            OpenedFormCount += 1;
            txtBarcode.Focus();
            SetupCurrenciesText();
            if (UserRights.HasBlockedDiscountRight(FormCode))
                btnDiscount.Enabled = false;
            if(VOUCHERTYPE=="SA")
            {
                if(!ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    chkIsReturnItem.Visible = true;
                }
                lblCashRcvd.Text = "Rcvd";
            }
            if (ZenbeVia.Settings.InventorySettings.BlockQtyChangeOptionInPOS)
            {
                DisableQtyChange(false);
            }
            
            InitializeRedeemPoints();
        }

        private void LoadFirstItem()
        {
        }

    }
}
