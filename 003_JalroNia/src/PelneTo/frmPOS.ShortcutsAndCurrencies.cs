/*
 * These handlers and helpers belong to the point-of-sale form and sit beside its billing code.
 * They echo the grand total to the pole display, open the cash drawer, turn typed shortcut codes
 * into other transaction and barcode forms, and open shift, report and coupon screens. Two
 * checkbox flags are kept between sessions in plain text files whose paths come from Caption: each
 * checkbox handler overwrites its file with True or False, and a matching Show method reads the
 * first line back. A third file holds the hold-authorisation flag, which is only read here.
 * SetupCurrenciesText fills the nine cash denomination buttons for the configured country.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace PelneTo
{
    using frmCounterShift = JalroNia.General.frmCounterShift;
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Val turns the grand-total label text into a number, which is formatted with
        /// GetNumericFormat and sent to the pole display after the grand-total caption, with an
        /// empty second argument.
        /// </summary>
        private void btnShowGrandTotal_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay(ZenbeVia.Caption.PoleDisplayMessageGrantTotal + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormat()), "");
        }


        /// <summary>
        /// Builds the same pole-display message as the grand-total button, so clicking either the
        /// button or the label shows the same text.
        /// </summary>
        private void lblGrandTotal_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay(ZenbeVia.Caption.PoleDisplayMessageGrantTotal + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormat()), "");
        }

        /// <summary>
        /// Hides the last-bill panel and moves focus back to the barcode box so the next scan goes
        /// to the bill.
        /// </summary>
        private void btnpnlLastBillDetailsClose_Click(object sender, EventArgs e)
        {
            pnlLastBillDetails.Visible = false;
            txtBarcode.Focus();
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
          
        }


        /// <summary>
        /// The drawer opens before the try block, so only the refocus on txtBarcode is guarded;
        /// focus goes back there so scanning can go on.
        /// </summary>
        private void btnOpenCashDrawer_Click(object sender, EventArgs e)
        {
            new CashDrawer().OpenCashDrawer();
            try
            {
                this.txtBarcode.Focus();
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Acts only on Return. The text is upper-cased so a code matches in any case, e.g. "bc"
        /// matches "BC". A recognised code clears the box afterwards even when the user lacks the
        /// right and nothing opens. An unknown code returns early and leaves the text in place for
        /// editing.
        /// </summary>
        private void txtShortCut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string ShortCut = txtShortCut.Text.ToUpper();
                if (ShortCut == "SHORTCUT_A")
                {
                    if (UserRights.HasShowRight("RIGHT_A"))
                    {
                        // Branch transfer forms open modeless with Show, so the POS form stays
                        // usable; the two codes that open them differ only in the voucher type,
                        // caption and title they pass.
                        JalroNia.Inventory.Transactions.frmBranchTransfer fBranchTransfer = new JalroNia.Inventory.Transactions.frmBranchTransfer("VOUCHERTYPE_A", "", "", "CAPTION_A", "TITLE_A");
                        fBranchTransfer.Show();
                    }
                }
                else if (ShortCut == "SHORTCUT_B")
                {
                    if (UserRights.HasShowRight("RIGHT_B"))
                    {
                        JalroNia.Inventory.Transactions.frmBranchTransfer fBranchTransfer = new JalroNia.Inventory.Transactions.frmBranchTransfer("VOUCHERTYPE_B", "", "", "CAPTION_B", "TITLE_B");
                        fBranchTransfer.Show();
                    }
                }
                else if (ShortCut == "SHORTCUT_C")
                {
                    // The accounting shortcuts go through ShowAccTransForm, which opens its form
                    // modally.
                    if (UserRights.HasShowRight("RIGHT_C"))
                        ShowAccTransForm("VOUCHERTYPE_C", "TITLE_C", "DRCR_C");
                }
                else if (ShortCut == "SHORTCUT_D")
                {
                    if (UserRights.HasShowRight("RIGHT_D"))
                        ShowAccTransForm("VOUCHERTYPE_D", "TITLE_D", "DRCR_D");
                }
                else if (ShortCut == "BC" || ShortCut == "SHORTCUT_E")
                {
                    // Both "BC" and the fifth code open the barcode printing form modeless.
                    JalroNia.General.frmBarcodePrint newBarcodeFrm = new JalroNia.General.frmBarcodePrint();
                    newBarcodeFrm.Show();
                }
                else
                {
                    return;
                }
                // Only a recognised code reaches this line, because the final else branch returns
                // first.
                txtShortCut.Text = "";
            }
        }


        /// <summary>
        /// Opens the accounting transaction form centred and modal, so the shortcut box in the
        /// caller is cleared only after that form closes. VoucherType is passed as both the first
        /// and the fourth constructor argument. An exception from building or showing the form is
        /// caught here and does not reach the key handler.
        /// </summary>
        private void ShowAccTransForm(string VoucherType, string Title, string DrCr)
        {
            try
            {
                JalroNia.Accounts.Transactions.frmAccTransaction fAccTrans = new JalroNia.Accounts.Transactions.frmAccTransaction(VoucherType, "", "", VoucherType, Title, DrCr);
                fAccTrans.StartPosition = FormStartPosition.CenterScreen;
                fAccTrans.ShowDialog();

            }
            catch (Exception Ex)
            {

            }
        }

        private void txtSalesOrderNumber_TextChanged(object sender, EventArgs e)
        {

        }
        private void button1_Click_1(object sender, EventArgs e)
        {


            // Opens the non-invoiced sales order report modeless.
            new JalroNia.Inventory.Reports.GridviewReports.frmNonInvoicedSalesOrder().Show();
        }


        /// <summary>
        /// StreamWriter given a path replaces the file's contents, so the file always holds the
        /// single line True or False, which ShowSetAutoIncrementQty reads back. An exception while
        /// writing is caught.
        /// </summary>
        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter fileWrite = new System.IO.StreamWriter(ZenbeVia.Caption.POS_SetAutoIncrementQty);
                fileWrite.WriteLine(chkAutoIncrement.Checked.ToString());
                fileWrite.Close();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Restores chkAutoIncrement from the first line of its settings file. Convert.ToBoolean
        /// accepts True or False in any case and returns false for the null line of an empty file.
        /// A missing file or any other text raises an exception that is caught, so the checkbox
        /// keeps its current state.
        /// </summary>
        private void ShowSetAutoIncrementQty()
        {
            try
            {
                string f = "";
                System.IO.StreamReader fileRead = new System.IO.StreamReader(ZenbeVia.Caption.POS_SetAutoIncrementQty);
                f = fileRead.ReadLine();
                fileRead.Close();
                chkAutoIncrement.Checked = Convert.ToBoolean(f);

            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Persists the multi sales order invoicing flag to its own file in the same way that
        /// chkAutoIncrement_CheckedChanged persists its flag.
        /// </summary>
        private void chkInvoiceMultiSO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter fileWrite = new System.IO.StreamWriter(ZenbeVia.Caption.POS_SetInvoiceMultiSO);
                fileWrite.WriteLine(chkInvoiceMultiSO.Checked.ToString());
                fileWrite.Close();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the multi sales order flag back the same way ShowSetAutoIncrementQty does, with
        /// the same results for an empty, missing or malformed file.
        /// </summary>
        private void ShowSetInvoiceMultiSO()
        {
            try
            {
                string INVMULTISO = "";
                System.IO.StreamReader fileRead = new System.IO.StreamReader(ZenbeVia.Caption.POS_SetInvoiceMultiSO);
                INVMULTISO = fileRead.ReadLine();
                fileRead.Close();
                chkInvoiceMultiSO.Checked = Convert.ToBoolean(INVMULTISO);

            }
            catch (System.Exception ex)
            {
            }
        }


        /// <summary>
        /// Loads blnAskAuthorizationforHold with the same first-line parse; on any failure the
        /// field keeps the value it had before the call.
        /// </summary>
        private void SetAuthorisationforHoldAndUnitChanges()
        {
            try
            {
                string f = "";
                System.IO.StreamReader fileRead = new System.IO.StreamReader(ZenbeVia.Caption.POS_SetAuthorizationForHold);
                f = fileRead.ReadLine();
                fileRead.Close();
                blnAskAuthorizationforHold = Convert.ToBoolean(f);

            }
            catch (System.Exception ex)
            {
            }
        }
        private void txtDiscAuthenticationPswd_TextChanged(object sender, EventArgs e)
        {

        }


        private void lblDiscAuthPwsd_Click(object sender, EventArgs e)
        {

        }

        private void txtVoidBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtSRVchrNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering the discount percentage box selects all its text, so a typed value replaces the
        /// old one rather than being added to it.
        /// </summary>
        private void txtDiscPnlPerc_Enter(object sender, EventArgs e)
        {
            txtDiscPnlPerc.Focus();
            txtDiscPnlPerc.IsTextSelected = true;
            txtDiscPnlPerc.SelectAll();
        }

        /// <summary>
        /// General.IsMaintainshift decides whether the shift form opens. When it is off, a message
        /// box shown with DefaultDesktopOnly appears instead and no form is created.
        /// </summary>
        private void btnShiftOpenClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.IsMaintainshift)
                {
                    frmCounterShift fShift = new frmCounterShift();
                    fShift.Show();
                }
                else
                {
                    General.ShowMessageBox("The facility to control counter shifts is currently unavailable. Please request the administrator to change the settings.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// For the country in MainSettings.CountryID, each of btn1 to btn1000 gets a caption in
        /// Text and a matching value in Tag, both taken from Caption. In every case, the buttons a
        /// country disables are exactly the ones it blanks to empty Text and Tag. For example, UAE
        /// disables and blanks btn50, btn100, btn500 and btn1000, and keeps five buttons. This
        /// method only disables buttons and never enables them, and a country outside the six cases
        /// leaves all nine buttons unchanged.
        /// </summary>
        private void SetupCurrenciesText()
        {
            switch (ZenbeVia.Settings.MainSettings.CountryID)
            {
                case (int)Country.India:
                    btn1000.Enabled = false;
                    this.btn1.Text = Caption.BTN_cINRR1;
                    this.btn1.Tag = Caption.BTN_vINRR1;

                    this.btn2.Text = Caption.BTN_cINRR2;
                    this.btn2.Tag = Caption.BTN_vINRR2;

                    this.btn5.Text = Caption.BTN_cINRR5;
                    this.btn5.Tag = Caption.BTN_vINRR5;

                    this.btn10.Text = Caption.BTN_cINRR10;
                    this.btn10.Tag = Caption.BTN_vINRR10;

                    this.btn20.Text = Caption.BTN_cINRR20;
                    this.btn20.Tag = Caption.BTN_vINRR20;

                    this.btn50.Text = Caption.BTN_cINRR50;
                    this.btn50.Tag = Caption.BTN_vINRR50;

                    this.btn100.Text = Caption.BTN_cINRR100;
                    this.btn100.Tag = Caption.BTN_vINRR100;

                    this.btn500.Text = Caption.BTN_cINRR500;
                    this.btn500.Tag = Caption.BTN_vINRR500;

                    this.btn1000.Text = "";
                    this.btn1000.Tag = "";

                    break;
                // Australia is the only case that fills all nine buttons and disables none.
                case (int)Country.Australia:
                    this.btn1.Text = Caption.BTN_cAUDR1;
                    this.btn1.Tag = Caption.BTN_vAUDR1;

                    this.btn2.Text = Caption.BTN_cAUDR2;
                    this.btn2.Tag = Caption.BTN_vAUDR2;

                    this.btn5.Text = Caption.BTN_cAUDR5;
                    this.btn5.Tag = Caption.BTN_vAUDR5;

                    this.btn10.Text = Caption.BTN_cAUDR10;
                    this.btn10.Tag = Caption.BTN_vAUDR10;

                    this.btn20.Text = Caption.BTN_cAUDR20;
                    this.btn20.Tag = Caption.BTN_vAUDR20;

                    this.btn50.Text = Caption.BTN_cAUDR50;
                    this.btn50.Tag = Caption.BTN_vAUDR50;

                    this.btn100.Text = Caption.BTN_cAUDR100;
                    this.btn100.Tag = Caption.BTN_vAUDR100;

                    this.btn500.Text = Caption.BTN_cAUDR500;
                    this.btn500.Tag = Caption.BTN_vAUDR500;

                    this.btn1000.Text = Caption.BTN_cAUDR1000;
                    this.btn1000.Tag = Caption.BTN_vAUDR1000;

                    break;
                // UAE and Dubai read different Caption entries, and Dubai keeps btn50 while UAE
                // blanks it.
                case (int)Country.UAE:
                    this.btn500.Enabled = false;
                    this.btn1000.Enabled = false;
                    this.btn100.Enabled = false;
                    this.btn50.Enabled = false;

                    this.btn1.Text = Caption.BTN_cAEDR1;
                    this.btn1.Tag = Caption.BTN_vAEDR1;

                    this.btn2.Text = Caption.BTN_cAEDR2;
                    this.btn2.Tag = Caption.BTN_vAEDR2;

                    this.btn5.Text = Caption.BTN_cAEDR5;
                    this.btn5.Tag = Caption.BTN_vAEDR5;

                    this.btn10.Text = Caption.BTN_cAEDR10;
                    this.btn10.Tag = Caption.BTN_vAEDR10;

                    this.btn20.Text = Caption.BTN_cAEDR20;
                    this.btn20.Tag = Caption.BTN_vAEDR20;

                    this.btn50.Text = "";
                    this.btn50.Tag = "";

                    this.btn100.Text = "";
                    this.btn100.Tag = "";

                    this.btn500.Text = "";
                    this.btn500.Tag = "";

                    this.btn1000.Text = "";
                    this.btn1000.Tag = "";

                    break;
                case (int)Country.Singapore:
                    this.btn1000.Enabled = false;
                    this.btn500.Enabled = false;

                    this.btn1.Text = Caption.BTN_cUSDR1;
                    this.btn1.Tag = Caption.BTN_vUSDR1;

                    this.btn2.Text = Caption.BTN_cUSDR2;
                    this.btn2.Tag = Caption.BTN_vUSDR2;

                    this.btn5.Text = Caption.BTN_cUSDR5;
                    this.btn5.Tag = Caption.BTN_vUSDR5;

                    this.btn10.Text = Caption.BTN_cUSDR10;
                    this.btn10.Tag = Caption.BTN_vUSDR10;

                    this.btn20.Text = Caption.BTN_cUSDR20;
                    this.btn20.Tag = Caption.BTN_vUSDR20;

                    this.btn50.Text = Caption.BTN_cUSDR50;
                    this.btn50.Tag = Caption.BTN_vUSDR50;

                    this.btn100.Text = Caption.BTN_cUSDR100;
                    this.btn100.Tag = Caption.BTN_vUSDR100;

                    this.btn500.Text = "";
                    this.btn500.Tag = "";

                    this.btn1000.Text = "";
                    this.btn1000.Tag = "";

                    break;
                case (int)Country.Dubai:
                    this.btn1000.Enabled = false;
                    this.btn500.Enabled = false;
                    this.btn100.Enabled = false;

                    this.btn1.Text = Caption.BTN_cDUBR1;
                    this.btn1.Tag = Caption.BTN_vDUBR1;

                    this.btn2.Text = Caption.BTN_cDUBR2;
                    this.btn2.Tag = Caption.BTN_vDUBR2;

                    this.btn5.Text = Caption.BTN_cDUBR5;
                    this.btn5.Tag = Caption.BTN_vDUBR5;

                    this.btn10.Text = Caption.BTN_cDUBR10;
                    this.btn10.Tag = Caption.BTN_vDUBR10;

                    this.btn20.Text = Caption.BTN_cDUBR20;
                    this.btn20.Tag = Caption.BTN_vDUBR20;

                    this.btn50.Text = Caption.BTN_cDUBR50;
                    this.btn50.Tag = Caption.BTN_vDUBR50;

                    this.btn100.Text = "";
                    this.btn100.Tag = "";

                    this.btn500.Text = "";
                    this.btn500.Tag = "";

                    this.btn1000.Text = "";
                    this.btn1000.Tag = "";

                    break;
                case (int)Country.SriLanka:
                    this.btn1000.Enabled = false;
                    this.btn500.Enabled = false;

                    this.btn1.Text = Caption.BTN_cSLRR1;
                    this.btn1.Tag = Caption.BTN_vSLRR1;

                    this.btn2.Text = Caption.BTN_cSLRR2;
                    this.btn2.Tag = Caption.BTN_vSLRR2;

                    this.btn5.Text = Caption.BTN_cSLRR5;
                    this.btn5.Tag = Caption.BTN_vSLRR5;

                    this.btn10.Text = Caption.BTN_cSLRR10;
                    this.btn10.Tag = Caption.BTN_vSLRR10;

                    this.btn20.Text = Caption.BTN_cSLRR20;
                    this.btn20.Tag = Caption.BTN_vSLRR20;

                    this.btn50.Text = Caption.BTN_cSLRR50;
                    this.btn50.Tag = Caption.BTN_vSLRR50;

                    this.btn100.Text = Caption.BTN_cSLRR100;
                    this.btn100.Tag = Caption.BTN_vSLRR100;

                    this.btn500.Text = "";
                    this.btn500.Tag = "";

                    this.btn1000.Text = "";
                    this.btn1000.Tag = "";

                    break;
            }
        }

        /// <summary>
        /// Acts only when VOUCHERTYPE is "SRETAIL"; the click is ignored for other voucher types.
        /// dtCouponDetails goes by ref to the modal selector, so the table read afterwards is
        /// whichever one the selector left.
        /// </summary>
        private void btnCoupons_Click_1(object sender, EventArgs e)
        {
            if (VOUCHERTYPE != "SRETAIL") return;

            string currentamount = lblCouponAmountTotal.Text;
            new JalroNia.Inventory.Transactions.frmGiftCouponSelector(lblGrandTotal.Text, ref dtCouponDetails).ShowDialog();
            // The first row carries the coupon total and the supplier name, and the supplier name
            // overwrites txtPartyName. An empty table sets the coupon amount to "0". For example,
            // if the label showed 50 and the selector leaves no rows, the label then reads 0.
            if (dtCouponDetails.Rows.Count > 0)
            {
                currentamount = dtCouponDetails.Rows[0]["CouponAmountTotal"].ToString();
                txtPartyName.Text = dtCouponDetails.Rows[0]["CouponSupplierName"].ToString();
            }
            else
            {
                currentamount = "0";
            }
            lblCouponAmountTotal.Text = currentamount;
            // CalculateTotal is called after the label is set, so it runs with the new coupon
            // amount already in place.
            CalculateTotal();
        }
    }
}
