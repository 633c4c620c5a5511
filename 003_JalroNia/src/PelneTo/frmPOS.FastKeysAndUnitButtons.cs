/*
 * Drives the quick-pick buttons of the sales screen. Five radio buttons each load a group of up to
 * twelve fast-moving products onto product buttons. Unit buttons show the units of the selected
 * product batch and switch the unit of the grid row at LastSelectedRowNumber, with each button
 * carrying its key in ButtonValue for the click handlers to parse. The file also redeems loyalty
 * points after an SMS PIN check, lets the voucher number be edited, opens party search, draws a
 * rounded border and converts the bill discount to a pre-tax amount.
 */
namespace PelneTo
{
    partial class frmPOS
    {
        #region Java
        /// <summary>
        /// Reads the products of one fast-moving group and puts each on the product button whose
        /// number equals its DispOrder. A DispOrder outside 1 to 12 is ignored, and a later row
        /// with the same DispOrder overwrites an earlier one.
        /// </summary>
        private void ShowFastMovingGroupWiseProducts(string Group)
        {

            System.Data.DataSet ds = new System.Data.DataSet();
            ds = new IxdeNex.Masters.Products().SelectFastMoovingKeyboardProducts(Group);
            // The list is cleared before the row count is checked, so it is cleared even for a
            // group with no products.
            ClearFastMoovingProductList();
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // DispOrder is compared as text, so a value like "01" matches no case.
                        switch (ds.Tables[0].Rows[i]["DispOrder"].ToString())
                        {
                            case "1":
                                btnProduct1.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct1.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();//consider this is productbatchid
                                break;

                            case "2":
                                btnProduct2.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct2.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "3":
                                btnProduct3.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct3.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "4":
                                btnProduct4.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct4.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "5":
                                btnProduct5.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct5.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "6":
                                btnProduct6.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct6.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "7":
                                btnProduct7.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct7.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "8":
                                btnProduct8.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct8.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "9":
                                btnProduct9.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct9.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "10":
                                btnProduct10.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct10.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "11":
                                btnProduct11.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct11.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;

                            case "12":
                                btnProduct12.Text = ds.Tables[0].Rows[i]["ProductName"].ToString();
                                btnProduct12.ButtonValue = ds.Tables[0].Rows[i]["ProductBatchID"].ToString();
                                break;
                        }//End Switch
                    }
                }
                catch (System.Exception)
                { }
            }
        }

        /// <summary>
        /// Fills up to six unit buttons for SelectedProductBatchID. Each button shows the unit
        /// barcode above the unit name and holds the UnitID in ButtonValue.
        /// </summary>
        private void LoadUnitofSelectedProducts()
        {
            // All texts are blanked first. A blank text later makes LoadPriceUnitButtonClick
            // ignore that button.
            btnUnit1.Text = btnUnit2.Text = btnUnit3.Text = btnUnit4.Text = btnUnit5.Text = btnUnit6.Text = "";
            System.Data.DataSet ds;
            ds = new System.Data.DataSet();
            ds = new IxdeNex.Masters.Products().SelectProductUnitsForPOS(SelectedProductBatchID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Rows are read by fixed index. With three units, the read of row 3 throws,
                    // the catch ends the fill and buttons 4 to 6 stay blank. Units beyond the
                    // sixth are not shown.
                    btnUnit1.Text = ds.Tables[0].Rows[0]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[0]["UnitName"].ToString();
                    btnUnit1.ButtonValue = ds.Tables[0].Rows[0]["UnitID"].ToString();

                    btnUnit2.Text = ds.Tables[0].Rows[1]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[1]["UnitName"].ToString();
                    btnUnit2.ButtonValue = ds.Tables[0].Rows[1]["UnitID"].ToString();

                    btnUnit3.Text = ds.Tables[0].Rows[2]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[2]["UnitName"].ToString();
                    btnUnit3.ButtonValue = ds.Tables[0].Rows[2]["UnitID"].ToString();

                    btnUnit4.Text = ds.Tables[0].Rows[3]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[3]["UnitName"].ToString();
                    btnUnit4.ButtonValue = ds.Tables[0].Rows[3]["UnitID"].ToString();

                    btnUnit5.Text = ds.Tables[0].Rows[4]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[4]["UnitName"].ToString();
                    btnUnit5.ButtonValue = ds.Tables[0].Rows[4]["UnitID"].ToString();

                    btnUnit6.Text = ds.Tables[0].Rows[5]["UnitBarcode"].ToString() + System.Environment.NewLine + ds.Tables[0].Rows[5]["UnitName"].ToString();
                    btnUnit6.ButtonValue = ds.Tables[0].Rows[5]["UnitID"].ToString();
                }
                catch (System.Exception)
                { }
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// CheckedChanged fires both for the button being checked and for the one being unchecked.
        /// Only the checked one loads its group, and in either case focus returns to the barcode
        /// box.
        /// </summary>
        private void rdFastKeyboard1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFastKeyboard1.Checked)
                ShowFastMovingGroupWiseProducts("FastMovingKeyboardGroup1");
            txtBarcode.Focus();
        }
        private void rdFastKeyboard2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFastKeyboard2.Checked)
                ShowFastMovingGroupWiseProducts("FastMovingKeyboardGroup2");
            txtBarcode.Focus();
        }
        private void rdFastKeyboard3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFastKeyboard3.Checked)
                ShowFastMovingGroupWiseProducts("FastMovingKeyboardGroup3");
            txtBarcode.Focus();
        }
        private void rdFastKeyboard4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFastKeyboard4.Checked)
                ShowFastMovingGroupWiseProducts("FastMovingKeyboardGroup4");
            txtBarcode.Focus();
        }
        private void rdFastKeyboard5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdFastKeyboard5.Checked)
                ShowFastMovingGroupWiseProducts("FastMovingKeyboardGroup5");
            txtBarcode.Focus();
        }

        /// <summary>
        /// Switches the grid row at LastSelectedRowNumber to the chosen unit. It returns early for
        /// unit 0, a blank button text or edit mode, and compares the unit quantities of the old
        /// and new units. It asks for authorization when moving to a smaller quantity, sets
        /// cbProductUnits, and reloads the row's unit values only if the unit actually changes.
        /// </summary>
        private void LoadPriceUnitButtonClick(int UnitiD, string UnitName)
        {
            if (UnitiD == 0)
                return;
            if (UnitName == "")
                return;
            if (isEdit)
                return;
            double OldQty = 0; double NewQty = 0;
            // OldQty is the GetProductUnitQty value for the row's current unit and NewQty the
            // value for the chosen unit. Both are looked up by the row's ProductBatchID.
            OldQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells[ProductBatchID.Name].Value.ToString()), System.Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells[UnitID.Name].Value.ToString()));
            NewQty = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells[ProductBatchID.Name].Value.ToString()), UnitiD);
            // Authorization applies only when the new unit's quantity is lower, such as going from
            // a unit of 12 to a unit of 1. Moving to a larger unit needs none.
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true && OldQty > NewQty)
            {
                // Reset so that only an authorization granted in this dialog lets the change
                // through.
                IsAuthorised = false;
                string title= "Unit Conversation Authorisation";
                frmAuthorisations objAuth = new frmAuthorisations(this, title, "FrmPOS");
                objAuth.ShowDialog();
                if (!IsAuthorised)
                    return;
            }
            // The combo is set to the row's batch and the chosen unit even when the unit is
            // unchanged.
            cbProductUnits.ProductBatchID = System.Convert.ToInt64(dgvInventory.Rows[LastSelectedRowNumber].Cells[ProductBatchID.Name].Value.ToString());
            cbProductUnits.UnitID = UnitiD;

            //if the unit is not already there in the grid then only change
            if (!(System.Convert.ToInt32(dgvInventory.Rows[LastSelectedRowNumber].Cells[UnitID.Name].Value.ToString()) == UnitiD))
            {
                LoadMultiUnitvalues(UnitiD, LastSelectedRowNumber);
            }
            txtBarcode.Focus();
        }

        /// <summary>
        /// Each unit button passes its own ButtonValue and Text. A value that fails to convert
        /// throws inside this try, so the click has no effect.
        /// </summary>
        private void btnUnit3_Click(object sender, System.EventArgs e)
        {
            try {
                LoadPriceUnitButtonClick(System.Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }
            catch (System.Exception)
            {
            }
        }


        private void btnUnit2_Click(object sender, System.EventArgs e)
        {
            try {
                LoadPriceUnitButtonClick(System.Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }
            catch (System.Exception)
            {
            }

        }

        private void btnUnit1_Click(object sender, System.EventArgs e)
        {
            try {
                LoadPriceUnitButtonClick(System.Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Focus moves to the barcode box first, so it lands there even when the call returns early
        /// or throws.
        /// </summary>
        private void btnUnit4_Click(object sender, System.EventArgs e)
        {
            txtBarcode.Focus();
            try {
                LoadPriceUnitButtonClick(System.Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }
            catch (System.Exception)
            {
            }
        }

        private void btnUnit5_Click(object sender, System.EventArgs e)
        {
            try {
                LoadPriceUnitButtonClick(System.Convert.ToInt32(((ZenbeVia.Windows.Forms.Button)sender).ButtonValue), ((ZenbeVia.Windows.Forms.Button)sender).Text);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Outlines the item lookup button with a rounded rectangle 1 pixel inside the clip area,
        /// using a transparent pen 15 wide and a radius of 15.
        /// </summary>
        private void btnItemlookup_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Transparent, 15);
            DrawRoundRect(g, p, e.ClipRectangle.Left, e.ClipRectangle.Top, e.ClipRectangle.Width - 1,
                e.ClipRectangle.Height - 1, 15);
            base.OnPaint(e);
        }

        /// <summary>
        /// Builds a closed path of four lines and four quarter arcs, each arc in a square 2×radius
        /// wide at one corner, and strokes it with the given pen. With X=0, Y=0, width 100 and
        /// radius 15, the top line runs from 15 to 70 and the top-right arc fills the square from
        /// 70 to 100, sweeping from 270 to 360 degrees.
        /// </summary>
        public void DrawRoundRect(System.Drawing.Graphics g, System.Drawing.Pen p,
            float X, float Y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        private void lblBillDiscount_Click(object sender, System.EventArgs e)
        {

        }

        private void chkStopScanningWrongBarcode_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkIsReturnItem_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void txtShortCut_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void lblCouponAmountTotal_Click(object sender, System.EventArgs e)
        {

        }

        private void LblVoucherNum_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the voucher number dialog on lblVoucherNum for users who have the show right on
        /// this form. The transaction is reloaded only if the dialog changed the number.
        /// </summary>
        private void LblVoucherNum_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Kept to detect whether the dialog edited the label.
            string OldVoucherNo = lblVoucherNum.Text;
            if (ZenbeVia.UserRights.HasShowRight(this.FormCode))
            {
                frmVouhcerNumber objfrm = new frmVouhcerNumber(this.lblVoucherNum);
                objfrm.ShowDialog();
                if (OldVoucherNo != lblVoucherNum.Text)
                {
                    LoadInvTransMaster(false, true, 0, "", "", "", false);
                }
            }
        }

        /// <summary>
        /// Redeems loyalty points for the button pressed, whose Tag holds the points and whose
        /// ButtonValue holds the redeem value. Redemption needs the AUTH SALES voucher type, a
        /// large enough previous balance and a matching PIN sent by SMS. Only then are the redeem
        /// fields set and totals recalculated.
        /// </summary>
        private void btnRedeem150_Click(object sender, System.EventArgs e)
        {
            if (VOUCHERTYPE != "AUTH SALES")
            {
                ZenbeVia.General.ShowMessageBox("To Redeem points Please ensure Authorization in SALES.", "WARNING!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            // A balance below the button's points, or a points value of zero or less, clears any
            // earlier redemption. A balance of 120 against a 150-point button resets all four
            // redeem values.
            if (ZenbeVia.General.Val(this.txtPrevOldBalance.Text) < ZenbeVia.General.Val(btn.Tag) || ZenbeVia.General.Val(btn.Tag) <= 0)
            {
                lblBillDiscount.Text = "0.000";
                txtRedeem.Text = "0.000";
                RedeemPoint = 0;
                RedeemDiscountAmt = 0;
                return;
            }
            // Four random bytes are read as an unsigned integer, reduced modulo 10000 and
            // zero-padded to give the PIN: 123456789 yields "6789" and 42 yields "0042".
            byte[] otpBytes = new byte[4];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(otpBytes);
            }
            string OTP = (System.BitConverter.ToUInt32(otpBytes, 0) % 10000).ToString("D4");
            ZenbeVia.BriterelSMS objSMS = new ZenbeVia.BriterelSMS();
            objSMS.OTP = OTP;
            objSMS.PrevilegePointRedeem = btn.Text;
            objSMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
            objSMS.CustomerName = txtPartyName.Text;
            // The SMS to the typed mobile number carries the PIN, the points text, the card number
            // and the customer name.
            objSMS.SendSMS("PrevilegePointRedeem", txtMobileNo.Text, true);
            // Answering No ends the handler without redeeming. Pressing the button again sends a
            // new PIN, since each click generates its own.
            if (ZenbeVia.General.ShowMessageBox("A unique 4-digit PIN 'OTP' has been sent to ur mobile for verification during redeem. If you did not get it , Press 'NO' to resend the OTP, Otherwise press 'YES'?", "OTP PIN", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                // The typed PIN is compared ordinally. A cancelled prompt returns an empty string,
                // which never matches a four-digit PIN.
                if (!string.Equals(PromptForOtp(), OTP, System.StringComparison.Ordinal))
                {
                    ZenbeVia.General.ShowMessageBox("The OTP PIN entered is not correct.", "WARNING!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                // The bill discount label and RedeemPoint take the points from Tag, while
                // RedeemDiscountAmt and txtRedeem take ButtonValue.
                lblBillDiscount.Text = btn.Tag.ToString();
                RedeemDiscountAmt = ZenbeVia.General.Val(btn.ButtonValue);
                RedeemPoint = ZenbeVia.General.Val(btn.Tag.ToString());
                txtRedeem.Text = btn.ButtonValue.ToString();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Shows a small modal box with a masked text field and returns its trimmed text when OK is
        /// clicked or Enter accepts it. Any other close returns an empty string, and the using
        /// block disposes the form after its result is read.
        /// </summary>
        private string PromptForOtp()
        {
            using (System.Windows.Forms.Form frm = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox();
                System.Windows.Forms.Button btnOk = new System.Windows.Forms.Button();
                frm.Text = "OTP PIN";
                frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ClientSize = new System.Drawing.Size(220, 70);
                txt.SetBounds(10, 10, 200, 20);
                txt.UseSystemPasswordChar = true;
                btnOk.Text = "OK";
                btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
                btnOk.SetBounds(135, 38, 75, 23);
                frm.Controls.Add(txt);
                frm.Controls.Add(btnOk);
                frm.AcceptButton = btnOk;
                return frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK ? txt.Text.Trim() : "";
            }
        }

        /// <summary>
        /// Opens the ledger list for sundry debtors, which receives cbParty by reference, then
        /// returns focus to the party name box. If the name is still blank after the list closes,
        /// the party selection handler is run directly.
        /// </summary>
        private void btnPartySearch_Click(object sender, System.EventArgs e)
        {
            JalroNia.frmLedgerList objfrm = new JalroNia.frmLedgerList(ref cbParty);
            objfrm.PartyCategory = "SUNDRYDEBTORS";
            objfrm.AccType = "SELECTED";
            objfrm.ShowDialog();
            txtPartyName.Focus();
            if (txtPartyName.Text == "")
            {
                cbParty_SelectedIndexChanged(null, null);
            }
        }
        #endregion

        #region TAX
        /// <summary>
        /// Turns the bill discount from a tax-inclusive amount into a pre-tax amount, using the
        /// highest tax percentage among the items. It does nothing unless both tax on bill discount
        /// and KSA e-invoicing are enabled.
        /// </summary>
        private void btnBilldiscountDownTaxRate_Click(object sender, System.EventArgs e)
        {
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal MaxTaxPerc = 0;
                MaxTaxPerc = this.GetMaxTaxPercInItemList();
                decimal BillDiscount = 0;
                BillDiscount = ZenbeVia.General.ValDecimal(this.lblBillDiscount.Text);

                if (MaxTaxPerc > 0)
                {
                    // Dividing by 1 plus the rate removes the tax, rounded to 4 places with
                    // banker's rounding, so 115 at 15% becomes 100.0000. With no taxed items the
                    // discount is left as it is.
                    BillDiscount = System.Math.Round(BillDiscount / (1 + (MaxTaxPerc / 100)), 4, System.MidpointRounding.ToEven);
                    // The label holds the unformatted value while CalculateTotal runs, and is
                    // reformatted with the numeric format only afterwards.
                    lblBillDiscount.Text = BillDiscount.ToString();
                    this.CalculateTotal();
                    lblBillDiscount.Text = BillDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                }

            }
            catch (System.Exception)
            {
            }
        }
        #endregion
    }
}
