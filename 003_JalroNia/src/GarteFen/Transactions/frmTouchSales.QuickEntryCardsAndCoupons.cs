/*
 * Handles the touch sales form's keyboard and button events. These cover short-code commands that
 * open other windows, a second product entry line driven by code or name, a product grid for
 * picking, and a panel for privilege cards and coupons that feeds the payment panel. Product
 * handlers clear IsCodeExists, call LoadProductsFromCode, and then read that flag to decide where
 * focus goes next. Card and coupon handlers look a card up by number and keep its Code in
 * PrivlageCardID or CouponID. On update or cancel they recompute through CalcuclateBal,
 * CalculateTotal and ShowPaymentPanel. Two view preferences are kept as a single True/False line
 * in text files under the application data folder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Properties;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using JalroNia;
using System.IO.Ports;
using ValvoLio;
using System.IO;
using GarteFen.Transactions;
using DevExpress.XtraPivotGrid;
using JalroNia.General;
using System.Net.Sockets;
using Newtonsoft.Json;
using DevExpress.XtraBars;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Acts only on Enter. The typed short code is upper-cased, so "bprint" and "BPRINT" match
        /// alike; unknown codes fall to default and do nothing.
        /// </summary>
        private void txtShortCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string strCmd = txtShortCode.Text.ToUpper();
                switch (strCmd)
                {
                    case "IDESIGN":
                        {
                            InvoiceDesigner ED = new InvoiceDesigner();
                            // A new instance is shown only when ActivateIfOpened returns false for
                            // that form's Name.
                            if (!ActivateIfOpened(ED.Name, ""))
                            {
                                ED.Show();
                            }
                            break;
                        }
                    case "BPRINT":
                        {
                            JalroNia.General.frmBarcodePrint f = new JalroNia.General.frmBarcodePrint();
                            if (!ActivateIfOpened(f.Name, ""))
                            {
                                f.Show();
                            }
                            break;
                        }
                    case "F11":
                        // Each F-code opens the same accounts transaction form with different
                        // arguments. It does so only when UserRights.HasShowRight passes for that
                        // code, and the form becomes an MDI child of this form.
                        if (UserRights.HasShowRight("563"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction f = new JalroNia.Accounts.Transactions.frmAccTransaction("13002", "", "", "BankEntry", "F11", "Bank Entry");
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    case "F12":
                        if (UserRights.HasShowRight("14802"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction f = new JalroNia.Accounts.Transactions.frmAccTransaction("16800", "", "", "Payment", "F12", "Payment");
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    case "F7":
                        if (UserRights.HasShowRight("22003"))
                        {
                            JalroNia.Accounts.Transactions.frmAccTransaction f = new JalroNia.Accounts.Transactions.frmAccTransaction("21300", "", "", "SalesRetrun", "F7", "Credit Note");
                            f.MdiParent = this;
                            f.Show();
                        }
                        break;
                    default:
                        break;
                }

            }
        }

        private void pnlTransType_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtShortCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnClearSearch2_Click(object sender, EventArgs e)
        {
            // Empties the second entry line and puts the cursor back in the code box for the next
            // item.
            txtDescription2.Text = "";
            txtCode2.Text = txtQty2.Text = txtRate2.Text = txtProduct.Text = "";
            txtCode2.Focus();
        }



        private void txtCode2_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtCode2_KeyDown(object sender, KeyEventArgs e)
        {
            // IsCodeExists and ItemAddedUpdate are cleared first so values from an earlier lookup
            // cannot steer focus. If LoadProductsFromCode finds the code, the description is
            // shown, focus moves to quantity and the grid is hidden; otherwise focus goes to the
            // name box.
            if (e.KeyCode == Keys.Return && txtCode2.Text.Trim().Length > 0)
            {
                string strCode = txtCode2.Text;
                IsCodeExists = ItemAddedUpdate = false;
                LoadProductsFromCode(false, true, "");
                if (IsCodeExists)
                {
                    ShowDescription();

                    txtQty2.Focus();
                    dgvProductList.Visible = false;
                }
                else
                {
                    txtProduct.Focus();
                }

                // When the lookup reports an item added or updated, focus goes back to the code
                // box, overriding the focus set just above.
                if (ItemAddedUpdate)
                {
                    txtCode2.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return && txtCode2.Text.Trim().Length == 0)
            {
                txtProduct.Focus();
            }
        }



        private void txtQty2_KeyDown(object sender, KeyEventArgs e)
        {
            // Runs only with a code present and a rate above zero, so a rate of "0" does nothing.
            // Unlike the lookup paths, the second argument here is false.
            if (e.KeyCode == Keys.Return && txtCode2.Text.Trim().Length > 0 && General.Val(txtRate2.Text) > 0)
            {
                LoadProductsFromCode(false, false, "");
            }
        }

        private void txtQty2_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Name lookup passes the typed text as the third argument. Only IsCodeExists is reset
            // here, and the description is not refreshed.
            if (e.KeyCode == Keys.Return && txtProduct.Text.Trim().Length > 0)
            {
                string strCode = txtProduct.Text;
                IsCodeExists = false;
                LoadProductsFromCode(false, true, txtProduct.Text);
                if (IsCodeExists)
                {

                    txtQty2.Focus();
                }
            }

        }

        private void txtDescription2_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the description into txtSearchProducts so the product search follows what is
            // typed here.
            txtSearchProducts.Text = txtDescription2.Text;
        }

        private void txtDescription2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                RefreshProductsView();
                txtDescription2.Focus();
            }
        }

        private void txtRate2_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRate2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same guard and call as Enter in the quantity box, so Enter from either box behaves
            // alike.
            if (e.KeyCode == Keys.Return && txtCode2.Text.Trim().Length > 0 && General.Val(txtRate2.Text) > 0)
            {
                LoadProductsFromCode(false, false, "");
            }
        }

        private void txtProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow moves into the product grid only while it is visible, so the user can
            // pick a row with arrow keys.
            if (e.KeyCode == Keys.Down)
            {
                if (dgvProductList.Visible == true)
                {
                    dgvProductList.Focus();

                }
            }
            else if (e.KeyCode == Keys.Return)
            {

                if (dgvProductList.Visible == true)
                {
                    int index = 0;
                    if (dgvProductList.SelectedRows[0].Index > -1)
                    {
                        // The first selected row's colCode is copied into txtCode2 so the normal
                        // code lookup can run on it.
                        index = (dgvProductList.SelectedRows[0].Index);
                        txtCode2.Text = dgvProductList.Rows[index].Cells["colCode"].Value.ToString();
                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists)
                        {
                            dgvProductList.Visible = false;
                            txtQty2.Focus();
                            ShowDescription();
                            // Handled is set only when the pick succeeds, so Enter is not
                            // processed further in that case.
                            e.Handled = true;
                        }
                    }

                }
            }
        }

        private void dgvProductList_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter uses the grid's CurrentRow rather than its selection. It copies that row's
            // code into txtCode2 and runs the same lookup as Enter in the code box.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProductList.Rows.Count > 0)
                {

                    long intCode = 0;
                    string strCode = "";
                    if (dgvProductList.Rows.Count > 0)
                    {
                        strCode = (dgvProductList.CurrentRow.Cells["colCode"].Value.ToString());
                        txtCode2.Text = strCode;
                        IsCodeExists = false;
                        LoadProductsFromCode(false, true, "");
                        if (IsCodeExists)
                        {
                            ShowDescription();
                            txtQty2.Focus();
                            dgvProductList.Visible = false;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the grid returns focus to the name box, drops its last character
                // and puts the caret at the end. For example, "milk" becomes "mil" and typing
                // continues there.
                txtProduct.Focus();
                if (txtProduct.Text.Length > 0)
                {
                    txtProduct.Text = txtProduct.Text.Substring(0, txtProduct.Text.Length - 1);
                }
                txtProduct.SelectionStart = txtProduct.Text.Length;
            }

        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void btnTakeAwayList_Click(object sender, EventArgs e)
        {
            // LoadMe receives txtOrderNo and txtRemarks by ref. If an order number comes back, the
            // order is loaded through the load button's handler, and focus then returns to product
            // code entry.
            frmTakeAwaySettlement f = new frmTakeAwaySettlement();
            f.LoadMe(ref txtOrderNo, ref txtRemarks);
            if (txtOrderNo.Text != "")
                btnLoadOrder_Click(null, null);
            txtPCode.Focus();
        }

        private void txtBillNum_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDescription_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the description box moves focus on to the change price button.
            if (e.KeyCode == Keys.Return)
                btnChangePrice.Focus();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkInsearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites POSInname.txt with "True" or "False". Write errors are swallowed, so
                // the checkbox still changes even if the file cannot be saved.
                StreamWriter fs = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\POSInname.txt");
                fs.WriteLine(chkInsearch.Checked.ToString());
                fs.Close();
            }
            catch (Exception e1)
            {
            }

        }

        private void ShowInsearch()
        {
            try
            {
                string strValue = "";
                // Reads the first line back through Convert.ToBoolean. A missing file or
                // unparsable text throws, is caught, and leaves the checkbox unchanged.
                StreamReader fs = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\POSInname.txt");
                strValue = fs.ReadLine();
                fs.Close();
                chkInsearch.Checked = Convert.ToBoolean(strValue);
            }
            catch (Exception e1)
            {
            }
        }

        private void cbBankAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region code_for_previlage_card_and_coupons

        private void txtPaymentCouponAmount_TextChanged(object sender, EventArgs e)
        {
            // Every edit to the coupon amount on the payment panel recalculates the balance.
            CalcuclateBal();
        }

        private void txtRedeemPoints_KeyUp(object sender, KeyEventArgs e)
        {
            // Points redeem one-to-one as an amount. Net points are old plus added minus redeemed;
            // for example, old 120, added 15 and redeemed 50 give 85.
            txtRedeeemAmt.Text = txtRedeemPoints.Text;
            txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - (General.Val(txtRedeemPoints.Text))).ToString(General.GetNumericFormat());
        }


        private void LoadPrevilageCardDetails()
        {
            DataSet dsPrevilageCard = new DataSet();
            // Does nothing when no card is selected.
            if (PrivlageCardID == 0)
                return;
            dsPrevilageCard = new PrivilageCard().LoadPrivilegeCardByID(PrivlageCardID);
            txtPrevCardNumber.Text = dsPrevilageCard.Tables[0].Rows[0]["CardNumber"].ToString();
            txtPrevCardHolderName.Text = dsPrevilageCard.Tables[0].Rows[0]["HolderName"].ToString();
            // Backs this bill's added and redeemed points out of the stored points. Stored 85,
            // added 15 and redeemed 50 give old 120, and the net line below rebuilds 85 from that.
            txtOldPrevPoints.Text = (General.Val(dsPrevilageCard.Tables[0].Rows[0]["Points"].ToString())
                - General.Val(txtAddPrevPoints.Text) + General.Val(txtRedeemPoints.Text)).ToString(General.GetNumericFormat());
            txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - (General.Val(txtRedeemPoints.Text))).ToString(General.GetNumericFormat());
        }

        private void LoadCouponDetails()
        {
            DataSet dsPrevilageCard = new DataSet();
            // Fills the coupon fields from the row that the card lookup returns for CouponID, with
            // the balance put in numeric format.
            if (CouponID == 0)
                return;
            dsPrevilageCard = new PrivilageCard().LoadPrivilegeCardByID(CouponID);
            txtCouponNumber.Text = dsPrevilageCard.Tables[0].Rows[0]["CardNumber"].ToString();
            txtCouponHolderName.Text = dsPrevilageCard.Tables[0].Rows[0]["HolderName"].ToString();
            txtCouponBalance.Text = General.Val(dsPrevilageCard.Tables[0].Rows[0]["AmountBalance"].ToString()).ToString(General.GetNumericFormat());
        }

        private void btnShowPrevCardDetails_Click(object sender, EventArgs e)
        {
            try
            {

                DataSet dsPrevilageCard = new DataSet();
                dsPrevilageCard = new PrivilageCard().LoadPrivilegeCardByCardNo(txtPrevCardNumber.Text);
                DataView v;
                v = dsPrevilageCard.Tables[0].DefaultView;
                // Only rows with IsActive=1 count, and the first active row is used. If no row
                // matches, PrivlageCardID keeps its previous value.
                v.RowFilter = "IsActive=1";
                DataTable dt = new DataTable();
                dt = v.ToTable();
                if (dt.Rows.Count > 0)
                {
                    // The "0" prefix turns an empty Code into 0; for example, "57" becomes "057",
                    // which converts to 57.
                    PrivlageCardID = Convert.ToInt32("0" + dt.Rows[0]["Code"]);

                    txtPrevCardHolderName.Text = dt.Rows[0]["HolderName"].ToString();
                    txtOldPrevPoints.Text = dt.Rows[0]["Points"].ToString();
                    // Added points are the net amount times PrivilegeCardPercentage / 100, so a
                    // net of 250 at 2 percent gives 5. A non-numeric lblPaymentNet throws here,
                    // and the catch below leaves the fields partly filled.
                    txtAddPrevPoints.Text = (Convert.ToDouble(lblPaymentNet.Text) * ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage / 100).ToString(General.GetNumericFormat());
                    txtNetPrevPoints.Text = (General.Val(txtOldPrevPoints.Text) + General.Val(txtAddPrevPoints.Text) - (General.Val(txtRedeemPoints.Text))).ToString(General.GetNumericFormat());


                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtPrevCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the card number box runs the same lookup as the button.
                btnShowPrevCardDetails_Click(null, null);
            }
        }

        private void btnShowCouponDetails_Click(object sender, EventArgs e)
        {
            try
            {

                DataSet dsPrevilageCard = new DataSet();
                dsPrevilageCard = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCouponNumber.Text);
                DataView v;
                v = dsPrevilageCard.Tables[0].DefaultView;
                // Coupons are looked up as cards and filtered to active rows in the same way.
                v.RowFilter = "IsActive=1";
                DataTable dt = new DataTable();
                dt = v.ToTable();
                if (dt.Rows.Count > 0)
                {
                    DataSet ds = new DataSet();
                    // Any row returned means the coupon already appears on a bill. The bill number
                    // and date are shown, and CouponID is reset to 0 so the coupon cannot be
                    // applied.
                    ds = new PrivilageCard().SelectCouponDetailsForChecking(txtCouponNumber.Text);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        General.ShowMessageBox("Coupon is used in this Bill No: "
                            + ds.Tables[0].Rows[0]["BillNumber"].ToString() + " on: " + ds.Tables[0].Rows[0]["BillDate"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        CouponID = 0;
                        return;
                    }
                    // CouponID is set only after the usage check passes, using the same "0" prefix
                    // conversion.
                    CouponID = Convert.ToInt32("0" + dt.Rows[0]["Code"]);

                    txtCouponHolderName.Text = dt.Rows[0]["HolderName"].ToString();
                    txtCouponBalance.Text = General.Val(dt.Rows[0]["AmountBalance"].ToString()).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void txtCouponNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnShowCouponDetails_Click(null, null);
            }
        }

        private void btnCouponAmontUpdate_Click(object sender, EventArgs e)
        {
            // Applies the coupon only when one is selected and its balance is above zero. The
            // whole balance goes into both coupon amount boxes, and then totals, the payment panel
            // and the balance are refreshed in that order.
            if (CouponID > 0 && Convert.ToDouble("0" + txtCouponBalance.Text) > 0)
            {
                txtPaymentCouponAmount.Text = txtCouponAmount.Text
                    = General.Val(txtCouponBalance.Text).ToString(General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                CalculateTotal();
                ShowPaymentPanel();
                CalcuclateBal();
            }
        }

        private void btnCouponAmountCancel_Click(object sender, EventArgs e)
        {


            // Cancel zeroes the coupon amounts, clears the number and holder, and drops CouponID
            // before recalculating, so nothing from the coupon stays in the bill.
            txtCouponAmount.Text = txtCouponBalance.Text = txtPaymentCouponAmount.Text = "0";
            txtCouponNumber.Text = txtCouponHolderName.Text = "";
            CouponID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();
            ShowPaymentPanel();
        }

        private void btnCouponAdd_Click(object sender, EventArgs e)
        {
            // Shows the shared card and coupon panel over the payment panel's position, opened on
            // the coupon tab.
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = new System.Drawing.Point(pnlPayment.Location.X, pnlPayment.Location.Y);
            tabPrevilage_Coupon.SelectTab(tabCoupons);

        }

        private void btnPrevilageCard_Click(object sender, EventArgs e)
        {
            // Same panel placement, opened on the privilege card tab.
            pnlPrevilageCard.Visible = true;
            pnlPrevilageCard.Location = new System.Drawing.Point(pnlPayment.Location.X, pnlPayment.Location.Y);
            tabPrevilage_Coupon.SelectTab(tabPrevilageCard);
        }

        private void txtRedeemPoints_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnPrevilageCancel_Click(object sender, EventArgs e)
        {
            // Cancel zeroes all point boxes, clears the card fields and resets PrivlageCardID to 0
            // before recalculating.
            txtOldPrevPoints.Text = txtAddPrevPoints.Text = txtRedeemPoints.Text = txtNetPrevPoints.Text = "0";

            txtPrevCardNumber.Text = txtPrevCardHolderName.Text = "";
            PrivlageCardID = 0;
            CalcuclateBal();
            pnlPrevilageCard.Visible = false;
            CalculateTotal();
            ShowPaymentPanel();
        }

        private void btnPrevilageUpdate_Click(object sender, EventArgs e)
        {
            // Applies only when a card is selected. The redeemed points become the redeem amount
            // in numeric format before the balance and totals are recalculated.
            if (PrivlageCardID > 0)
            {
                txtRedeeemAmt.Text = General.Val(txtRedeemPoints.Text).ToString(General.GetNumericFormat());
                pnlPrevilageCard.Visible = false;
                CalcuclateBal();
                CalculateTotal();
                ShowPaymentPanel();
            }
        }
        #endregion

        private void btnPrivilage_CouponsSummary_Click(object sender, EventArgs e)
        {
            // Returns from the card and coupon summary to the payment panel.
            ShowPaymentPanel();
        }

        private void cbPayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For Cash or BankCard while the payment panel is visible, txtPaymentDisc takes the
            // full net amount. For other types it is set to "0.00" only when the net is 0. The
            // balance is recalculated in both cases.
            if (cbPayType.Text == "Cash" || cbPayType.Text == "BankCard")
            {
                if (pnlPayment.Visible)
                {
                    txtPaymentDisc.Text = lblPaymentNet.Text;
                    CalcuclateBal();
                }
            }
            else
            {
                if (General.Val(lblPaymentNet.Text) == 0)
                    txtPaymentDisc.Text = "0.00";
                CalcuclateBal();
            }
        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void BtnTip_Click(object sender, EventArgs e)
        {
            // The tip form gets the two tip fields by ref. Afterwards the values are read from
            // General.Cash_TIP and Card_TIP, which are then set to 0 so they do not carry into the
            // next tip entry.
            new frmTipEntry(ref cash_tip, ref card_tip).ShowDialog();
            cash_tip = General.Cash_TIP;
            card_tip = General.Card_TIP;
            General.Cash_TIP = General.Card_TIP = 0;
        }

        private void ChkLargeView_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the setting first, then switches full-screen mode to match the checkbox.
            SetLargeViewSettings();
            ShowFullScreenMode(chkLargeView.Checked);
            // The change-image checkbox follows large view only for user type "999". For everyone
            // else it is hidden and unchecked.
            if (General.USERTYPECODE == "999")
            {
                chkChangeImage.Visible = chkLargeView.Checked;
            }
            else
            {
                chkChangeImage.Visible = false;
                chkChangeImage.Checked = false;
            }
        }

        private void SetLargeViewSettings()
        {
            try
            {
                // Overwrites TouchSalesViewSettings.txt with "True" or "False"; errors are
                // ignored.
                StreamWriter fs = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TouchSalesViewSettings.txt");
                fs.WriteLine(chkLargeView.Checked.ToString());
                fs.Close();
            }
            catch (Exception e1)
            {
            }
        }

        private void LoadLargeViewSettings()
        {
            try
            {
                string strValue = "";
                // Reads the saved value back. A missing file or bad text leaves the checkbox
                // unchanged because the exception is caught.
                StreamReader fs = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\TouchSalesViewSettings.txt");
                strValue = fs.ReadLine();
                fs.Close();
                chkLargeView.Checked = Convert.ToBoolean(strValue);
            }
            catch (Exception e1)
            {
            }
        }

        private void txtFCAmount_KeyUp(object sender, KeyEventArgs e)
        {
            // Cash received is the exchange rate times the foreign amount; for example, a rate of
            // 3.75 and an amount of 100 give 375.
            txtPaymentCashRcvd.Text = (General.Val(txtExchangeRate.Text) * General.Val(txtFCAmount.Text)).ToString(General.GetNumericFormat());
        }

        private void chkGuest_CheckedChanged(object sender, EventArgs e)
        {
            // Party selection is enabled only while guest is checked.
            cbParty.Enabled = chkGuest.Checked;
        }

        private void pnlItem_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtLargeViewSearch_TextChanged(object sender, EventArgs e)
        {
            // Copies the large-view search text into the main search box, then keeps focus here so
            // typing continues in the large-view box.
            txtSearchProducts.Text = txtLargeViewSearch.Text;

            txtLargeViewSearch.Focus();
        }

        private void txtSearchDescription2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Any error from ShowDescription2 is ignored so typing in the search box is not
                // interrupted.
                ShowDescription2();
            }
            catch (Exception ex)
            {

            }

        }
    }
}
