/*
 * Partial form code that loads a quotation's lines into the sales invoice grid, applies loyalty
 * point redemptions after an emailed-free SMS OTP check, shows purchase and sales history for a
 * product, and keeps several checkbox options between sessions. Each option is saved as its own
 * one-line file under InventorySettingPath: the CheckedChanged handlers write the checkbox state,
 * and the matching reader methods read that file back into the checkbox. Quotation loading and
 * redemption both end in CalculateTotal, so the grid and the bill discount must be set before
 * totals are refreshed. RedeemAmt, txtBillDiscount and the redeem button Tags are shared state
 * between SetupRedeemPoints, the redeem click handler and the totals code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using FundamentalSettings = JalroNia.Properties.Settings;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the inventory grid with the lines of the quotation named by the prefix and number
        /// boxes; a failure is reported to the user and can leave the grid partly filled.
        /// </summary>
        private void loadQuotationDetails()
        {
            string NFormat = ZenbeVia.General.GetNumericFormat();

            try
            {
                DataSet ds = new DataSet();
                ValraTo.Masters.Employees emp = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster deliver = new IxdeNex.Transaction.InventoryTransactionMaster();

                ds = deliver.LoadQuatationDetailsByQuoteNumber(txtDeliveryQuotePref.Text, txtDeliveryQuotVNO.Text);

                // Auto summary stays off while cells are filled row by row and is switched back on
                // afterwards, so the summary is computed once over the finished rows.
                dgvInventory.ShowAutoSummary = false;
                // Adds one grid row per quotation line; the loop below then writes to indexes 0 to
                // n-1, so the quotation lines go into the top rows of the grid.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);

                for (int rowIndex = 0; rowIndex < ds.Tables[0].Rows.Count; rowIndex++)
                {
                    dgvInventory.Rows[rowIndex].HeaderCell.Value = (rowIndex + 1).ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductCode"].Value = ds.Tables[0].Rows[rowIndex]["ProductCode"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductID"].Value = ds.Tables[0].Rows[rowIndex]["ProductID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["ProductName"].Value = ds.Tables[0].Rows[rowIndex]["ProductName"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Unit"].Value = ds.Tables[0].Rows[rowIndex]["Symbol"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Rate"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[rowIndex]["SellingPrice"].ToString()), 4).ToString();
                    dgvInventory.Rows[rowIndex].Cells["DiscountRate"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[rowIndex]["DiscountRate"].ToString()), 4).ToString();
                    // The SGST rate goes into both the Tag and the Value of the SGSTRate cell,
                    // while the Cess cells take the CGST columns of the result.
                    dgvInventory.Rows[rowIndex].Cells["SGSTRate"].Tag = ds.Tables[0].Rows[rowIndex]["SGST"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["HSNCode"].Value = ds.Tables[0].Rows[rowIndex]["HSNCode"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["IGSTRate"].Value = ds.Tables[0].Rows[rowIndex]["IGST"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["CessRate"].Value = ds.Tables[0].Rows[rowIndex]["CGST"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SGSTRate"].Value = ds.Tables[0].Rows[rowIndex]["SGST"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["CessValue"].Value = ds.Tables[0].Rows[rowIndex]["CGSTValue"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["IGSTValue"].Value = ds.Tables[0].Rows[rowIndex]["IGSTValue"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SGSTValue"].Value = ds.Tables[0].Rows[rowIndex]["SGSTValue"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Quantity"].Value = ds.Tables[0].Rows[rowIndex]["Quantity"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["GodownID"].Value = ds.Tables[0].Rows[rowIndex]["GodownID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Godown"].Value = ds.Tables[0].Rows[rowIndex]["GodownName"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SalesLedgerID"].Value = ds.Tables[0].Rows[rowIndex]["LedgerID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SalesLedger"].Value = ds.Tables[0].Rows[rowIndex]["LedgerName"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SalesReturnLedgerID"].Value = ds.Tables[0].Rows[rowIndex]["SalesReturnLedgerID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["SalesReturnLedger"].Value = ds.Tables[0].Rows[rowIndex]["SalesReturnLedger"].ToString();


                    dgvInventory.Rows[rowIndex].Cells["UOMID"].Value = ds.Tables[0].Rows[rowIndex]["UOM"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["Sym"].Value = ds.Tables[0].Rows[rowIndex]["UOMShortCode"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["ConversionRate"].Value = ds.Tables[0].Rows[rowIndex]["UOMConversion"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["BasicAmount"].Value = ds.Tables[0].Rows[rowIndex]["BasicAmount"].ToString();
                    // The quotation's own detail row id is kept so the invoice line stays linked
                    // to the quotation line it came from.
                    dgvInventory.Rows[rowIndex].Cells["QuotationDetailsID"].Value = ds.Tables[0].Rows[rowIndex]["InvTransDetailsID"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["BarCode"].Value = ds.Tables[0].Rows[rowIndex]["BarCode"].ToString();
                    dgvInventory.Rows[rowIndex].Cells["BarCodeOnly"].Value = ds.Tables[0].Rows[rowIndex]["BarCodeOnly"].ToString();

                    DataSet dsemployee = new DataSet();
                    // Prefixing "0" turns an empty or DBNull InChargeID into "0", so a line
                    // without an in-charge gets EmployeeID 0; "12" becomes "012", which parses to
                    // 12.
                    emp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[rowIndex]["InChargeID"].ToString());

                    // A failed employee lookup, such as no row for the id, is swallowed here, so
                    // only that line's employee cells stay empty and the loop goes on to the next
                    // line.
                    try
                    {
                        dsemployee = emp.LoadEmployeeById();
                        dgvInventory.Rows[rowIndex].Cells["hfEmpCode"].Value = dsemployee.Tables[0].Rows[0]["EmployeeCode"].ToString();
                        dgvInventory.Rows[rowIndex].Cells["hfEmpName"].Value = dsemployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                        dgvInventory.Rows[rowIndex].Cells["EmployeeID"].Tag = ds.Tables[0].Rows[rowIndex]["InChargeID"].ToString();
                    }
                    catch (Exception)
                    { }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

            }
            catch (Exception)
            {
                // Summary and totals are restored on failure as well, so the rows filled before
                // the error still show correct totals.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                ZenbeVia.General.ShowMessageBox("Unable to load all the quotation details.");
            }
        }

        private void btnLoadDeliveryQuot_Click(object sender, EventArgs e)
        {
            // Clears the loaded voucher number before the quotation master is read into the form.
            txtDeliveryVNO.Text = "";
            LoadQuotationTransMaster();
            // Once FirstFreeRow is past the first row, the grid already holds quotation lines, and
            // AllowStockUpdate is turned off.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;

            pnlLoadVoucher.Visible = false;
            GetNextVrNo();


            // A previously opened saved voucher (InvTransMasterID above zero) is turned into a new
            // voucher: the id is cleared, edit mode is left, and saving depends only on the user's
            // add right.
            if (InvTransMasterID > 0)
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;

                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                txtData.Visible = false;
            }

        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Saves the "rate before tax" checkbox state as "True" or "False" each time the
                // reference number text changes; any write error is ignored.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(FundamentalSettings.Default.InventorySettingPath + "/SHowRateBeforeTax");
                sr.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                sr.Close();
            }
            catch (Exception)
            { }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The barcode search option is persisted as the bool text written by ToString,
                // which SetInsearchOption later parses back.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(FundamentalSettings.Default.InventorySettingPath + "\\CallByBarCodeValue");
                sr.WriteLine(chkInSearch.Checked.ToString());
                sr.Close();
            }
            catch (Exception)
            { }
        }

        private void SetInsearchOption()
        {
            try
            {
                string str = "";
                // A missing or unreadable file leaves the checkbox unchanged through the empty
                // catch; an empty file makes ReadLine return null, and Convert.ToBoolean of a null
                // string gives false.
                System.IO.StreamReader sr = new System.IO.StreamReader(FundamentalSettings.Default.InventorySettingPath + "\\CallByBarCodeValue");
                str = sr.ReadLine();
                sr.Close();
                chkInSearch.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            { }
        }

        public void RefreshProductInfo(string ProductID)
        {
            try
            {
                DataSet ds = new DataSet();
                int ledgerid = 0;
                // LedgerID stays 0 unless the history is limited to the selected party.
                if (chkShowSelectedPartyDetailsOnly.Checked)
                {
                    // Concatenating with "0" makes a null SelectedValue parse as 0 instead of
                    // throwing.
                    ledgerid = Convert.ToInt32("0" + cbParty.SelectedValue);
                }
                object[,] param = {{"BranchID", ZenbeVia.General.BRANCHID},
                                        {"ProductID", ProductID},
                                        {"LedgerID", ledgerid}
                                        ,{"NoOfDate", 0}};
                // The procedure's first table fills the purchase grid and its second table fills
                // the sales grid; any error, including fewer than two tables, is swallowed and the
                // panel may stay hidden.
                ds = ZenbeVia.DB.ExecuteQuery_SP("spKfc_GetPurchaseSalesDetails", param);

                dgvPurchaseDetails.DataSource = ds.Tables[0];
                dgvSalesDetails.DataSource = ds.Tables[1];

                dgvPurchaseDetails.LoadGridViewDesignSettings();
                dgvSalesDetails.LoadGridViewDesignSettings();

                pnlProductInfo.Width = 1000;
                pnlProductInfo.Height = 205;

                // The inventory grid is shortened so the product info panel can sit directly below
                // it, between the grid and the amount summary.
                dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 130;

                pnlProductInfo.Visible = true;
                pnlProductInfo.Top = dgvInventory.Bottom;

            }
            catch (Exception)
            { }
        }

        private void chkShowPrintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The in-memory flag is set before the file write, so it follows the checkbox even
            // when saving the file fails.
            ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            try
            {
                System.IO.StreamWriter sr = new System.IO.StreamWriter(FundamentalSettings.Default.InventorySettingPath + "\\PrintConfirmationOnSave");
                sr.WriteLine(chkShowPrintConfirmation.Checked.ToString());
                sr.Close();
            }
            catch (Exception)
            { }
        }

        private void ReadCPrintConfirmation()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(FundamentalSettings.Default.InventorySettingPath + "\\PrintConfirmationOnSave");
                str = sr.ReadLine();
                sr.Close();
                chkShowPrintConfirmation.Checked = Convert.ToBoolean(str);
                // Keeps ShowPrintConfirmation in step with the checkbox loaded from the file.
                ShowPrintConfirmation = chkShowPrintConfirmation.Checked;
            }
            catch (Exception)
            { }
        }

        private void btnLastRow_Click(object sender, EventArgs e)
        {
            // Moves the cursor to the first free row, in the leftmost visible scrolled column.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
        }

        private void SetupRedeemPoints()
        {
            // The setting is expected as a comma-separated list whose first four values go, in
            // order, into the Tags of the four redeem buttons.
            string str = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            try
            {
                // With fewer than four values the indexing throws after the earlier Tags are set;
                // for example "a,b" sets only the first two buttons, and a null setting sets none.
                string[] arr = str.Split(',');
                btnRedeem50.Tag = arr[0];
                btnRedeem100.Tag = arr[1];
                btnRedeem150.Tag = arr[2];
                btnRedeem200.Tag = arr[3];
            }
            catch (Exception)
            {
            }
        }

        private void btnRedeem100_Click_1(object sender, EventArgs e)
        {
            // The handler reads everything from the clicked button, so one handler can serve every
            // redeem button: ButtonValue is the point cost, Tag is the discount and Text is the
            // label.
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            // txtRedeem is cleared first, so it stays "0" unless a redemption is confirmed.
            txtRedeem.Text = "0";
            // Redemption goes ahead only when the previous point balance covers the button's cost
            // and the button has a positive discount Tag from SetupRedeemPoints.
            if (ZenbeVia.General.Val(txtPrevOldBalance.Text) >= ZenbeVia.General.Val(btn.ButtonValue) && ZenbeVia.General.Val(btn.Tag) > 0)
            {
                byte[] otpBytes = new byte[4];
                using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    rng.GetBytes(otpBytes);
                // Four random bytes are read as an unsigned integer and reduced modulo 1,000,000,
                // then zero-padded to six digits; a value of 4,012,345,678 gives 345678, and 4,012
                // gives "004012".
                string OTP = (BitConverter.ToUInt32(otpBytes, 0) % 1000000).ToString("D6");

                ZenbeVia.BriterelSMS sms = new ZenbeVia.BriterelSMS();
                sms.OTP = OTP;
                sms.PrevilegePointRedeem = btn.Text;
                sms.PrevilegeCardNumber = txtCardNo.Text;
                sms.CustomerName = txtPCardCustomer.Text;
                // Sends the OTP, card number, customer name and redeemed points to the card
                // holder's mobile number using the "PrvRo" message key.
                sms.SendSMS("PrvRo", txtPCardMobileNo.Text, true);


                string enteredOtp = PromptForOtp();
                // Cancel returns null and fails the check; otherwise surrounding spaces are
                // trimmed and the digits must match exactly.
                if (enteredOtp != null && string.Equals(enteredOtp.Trim(), OTP, StringComparison.Ordinal))
                {
                    // On a match the button's Tag becomes the bill discount and its ButtonValue
                    // becomes RedeemAmt, and both take effect in CalculateTotal.
                    txtBillDiscount.Text = btn.Tag.ToString();
                    lblRedeemPoints.Text = "Redeem Points:" + btn.Text;
                    txtRedeem.Text = btn.Text;
                    RedeemAmt = ZenbeVia.General.Val(btn.ButtonValue.ToString());
                    CalculateTotal();
                }
                else
                {
                    // A wrong or cancelled OTP removes any discount and redeem amount, and the
                    // totals are recalculated without them.
                    txtBillDiscount.Text = "0";
                    lblRedeemPoints.Text = "";
                    RedeemAmt = 0;
                    CalculateTotal();
                }
            }
            else
            {
                // When the balance or Tag check fails, the redeem state is reset, but
                // CalculateTotal is not called on this path.
                txtBillDiscount.Text = "0";
                lblRedeemPoints.Text = "";
                txtRedeem.Text = "0";
                RedeemAmt = 0;
            }
        }

        private string PromptForOtp()
        {
            // The using block disposes the dialog only after the return expression has read the
            // text box, so the entered text is still available.
            using (System.Windows.Forms.Form prompt = new System.Windows.Forms.Form())
            {
                prompt.Text = "Confirmation Message";
                prompt.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                prompt.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                prompt.MinimizeBox = prompt.MaximizeBox = false;
                prompt.ClientSize = new System.Drawing.Size(320, 110);
                System.Windows.Forms.Label lbl = new System.Windows.Forms.Label { Left = 10, Top = 10, Width = 300, Height = 30, Text = "Please Enter OTP sent to the customer and confirm to redeem the points" };
                System.Windows.Forms.TextBox txt = new System.Windows.Forms.TextBox { Left = 10, Top = 45, Width = 300 };
                // Giving the buttons a DialogResult closes the modal dialog with that result, and
                // AcceptButton and CancelButton map Enter and Escape onto them.
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", Left = 154, Top = 75, Width = 75, DialogResult = DialogResult.OK };
                System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Text = "Cancel", Left = 235, Top = 75, Width = 75, DialogResult = DialogResult.Cancel };
                prompt.Controls.AddRange(new System.Windows.Forms.Control[] { lbl, txt, ok, cancel });
                prompt.AcceptButton = ok;
                prompt.CancelButton = cancel;
                // Shown modally with this form as owner; OK returns the typed text, and any other
                // way of closing returns null.
                return prompt.ShowDialog(this) == DialogResult.OK ? txt.Text : null;
            }
        }

        private void btnPrevilageReset_Click(object sender, EventArgs e)
        {
            // Only the card text boxes are reset here; RedeemAmt and txtBillDiscount keep their
            // current values.
            txtCardNo.Text = txtPCardAddress.Text = txtPCardCustomer.Text = txtPCardMobileNo.Text = "";
            txtAddPrvAmount.Text = txtRedeem.Text = "0";
        }

        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The product info popup option is saved under the file name as written here, and
                // ShowProductInfoPopus reads the same name back.
                System.IO.StreamWriter sr = new System.IO.StreamWriter(FundamentalSettings.Default.InventorySettingPath + "\\ShowProducttInfoPopus");
                sr.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                sr.Close();
            }
            catch (Exception)
            { }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(FundamentalSettings.Default.InventorySettingPath + "\\ShowProducttInfoPopus");
                str = sr.ReadLine();
                sr.Close();
                // The same parsing rules as the other option readers apply: an empty file unchecks
                // the box, and a missing file or unparsable text leaves it unchanged.
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(str);

            }
            catch (Exception)
            { }
        }
    }
}
