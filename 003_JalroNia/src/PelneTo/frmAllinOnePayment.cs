/*
 * Runs a touch-screen payment dialog for a POS sale: it copies the bill totals from the owning
 * frmPOS, lets the cashier look up or create a loyalty card, redeem points after an SMS one-time
 * code, apply a discount, and split payment between cash and card. Every edit to discount, cash or
 * card amount goes through Calculate, which recomputes the balance and the points to earn.
 * Validate must pass before btnPostInvoice_Click copies all values back into the frmPOS controls
 * and closes. Cancel copies back only the card number.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using static ZenbeVia.Settings;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

using CydaVo.Masters;
using PelneTo.Masters;

#endregion

namespace PelneTo
{
    using Form = System.Windows.Forms.Form;
    public class frmAllinOnePayment : Form
    {
        /// <summary>
        /// Owning POS form; it seeds this dialog in the constructor and receives the results on
        /// post or cancel.
        /// </summary>
        private frmPOS objPOS;
        /// <summary>
        /// Public so the authorization dialog opened in Validate can set it; Validate resets it to
        /// false first and reads it after the dialog closes.
        /// </summary>
        public bool IsAuthorised = false;
        /// <summary>
        /// Points taken off the card by a confirmed redemption; zero until an OTP matches, and
        /// reset to zero by a redeem button that fails its checks.
        /// </summary>
        private double RedeemAmt = 0;
        /// <summary>
        /// Filled by a successful card lookup and cleared when no card is found; used as the SMS
        /// target and written back to the POS.
        /// </summary>
        private string MobileNumber = "";
        private string CustomerName = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenleTo.LoyaltyCardCombo cbCardNo;
        private ZenbeVia.Windows.Forms.Label lblCustomerName;
        private ZenbeVia.Windows.Forms.Panel pnlAllinOne;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Button btnRedeem0;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.CheckBox chkCardAmount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardAmount;
        private ZenbeVia.Windows.Forms.Label lblRedeemPoints;
        private ZenbeVia.Windows.Forms.Label lblAddPoints;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblAvailablePoints;
        private ZenbeVia.Windows.Forms.Label lblBalance;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCashRecvd;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.EmployeeCombo cbSM;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPostInvoice;
        private ZenbeVia.Windows.Forms.Panel pnlGNkeyboard;
        private ZenbeVia.Windows.Forms.Button btnCharacterKB;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnX;
        private ZenbeVia.Windows.Forms.Button btnEnter;
        private ZenbeVia.Windows.Forms.Button btnDigit3;
        private ZenbeVia.Windows.Forms.Button btnDigit2;
        private ZenbeVia.Windows.Forms.Button btnDigit1;
        private ZenbeVia.Windows.Forms.Button btnDigit6;
        private ZenbeVia.Windows.Forms.Button btnDigit5;
        private ZenbeVia.Windows.Forms.Button btnDigit4;
        private ZenbeVia.Windows.Forms.Button btnDigit9;
        private ZenbeVia.Windows.Forms.Button btnDigit8;
        private ZenbeVia.Windows.Forms.Button btnDigit7;
        private ZenbeVia.Windows.Forms.Button btnPoint;
        private ZenbeVia.Windows.Forms.Button btnDigit0;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAvailablePoints;
        private ZenbeVia.Windows.Forms.LinkLabel lnkShowAllCards;

        /// <summary>
        /// Only builds the controls; objPOS stays null and Initialize is skipped, so the handlers
        /// that use objPOS need the other constructor.
        /// </summary>
        public frmAllinOnePayment()
        {
            
            InitializeComponent();
        }

        public frmAllinOnePayment(frmPOS obj)
        {
         
            InitializeComponent();
            objPOS = obj;
            Initialize();
            cbCardNo.RefreshLoyaltyCard();
            cbCardNo.SelectedIndex = -1;

            // frmPOS keeps the grand total net of the bill discount, so adding the discount back
            // gives the gross total, e.g. 900 + 100 = 1000; posting subtracts the discount again.
            lblTotal.Text = (General.Val(obj.lblGrandTotal.Text) + General.Val(obj.lblBillDiscount.Text)).ToString();
            cbCardNo.Text = obj.PrevilageCardNumber;
            txtDiscPerc.Text = obj.lblBillDiscPerc.Text;
            txtDiscount.Text = obj.lblBillDiscount.Text;
            txtCashRecvd.Text = obj.lblFinalCashRcvd.Text;
            txtCardAmount.Text = obj.lblCardAmt.Text;
            lblBalance.Text = obj.lblFinalBalance.Text;
            cbCardNo.Text = obj.PrevilageCardNumber;
            General.ShowPoleDisplay("Total" + lblTotal.Text, "");
        }

        /// <summary>
        /// Loads salesmen and sets the amounts for the four configured redeem buttons from a
        /// comma-separated setting.
        /// </summary>
        private void Initialize()
        {
            string PrevilageSettingValues = InventorySettings.RedeeemValuesSeperatedByComma;
            cbSM.RefreshEmployees();

            try
            {
                // Values go in order to the 50, 100, 150 and 200 buttons. If there are fewer than
                // four, indexing throws and the catch stops the loop, so the buttons already set
                // keep their values and the rest keep the Tag the designer gave them.
                string[] PSV = PrevilageSettingValues.Split(',');
                btnRedeem50.Tag = PSV[0];
                btnRedeem100.Tag = PSV[1];
                btnRedeem150.Tag = PSV[2];
                btnRedeem200.Tag = PSV[3];
            }
            catch (Exception) { }

            // Preselects the logged-in employee when one is known.
            if (General.EMPLOYEEID > 0)
                cbSM.SelectedValue = General.EMPLOYEEID;
         
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Keeps the typed card number on the POS even when the payment is cancelled; nothing
            // else is copied back.
            objPOS.PrevilageCardNumber = cbCardNo.Text;
            this.Close();
        }

        /// <summary>
        /// Net total = gross total − discount. Earned points = net × PrivilegeCardPercentage / 100,
        /// but only when privilege cards are on, the percentage is positive and a listed card is
        /// selected. Example: 1000 − 100 = 900, at 2% gives 18 points.
        /// </summary>
        private void Calculate()
        {
            double Total = 0;
            double cr = 0;
            double card = 0;
            Total = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            cr = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);

            if (MainSettings.AllowPrivilegeCard && (General.Val(MainSettings.PrivilegeCardPercentage)) > 0)
            {
                if (Convert.ToInt32(cbCardNo.SelectedValue) > 0)
                {
                    lblAddPoints.Text = ((Total * (General.Val(MainSettings.PrivilegeCardPercentage)) / 100)).ToString();
                }
            }

            // Balance = net − (cash + card), e.g. 900 − (500 + 300) = 100. It goes negative when
            // cash plus card exceed the net total.
            lblBalance.Text = (Total - (cr + card)).ToString();
        }

        /// <summary>
        /// Shared Click handler for all ten digit buttons and the point button. It appends the
        /// button's caption to the globally active touch text box, replacing its content first if
        /// text is selected. Exceptions are swallowed.
        /// </summary>
        private void btnDigit0_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                General.ActiveTouchTextBox.Append(((System.Windows.Forms.Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Backspace: drops the last character of the active touch text box; does nothing when it
        /// is empty.
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
            General.ActiveTouchTextBox.Focus();
        }
    
        private void frmAllinOnePayment_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so this fixes the dialog's left edge on screen.
            this.Left = 600;
        }

        /// <summary>
        /// On Enter, looks the typed card up across all branches. A hit fills customer details and
        /// available points, recalculates and returns. A miss with text present clears the customer
        /// data and offers to register a new card. Any exception clears the same fields and shows
        /// the error.
        /// </summary>
        private void cbCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               
                try
                {
                    DataSet ds = new DataSet();
                    bool IsRecordFound = false;
                    if (cbCardNo.Text.Trim().Length == 0)
                        txtDiscount.Focus();
                    // The lookup runs even when the text is blank; focus has already moved to the
                    // discount box in that case.
                    ds = new PrivilageCard().LoadLoyaltyCardByCardNoAllBranch(cbCardNo.Text.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {                           
                            MobileNumber = ds.Tables[0].Rows[0]["MobileNumber"].ToString();
                            CustomerName = ds.Tables[0].Rows[0]["CustomerName"].ToString();
                            lblCustomerName.Text =ds.Tables[0].Rows[0]["CustomerName"].ToString() + " - " + ds.Tables[0].Rows[0]["MobileNumber"].ToString() +" - "+ ds.Tables[0].Rows[0]["EmailID"].ToString();
                            // Available points are shown with two decimals, e.g. 250 as "250.00";
                            // the redeem check and the posted loyalty balance read this text back.
                            lblAvailablePoints.Text = (Convert.ToDouble(ds.Tables[0].Rows[0]["CurrentPoints"].ToString())).ToString("0.00");
                            txtDiscPerc.Focus();
                            IsRecordFound = true;
                            Calculate();
                            return;
                        }
                    }

                    if (!IsRecordFound && cbCardNo.Text.Trim().Length > 0)
                    {
                        lblCustomerName.Text = "";
                        lblAvailablePoints.Text = "0.00";
                        MobileNumber = CustomerName = "";

                        if (General.ShowMessageBox("New Privilage Card" + Environment.NewLine + "Do You want to Save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            // ShowMe returns the saved card number, or an empty string when
                            // nothing was saved; only a non-empty result reloads the combo and
                            // selects the new card.
                            string  NewCardNumber = new Masters.frmLoyaltyCard(cbCardNo.Text).ShowMe();
                            if (NewCardNumber != "")
                            {
                                cbCardNo.RefreshLoyaltyCard();
                                cbCardNo.Text = NewCardNumber;
                            }
                        }
                        else
                        {
                            txtDiscPerc.Focus();
                        }

                    }
                    else
                        {
                            txtDiscPerc.Focus();
                        }
                }
                catch (Exception r)
                {
                    lblCustomerName.Text = "";
                    lblAvailablePoints.Text = "0.00";
                    MobileNumber = CustomerName = "";
                    General.ShowMessageBox(r.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                }

               
            }
            // A blank card field on Enter moves focus to the discount amount. After a successful
            // lookup this line is never reached because the handler returns early.
            if (e.KeyCode == Keys.Enter && cbCardNo.Text == "")
            {
                txtDiscount.Focus();
            }
        }

        private void cbCardNo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all five redeem buttons. A button proceeds only when available points cover
        /// its ButtonValue and its Tag amount is positive; otherwise the discount, redeem label and
        /// RedeemAmt are reset. btnRedeem0 is tagged "0", so it always takes the reset path.
        /// </summary>
        private void btnRedeem50_Click_1(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
            if (General.Val(lblAvailablePoints.Text) >= General.Val(btn.ButtonValue) && General.Val(btn.Tag) > 0)
            {
                byte[] OTPBytes = new byte[4];
                using (System.Security.Cryptography.RandomNumberGenerator OTPGenerator = System.Security.Cryptography.RandomNumberGenerator.Create())
                {
                    OTPGenerator.GetBytes(OTPBytes);
                }
                // Four random bytes are read as an unsigned int, reduced mod 1,000,000 and
                // zero-padded to six digits, e.g. 12345 becomes "012345".
                string OTP = (BitConverter.ToUInt32(OTPBytes, 0) % 1000000).ToString("000000");
                        
                                BriterelSMS SMSobj = new BriterelSMS();
                                SMSobj.OTP = OTP;
                                SMSobj.PrevilegePointRedeem = btn.Text;
                                SMSobj.PrevilegeCardNumber = cbCardNo.Text;
                                SMSobj.CustomerName = lblCustomerName.Text;
                                SMSobj.SendSMS("RedeemCard", MobileNumber, true);

                        // A null result means the prompt was cancelled, and then nothing changes.
                        // Otherwise the trimmed entry must equal the code exactly.
                        string EnteredOTP = PromptForOTP("Enter OTP sent to Customer mobile");
                        if (EnteredOTP != null)
                        {
                            if (string.Equals(EnteredOTP, OTP, StringComparison.Ordinal))
                            {
                                // Tag holds the discount amount and ButtonValue holds the points.
                                // Setting txtDiscount fires its TextChanged handler, which also
                                // runs Calculate.
                                txtDiscount.Text = btn.Tag.ToString();
                                lblRedeemPoints.Text = btn.Text;
                                RedeemAmt = General.Val(btn.ButtonValue.ToString());
                                Calculate();
                            }
                            else
                            {
                                General.ShowMessageBox("Invalid OTP", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
            }
            else
            {
                txtDiscount.Text = "0.00";
                lblRedeemPoints.Text = "";
                RedeemAmt = 0;
            }
        }

        /// <summary>
        /// Builds a small modal text prompt at run time. OK and Cancel are its Accept and Cancel
        /// buttons, so Enter and Esc close it. Returns the trimmed text on OK, else null. The using
        /// blocks dispose the form and its controls on return.
        /// </summary>
        private string PromptForOTP(string Caption)
        {
            using (System.Windows.Forms.Form frmPrompt = new System.Windows.Forms.Form())
            using (System.Windows.Forms.TextBox txtOTP = new System.Windows.Forms.TextBox())
            using (System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button())
            using (System.Windows.Forms.Button btnNo = new System.Windows.Forms.Button())
            {
                frmPrompt.Text = Caption;
                frmPrompt.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                frmPrompt.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                frmPrompt.MaximizeBox = frmPrompt.MinimizeBox = false;
                frmPrompt.ClientSize = new System.Drawing.Size(300, 90);
                txtOTP.SetBounds(12, 12, 276, 26);
                btnOK.SetBounds(132, 50, 75, 28);
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnNo.SetBounds(213, 50, 75, 28);
                btnNo.Text = "Cancel";
                btnNo.DialogResult = DialogResult.Cancel;
                frmPrompt.Controls.AddRange(new System.Windows.Forms.Control[] { txtOTP, btnOK, btnNo });
                frmPrompt.AcceptButton = btnOK;
                frmPrompt.CancelButton = btnNo;
                return frmPrompt.ShowDialog(this) == DialogResult.OK ? txtOTP.Text.Trim() : null;
            }
        }

        /// <summary>
        /// Enables card entry. When checked, it pre-fills the card amount with whatever cash leaves
        /// unpaid, e.g. net 900 − cash 500 = 400, and that write triggers Calculate. Unchecking
        /// disables the box but keeps its amount.
        /// </summary>
        private void chkCardAmount_CheckedChanged(object sender, EventArgs e)
        {
            double Total = 0;
            double cr = 0;
            double card = 0;
            txtCardAmount.Enabled = chkCardAmount.Checked;
            Total = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            cr = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);
            if ((Total - cr) > 0 && chkCardAmount.Checked)
            {
                txtCardAmount.Text = (Total - cr).ToString();
            }
        }

        /// <summary>
        /// Runs every check, showing a message for each failure, so one press can raise several
        /// messages. The discount authorization still runs after a failed check and can only turn
        /// the result false.
        /// </summary>
        private bool Validate()
        {
            double Total = 0;
            double cr = 0;
            double card = 0;
            double Discount = 0;
            bool isTrue = true;

            Total = General.Val(lblTotal.Text) - General.Val(txtDiscount.Text);
            Discount = General.Val(txtDiscount.Text);
            cr = General.Val(txtCashRecvd.Text);
            card = General.Val(txtCardAmount.Text);
            // Rejects a card amount above a positive net total.
            if ((Total < card) & (Total > 0))
            {
                General.ShowMessageBox("Invoice amount is less than card balance,\nReceived amount is exceeding the bill balance,\nCannot Post the invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                isTrue = false;
            }
            // Rejects any unpaid remainder, e.g. net 900 with cash 500 and card 300 leaves 100.
            if ((Total - (cr + card)) > 0)
            {
                General.ShowMessageBox("Invoice amount is greater than received amount,\nCannot Post the invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtCashRecvd.Focus();
                isTrue = false;
            }
            if ((Total < card) && (Total>0))
            {
                General.ShowMessageBox("Invoice amount is exceeded by card amount,\nCannot Post the invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                isTrue = false;
            }

            // With sales authorization on, any positive discount needs approval. frmAuthorisations
            // receives this form and must set IsAuthorised to true, or posting is refused.
            if (InventorySettings.SetAuthorizationinSales)
            {
                if (General.Val(txtDiscount.Text) > 0)
                {
                    IsAuthorised = false;
                    string STR = Convert.ToInt32(ACCActions.DiscountAuthorization).ToString();
                    frmAuthorisations frmAssign = new frmAuthorisations(this, STR, ACCActions.DiscountAuthorization.ToString());
                    frmAssign.ShowDialog();
                    if (IsAuthorised == false)
                    {
                        return false;
                    }
                }
            }

            return isTrue;
        }

        /// <summary>
        /// On success, writes every figure back into the POS controls, marks IsAllinOnePosted and
        /// closes. The POS grand total becomes the net after discount.
        /// </summary>
        private void btnPostInvoice_Click(object sender, EventArgs e)
        {
            if (Validate())
            {
                objPOS.txtRedeem.Text = RedeemAmt.ToString();
                objPOS.RedeemPoint = RedeemAmt;
                objPOS.lblGrandTotal.Text = (General.Val(lblTotal.Text) - General.Val(txtDiscount.Text)).ToString();
                objPOS.lblBillDiscPerc.Text = txtDiscPerc.Text;
                objPOS.lblBillDiscount.Text = txtDiscount.Text;
                objPOS.txtCashRcvd.Text = objPOS.lblFinalCashRcvd.Text = txtCashRecvd.Text;
                objPOS.lblCardAmt.Text = txtCardAmount.Text;
                objPOS.lblFinalBalance.Text = lblBalance.Text;
                objPOS.txtPartyName.Text = CustomerName;
                objPOS.lblAddPrvAmount.Text = lblAddPoints.Text;
                objPOS.txtPrevOldBalance.Text = lblAvailablePoints.Text;
                objPOS.txtMobileNo.Text = MobileNumber;
                // New loyalty balance = available + earned − redeemed, e.g. 250 + 18 − 100 = 168.
                objPOS.lblLoyaltyBalance.Text = (General.Val(lblAvailablePoints.Text) + General.Val(lblAddPoints.Text) - RedeemAmt).ToString();
                objPOS.cbSalesMan.SelectedValue = cbSM.SelectedValue;
                objPOS.PrevilageCardNumber = cbCardNo.Text;
                objPOS.IsAllinOnePosted = true;
                try
                {
                    // Prefixing "0" turns a null selection into "0", giving 0; a selected value of
                    // 15 becomes "015", giving 15. A non-numeric value throws and is ignored,
                    // leaving the POS card ID unchanged.
                    objPOS.PrivilageCardID = Convert.ToInt32("0" + cbCardNo.SelectedValue);
                }
                catch (Exception r)
                {
                
                }
                this.Close();
            }
        }

        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {            
            Calculate();
        }

        private void txtCashRecvd_TextChanged(object sender, EventArgs e)
        {         
            Calculate();
        }

        private void txtCardAmount_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// The percentage is applied to the gross total, e.g. 1000 × 10 / 100 = 100. Writing
        /// txtDiscount fires its own handler, so Calculate runs twice.
        /// </summary>
        private void txtDiscPerc_TextChanged(object sender, EventArgs e)
        {

            double Qty = 0;
            double Rate = 0;
            double Amount = 0;
            bool isTrue = true;

            Qty = General.Val(lblTotal.Text);
            Rate = General.Val(txtDiscPerc.Text);
            Amount = Qty * Rate / 100;

            txtDiscount.Text = Amount.ToString();
            Calculate();
        }

        /// <summary>
        /// Enter moves to the card amount only while card payment is checked.
        /// </summary>
        private void chkCardAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (chkCardAmount.Checked)
                    txtCardAmount.Focus();
            }
        }

        /// <summary>
        /// Enter on the salesman combo jumps straight to the post button.
        /// </summary>
        private void cbSM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try 
                {
                    btnPostInvoice.Focus();                
                }
                catch(Exception r) { }
            }
        }

        private void cbSM_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the card amount moves on to the salesman combo.
        /// </summary>
        private void txtCardAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try { cbSM.Focus(); }
                catch (Exception r) { }
            }
        }

        private void lnkShowAllCards_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new frmShowAllLoyaltyCards().ShowDialog();
        }

        /// <summary>
        /// Lists one "Branch==&gt;Point" line per branch for the typed card. If the lookup fails,
        /// the message still shows whatever lines were built before the error.
        /// </summary>
        private void lnkAvailablePoints_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string Str = "All Barnch Points";
            try
            {
                DataSet ds = new DataSet();
                ds = new PrivilageCard().LoadAllBranchLoyaltyCardByCardNoAllBranch(cbCardNo.Text.ToString());
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                 Str = Str + Environment.NewLine + ds.Tables[0].Rows[i]["Branch"].ToString() + "==>" + ds.Tables[0].Rows[i]["Point"].ToString();
                }
            }
            catch(Exception) { }
            General.ShowMessageBox(Str, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Disposes the designer container, if one was created, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. It wires every digit and point button to btnDigit0_Click and all
        /// five redeem buttons to btnRedeem50_Click_1, and starts txtCardAmount disabled until
        /// chkCardAmount is checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAllinOne = new ZenbeVia.Windows.Forms.Panel();
            this.lnkAvailablePoints = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlGNkeyboard = new ZenbeVia.Windows.Forms.Panel();
            this.btnCharacterKB = new ZenbeVia.Windows.Forms.Button();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.btnX = new ZenbeVia.Windows.Forms.Button();
            this.btnEnter = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit3 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit2 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit1 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit6 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit5 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit4 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit9 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit8 = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit7 = new ZenbeVia.Windows.Forms.Button();
            this.btnPoint = new ZenbeVia.Windows.Forms.Button();
            this.btnDigit0 = new ZenbeVia.Windows.Forms.Button();
            this.cbSM = new ZenleTo.EmployeeCombo();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnPostInvoice = new ZenbeVia.Windows.Forms.Button();
            this.chkCardAmount = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCardAmount = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblRedeemPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblAddPoints = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblAvailablePoints = new ZenbeVia.Windows.Forms.Label();
            this.lblBalance = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashRecvd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtDiscount = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnRedeem0 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem50 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem100 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem150 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem200 = new ZenbeVia.Windows.Forms.Button();
            this.cbCardNo = new ZenleTo.LoyaltyCardCombo();
            this.lblCustomerName = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lnkShowAllCards = new ZenbeVia.Windows.Forms.LinkLabel();
            this.pnlAllinOne.SuspendLayout();
            this.pnlGNkeyboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlAllinOne
            // 
            this.pnlAllinOne.BackColor = System.Drawing.Color.White;
            this.pnlAllinOne.ControlCode = null;
            this.pnlAllinOne.Controls.Add(this.lnkShowAllCards);
            this.pnlAllinOne.Controls.Add(this.lnkAvailablePoints);
            this.pnlAllinOne.Controls.Add(this.pnlGNkeyboard);
            this.pnlAllinOne.Controls.Add(this.cbSM);
            this.pnlAllinOne.Controls.Add(this.label11);
            this.pnlAllinOne.Controls.Add(this.btnCancel);
            this.pnlAllinOne.Controls.Add(this.btnPostInvoice);
            this.pnlAllinOne.Controls.Add(this.chkCardAmount);
            this.pnlAllinOne.Controls.Add(this.txtCardAmount);
            this.pnlAllinOne.Controls.Add(this.lblRedeemPoints);
            this.pnlAllinOne.Controls.Add(this.lblAddPoints);
            this.pnlAllinOne.Controls.Add(this.label10);
            this.pnlAllinOne.Controls.Add(this.lblAvailablePoints);
            this.pnlAllinOne.Controls.Add(this.lblBalance);
            this.pnlAllinOne.Controls.Add(this.label7);
            this.pnlAllinOne.Controls.Add(this.txtCashRecvd);
            this.pnlAllinOne.Controls.Add(this.label5);
            this.pnlAllinOne.Controls.Add(this.txtDiscount);
            this.pnlAllinOne.Controls.Add(this.txtDiscPerc);
            this.pnlAllinOne.Controls.Add(this.label4);
            this.pnlAllinOne.Controls.Add(this.lblTotal);
            this.pnlAllinOne.Controls.Add(this.label2);
            this.pnlAllinOne.Controls.Add(this.lineSeprator1);
            this.pnlAllinOne.Controls.Add(this.btnRedeem0);
            this.pnlAllinOne.Controls.Add(this.btnRedeem50);
            this.pnlAllinOne.Controls.Add(this.btnRedeem100);
            this.pnlAllinOne.Controls.Add(this.btnRedeem150);
            this.pnlAllinOne.Controls.Add(this.btnRedeem200);
            this.pnlAllinOne.Controls.Add(this.cbCardNo);
            this.pnlAllinOne.Controls.Add(this.lblCustomerName);
            this.pnlAllinOne.Controls.Add(this.label1);
            this.pnlAllinOne.Location = new System.Drawing.Point(0, 7);
            this.pnlAllinOne.Name = "pnlAllinOne";
            this.pnlAllinOne.Size = new System.Drawing.Size(414, 688);
            this.pnlAllinOne.TabIndex = 3;
            // 
            // lnkAvailablePoints
            // 
            this.lnkAvailablePoints.AutoSize = true;
            this.lnkAvailablePoints.ControlCode = null;
            this.lnkAvailablePoints.LinkColor = System.Drawing.Color.Blue;
            this.lnkAvailablePoints.Location = new System.Drawing.Point(11, 66);
            this.lnkAvailablePoints.Name = "lnkAvailablePoints";
            this.lnkAvailablePoints.Size = new System.Drawing.Size(100, 16);
            this.lnkAvailablePoints.TabIndex = 59;
            this.lnkAvailablePoints.TabStop = true;
            this.lnkAvailablePoints.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAvailablePoints_LinkClicked);
            // 
            // pnlGNkeyboard
            // 
            this.pnlGNkeyboard.BackColor = System.Drawing.Color.Black;
            this.pnlGNkeyboard.ControlCode = null;
            this.pnlGNkeyboard.Controls.Add(this.btnCharacterKB);
            this.pnlGNkeyboard.Controls.Add(this.btnClear);
            this.pnlGNkeyboard.Controls.Add(this.btnX);
            this.pnlGNkeyboard.Controls.Add(this.btnEnter);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit3);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit2);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit1);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit6);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit5);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit4);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit9);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit8);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit7);
            this.pnlGNkeyboard.Controls.Add(this.btnPoint);
            this.pnlGNkeyboard.Controls.Add(this.btnDigit0);
            this.pnlGNkeyboard.Location = new System.Drawing.Point(36, 454);
            this.pnlGNkeyboard.Name = "pnlGNkeyboard";
            this.pnlGNkeyboard.Size = new System.Drawing.Size(301, 231);
            this.pnlGNkeyboard.TabIndex = 58;
            // 
            // btnCharacterKB
            // 
            this.btnCharacterKB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCharacterKB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCharacterKB.ButtonValue = null;
            this.btnCharacterKB.ControlCode = null;
            this.btnCharacterKB.Enabled = false;
            this.btnCharacterKB.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCharacterKB.FlatAppearance.BorderSize = 0;
            this.btnCharacterKB.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCharacterKB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnCharacterKB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCharacterKB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCharacterKB.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharacterKB.ForeColor = System.Drawing.Color.White;
            this.btnCharacterKB.Location = new System.Drawing.Point(226, 3);
            this.btnCharacterKB.Margin = new System.Windows.Forms.Padding(4);
            this.btnCharacterKB.Name = "btnCharacterKB";
            this.btnCharacterKB.Size = new System.Drawing.Size(72, 55);
            this.btnCharacterKB.TabIndex = 52;
            this.btnCharacterKB.UseVisualStyleBackColor = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnClear.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnClear.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(226, 60);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(72, 55);
            this.btnClear.TabIndex = 51;
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnX
            // 
            this.btnX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnX.ButtonValue = null;
            this.btnX.ControlCode = null;
            this.btnX.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnX.FlatAppearance.BorderSize = 0;
            this.btnX.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnX.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnX.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnX.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnX.ForeColor = System.Drawing.Color.White;
            this.btnX.Location = new System.Drawing.Point(152, 174);
            this.btnX.Margin = new System.Windows.Forms.Padding(4);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(72, 55);
            this.btnX.TabIndex = 50;
            this.btnX.UseVisualStyleBackColor = false;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(161)))), ((int)(((byte)(32)))));
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.ButtonValue = null;
            this.btnEnter.ControlCode = null;
            this.btnEnter.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnEnter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnEnter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnter.ForeColor = System.Drawing.Color.White;
            this.btnEnter.Location = new System.Drawing.Point(226, 117);
            this.btnEnter.Margin = new System.Windows.Forms.Padding(4);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(72, 112);
            this.btnEnter.TabIndex = 49;
            this.btnEnter.UseVisualStyleBackColor = false;
            // 
            // btnDigit3
            // 
            this.btnDigit3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit3.ButtonValue = null;
            this.btnDigit3.ControlCode = null;
            this.btnDigit3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit3.FlatAppearance.BorderSize = 0;
            this.btnDigit3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit3.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit3.ForeColor = System.Drawing.Color.White;
            this.btnDigit3.Location = new System.Drawing.Point(152, 117);
            this.btnDigit3.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit3.Name = "btnDigit3";
            this.btnDigit3.Size = new System.Drawing.Size(72, 55);
            this.btnDigit3.TabIndex = 48;
            this.btnDigit3.Text = "3";
            this.btnDigit3.UseVisualStyleBackColor = false;
            this.btnDigit3.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit2
            // 
            this.btnDigit2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit2.ButtonValue = null;
            this.btnDigit2.ControlCode = null;
            this.btnDigit2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit2.FlatAppearance.BorderSize = 0;
            this.btnDigit2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit2.ForeColor = System.Drawing.Color.White;
            this.btnDigit2.Location = new System.Drawing.Point(78, 117);
            this.btnDigit2.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit2.Name = "btnDigit2";
            this.btnDigit2.Size = new System.Drawing.Size(72, 55);
            this.btnDigit2.TabIndex = 47;
            this.btnDigit2.Text = "2";
            this.btnDigit2.UseVisualStyleBackColor = false;
            this.btnDigit2.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit1
            // 
            this.btnDigit1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit1.ButtonValue = null;
            this.btnDigit1.ControlCode = null;
            this.btnDigit1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit1.FlatAppearance.BorderSize = 0;
            this.btnDigit1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit1.ForeColor = System.Drawing.Color.White;
            this.btnDigit1.Location = new System.Drawing.Point(3, 117);
            this.btnDigit1.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit1.Name = "btnDigit1";
            this.btnDigit1.Size = new System.Drawing.Size(72, 55);
            this.btnDigit1.TabIndex = 46;
            this.btnDigit1.Text = "1";
            this.btnDigit1.UseVisualStyleBackColor = false;
            this.btnDigit1.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit6
            // 
            this.btnDigit6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit6.ButtonValue = null;
            this.btnDigit6.ControlCode = null;
            this.btnDigit6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit6.FlatAppearance.BorderSize = 0;
            this.btnDigit6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit6.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit6.ForeColor = System.Drawing.Color.White;
            this.btnDigit6.Location = new System.Drawing.Point(152, 60);
            this.btnDigit6.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit6.Name = "btnDigit6";
            this.btnDigit6.Size = new System.Drawing.Size(72, 55);
            this.btnDigit6.TabIndex = 45;
            this.btnDigit6.Text = "6";
            this.btnDigit6.UseVisualStyleBackColor = false;
            this.btnDigit6.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit5
            // 
            this.btnDigit5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit5.ButtonValue = null;
            this.btnDigit5.ControlCode = null;
            this.btnDigit5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit5.FlatAppearance.BorderSize = 0;
            this.btnDigit5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit5.ForeColor = System.Drawing.Color.White;
            this.btnDigit5.Location = new System.Drawing.Point(78, 60);
            this.btnDigit5.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit5.Name = "btnDigit5";
            this.btnDigit5.Size = new System.Drawing.Size(72, 55);
            this.btnDigit5.TabIndex = 44;
            this.btnDigit5.Text = "5";
            this.btnDigit5.UseVisualStyleBackColor = false;
            this.btnDigit5.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit4
            // 
            this.btnDigit4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit4.ButtonValue = null;
            this.btnDigit4.ControlCode = null;
            this.btnDigit4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit4.FlatAppearance.BorderSize = 0;
            this.btnDigit4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit4.ForeColor = System.Drawing.Color.White;
            this.btnDigit4.Location = new System.Drawing.Point(3, 60);
            this.btnDigit4.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit4.Name = "btnDigit4";
            this.btnDigit4.Size = new System.Drawing.Size(72, 55);
            this.btnDigit4.TabIndex = 43;
            this.btnDigit4.Text = "4";
            this.btnDigit4.UseVisualStyleBackColor = false;
            this.btnDigit4.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit9
            // 
            this.btnDigit9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit9.ButtonValue = null;
            this.btnDigit9.ControlCode = null;
            this.btnDigit9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit9.FlatAppearance.BorderSize = 0;
            this.btnDigit9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit9.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit9.ForeColor = System.Drawing.Color.White;
            this.btnDigit9.Location = new System.Drawing.Point(152, 3);
            this.btnDigit9.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit9.Name = "btnDigit9";
            this.btnDigit9.Size = new System.Drawing.Size(72, 55);
            this.btnDigit9.TabIndex = 42;
            this.btnDigit9.Text = "9";
            this.btnDigit9.UseVisualStyleBackColor = false;
            this.btnDigit9.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit8
            // 
            this.btnDigit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit8.ButtonValue = null;
            this.btnDigit8.ControlCode = null;
            this.btnDigit8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit8.FlatAppearance.BorderSize = 0;
            this.btnDigit8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit8.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit8.ForeColor = System.Drawing.Color.White;
            this.btnDigit8.Location = new System.Drawing.Point(78, 3);
            this.btnDigit8.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit8.Name = "btnDigit8";
            this.btnDigit8.Size = new System.Drawing.Size(72, 55);
            this.btnDigit8.TabIndex = 41;
            this.btnDigit8.Text = "8";
            this.btnDigit8.UseVisualStyleBackColor = false;
            this.btnDigit8.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit7
            // 
            this.btnDigit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit7.ButtonValue = null;
            this.btnDigit7.ControlCode = null;
            this.btnDigit7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit7.FlatAppearance.BorderSize = 0;
            this.btnDigit7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit7.ForeColor = System.Drawing.Color.White;
            this.btnDigit7.Location = new System.Drawing.Point(3, 3);
            this.btnDigit7.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit7.Name = "btnDigit7";
            this.btnDigit7.Size = new System.Drawing.Size(72, 55);
            this.btnDigit7.TabIndex = 40;
            this.btnDigit7.Text = "7";
            this.btnDigit7.UseVisualStyleBackColor = false;
            this.btnDigit7.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnPoint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPoint.ButtonValue = null;
            this.btnPoint.ControlCode = null;
            this.btnPoint.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPoint.FlatAppearance.BorderSize = 0;
            this.btnPoint.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnPoint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnPoint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPoint.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPoint.ForeColor = System.Drawing.Color.White;
            this.btnPoint.Location = new System.Drawing.Point(78, 174);
            this.btnPoint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(72, 55);
            this.btnPoint.TabIndex = 38;
            this.btnPoint.Text = ".";
            this.btnPoint.UseVisualStyleBackColor = false;
            this.btnPoint.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // btnDigit0
            // 
            this.btnDigit0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDigit0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDigit0.ButtonValue = null;
            this.btnDigit0.ControlCode = null;
            this.btnDigit0.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDigit0.FlatAppearance.BorderSize = 0;
            this.btnDigit0.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnDigit0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnDigit0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnDigit0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDigit0.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDigit0.ForeColor = System.Drawing.Color.White;
            this.btnDigit0.Location = new System.Drawing.Point(3, 174);
            this.btnDigit0.Margin = new System.Windows.Forms.Padding(4);
            this.btnDigit0.Name = "btnDigit0";
            this.btnDigit0.Size = new System.Drawing.Size(72, 55);
            this.btnDigit0.TabIndex = 37;
            this.btnDigit0.Text = "0";
            this.btnDigit0.UseVisualStyleBackColor = false;
            this.btnDigit0.Click += new System.EventHandler(this.btnDigit0_Click);
            // 
            // cbSM
            // 
            this.cbSM.AllowDrop = true;
            this.cbSM.AllowEmptyString = true;
            this.cbSM.AllowNonListItem = false;
            this.cbSM.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSM.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSM.AutoFocusToPreviousControl = true;
            this.cbSM.AutoFoucsToNextControl = false;
            this.cbSM.ControlCode = null;
            this.cbSM.ControlValue = null;
            this.cbSM.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSM.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSM.FormattingEnabled = true;
            this.cbSM.HasControlKeyPressed = false;
            this.cbSM.Location = new System.Drawing.Point(193, 286);
            this.cbSM.Name = "cbSM";
            this.cbSM.RefreshOnFocus = true;
            this.cbSM.Size = new System.Drawing.Size(175, 30);
            this.cbSM.TabIndex = 16;
            this.cbSM.SelectedIndexChanged += new System.EventHandler(this.cbSM_SelectedIndexChanged);
            this.cbSM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSM_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(24, 293);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 28;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(24, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 48);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPostInvoice
            // 
            this.btnPostInvoice.ButtonValue = null;
            this.btnPostInvoice.ControlCode = null;
            this.btnPostInvoice.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostInvoice.Location = new System.Drawing.Point(244, 327);
            this.btnPostInvoice.Name = "btnPostInvoice";
            this.btnPostInvoice.Size = new System.Drawing.Size(124, 48);
            this.btnPostInvoice.TabIndex = 17;
            this.btnPostInvoice.UseVisualStyleBackColor = true;
            this.btnPostInvoice.Click += new System.EventHandler(this.btnPostInvoice_Click);
            // 
            // chkCardAmount
            // 
            this.chkCardAmount.AutoFoucsToNextControl = false;
            this.chkCardAmount.AutoSize = true;
            this.chkCardAmount.ControlCode = null;
            this.chkCardAmount.ControlValue = null;
            this.chkCardAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCardAmount.Location = new System.Drawing.Point(24, 223);
            this.chkCardAmount.Name = "chkCardAmount";
            this.chkCardAmount.Size = new System.Drawing.Size(118, 22);
            this.chkCardAmount.TabIndex = 25;
            this.chkCardAmount.UseVisualStyleBackColor = true;
            this.chkCardAmount.CheckedChanged += new System.EventHandler(this.chkCardAmount_CheckedChanged);
            this.chkCardAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCardAmount_KeyDown);
            // 
            // txtCardAmount
            // 
            this.txtCardAmount.AllowEmptyString = true;
            this.txtCardAmount.AutoFocusToPreviousControl = true;
            this.txtCardAmount.AutoFoucsToNextControl = false;
            this.txtCardAmount.ControlCode = null;
            this.txtCardAmount.ControlValue = null;
            this.txtCardAmount.Enabled = false;
            this.txtCardAmount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmount.ForeColor = System.Drawing.Color.Blue;
            this.txtCardAmount.HideSelection = false;
            this.txtCardAmount.IsNumericTextBox = true;
            this.txtCardAmount.Location = new System.Drawing.Point(193, 218);
            this.txtCardAmount.Name = "txtCardAmount";
            this.txtCardAmount.Size = new System.Drawing.Size(175, 26);
            this.txtCardAmount.TabIndex = 16;
            this.txtCardAmount.Text = "0.00";
            this.txtCardAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmount.TextChanged += new System.EventHandler(this.txtCardAmount_TextChanged);
            this.txtCardAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardAmount_KeyDown);
            // 
            // lblRedeemPoints
            // 
            this.lblRedeemPoints.AutoSize = true;
            this.lblRedeemPoints.ControlCode = null;
            this.lblRedeemPoints.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemPoints.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblRedeemPoints.Location = new System.Drawing.Point(122, 377);
            this.lblRedeemPoints.Name = "lblRedeemPoints";
            this.lblRedeemPoints.Size = new System.Drawing.Size(116, 18);
            this.lblRedeemPoints.TabIndex = 22;
            // 
            // lblAddPoints
            // 
            this.lblAddPoints.AutoSize = true;
            this.lblAddPoints.ControlCode = null;
            this.lblAddPoints.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddPoints.ForeColor = System.Drawing.Color.Blue;
            this.lblAddPoints.Location = new System.Drawing.Point(314, 66);
            this.lblAddPoints.Name = "lblAddPoints";
            this.lblAddPoints.Size = new System.Drawing.Size(40, 19);
            this.lblAddPoints.TabIndex = 21;
            this.lblAddPoints.Text = "0.00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(187, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 16);
            this.label10.TabIndex = 20;
            // 
            // lblAvailablePoints
            // 
            this.lblAvailablePoints.AutoSize = true;
            this.lblAvailablePoints.ControlCode = null;
            this.lblAvailablePoints.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvailablePoints.ForeColor = System.Drawing.Color.Red;
            this.lblAvailablePoints.Location = new System.Drawing.Point(129, 66);
            this.lblAvailablePoints.Name = "lblAvailablePoints";
            this.lblAvailablePoints.Size = new System.Drawing.Size(40, 19);
            this.lblAvailablePoints.TabIndex = 19;
            this.lblAvailablePoints.Text = "0.00";
            // 
            // lblBalance
            // 
            this.lblBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBalance.ControlCode = null;
            this.lblBalance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Location = new System.Drawing.Point(193, 249);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(175, 32);
            this.lblBalance.TabIndex = 17;
            this.lblBalance.Text = "0.00";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(24, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 18);
            this.label7.TabIndex = 16;
            // 
            // txtCashRecvd
            // 
            this.txtCashRecvd.AllowEmptyString = true;
            this.txtCashRecvd.AutoFocusToPreviousControl = true;
            this.txtCashRecvd.AutoFoucsToNextControl = true;
            this.txtCashRecvd.ControlCode = null;
            this.txtCashRecvd.ControlValue = null;
            this.txtCashRecvd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRecvd.ForeColor = System.Drawing.Color.Teal;
            this.txtCashRecvd.HideSelection = false;
            this.txtCashRecvd.IsNumericTextBox = true;
            this.txtCashRecvd.Location = new System.Drawing.Point(193, 169);
            this.txtCashRecvd.Name = "txtCashRecvd";
            this.txtCashRecvd.Size = new System.Drawing.Size(175, 46);
            this.txtCashRecvd.TabIndex = 15;
            this.txtCashRecvd.Text = "0.00";
            this.txtCashRecvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRecvd.TextChanged += new System.EventHandler(this.txtCashRecvd_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(24, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 18);
            this.label5.TabIndex = 14;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowEmptyString = true;
            this.txtDiscount.AutoFocusToPreviousControl = true;
            this.txtDiscount.AutoFoucsToNextControl = true;
            this.txtDiscount.ControlCode = null;
            this.txtDiscount.ControlValue = null;
            this.txtDiscount.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscount.ForeColor = System.Drawing.Color.Blue;
            this.txtDiscount.HideSelection = false;
            this.txtDiscount.IsNumericTextBox = true;
            this.txtDiscount.Location = new System.Drawing.Point(193, 138);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(175, 26);
            this.txtDiscount.TabIndex = 13;
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.IsNumericTextBox = true;
            this.txtDiscPerc.Location = new System.Drawing.Point(104, 138);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new System.Drawing.Size(83, 26);
            this.txtDiscPerc.TabIndex = 12;
            this.txtDiscPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscPerc.TextChanged += new System.EventHandler(this.txtDiscPerc_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(24, 131);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 18);
            this.label4.TabIndex = 11;
            // 
            // lblTotal
            // 
            this.lblTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(193, 97);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(175, 32);
            this.lblTotal.TabIndex = 10;
            this.lblTotal.Text = "0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(24, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 18);
            this.label2.TabIndex = 9;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(3, 82);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(372, 11);
            this.lineSeprator1.TabIndex = 8;
            this.lineSeprator1.TabStop = false;
            // 
            // btnRedeem0
            // 
            this.btnRedeem0.ControlCode = null;
            this.btnRedeem0.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem0.Location = new System.Drawing.Point(328, 398);
            this.btnRedeem0.Name = "btnRedeem0";
            this.btnRedeem0.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem0.TabIndex = 7;
            this.btnRedeem0.Tag = "0";
            this.btnRedeem0.Text = "0";
            this.btnRedeem0.UseVisualStyleBackColor = true;
            this.btnRedeem0.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem50
            // 
            this.btnRedeem50.ControlCode = null;
            this.btnRedeem50.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem50.Location = new System.Drawing.Point(247, 398);
            this.btnRedeem50.Name = "btnRedeem50";
            this.btnRedeem50.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem50.TabIndex = 6;
            this.btnRedeem50.UseVisualStyleBackColor = true;
            this.btnRedeem50.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem100
            // 
            this.btnRedeem100.ControlCode = null;
            this.btnRedeem100.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem100.Location = new System.Drawing.Point(166, 398);
            this.btnRedeem100.Name = "btnRedeem100";
            this.btnRedeem100.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem100.TabIndex = 5;
            this.btnRedeem100.UseVisualStyleBackColor = true;
            this.btnRedeem100.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem150
            // 
            this.btnRedeem150.ControlCode = null;
            this.btnRedeem150.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem150.Location = new System.Drawing.Point(85, 398);
            this.btnRedeem150.Name = "btnRedeem150";
            this.btnRedeem150.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem150.TabIndex = 4;
            this.btnRedeem150.UseVisualStyleBackColor = true;
            this.btnRedeem150.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // btnRedeem200
            // 
            this.btnRedeem200.ControlCode = null;
            this.btnRedeem200.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRedeem200.Location = new System.Drawing.Point(4, 398);
            this.btnRedeem200.Name = "btnRedeem200";
            this.btnRedeem200.Size = new System.Drawing.Size(74, 50);
            this.btnRedeem200.TabIndex = 3;
            this.btnRedeem200.UseVisualStyleBackColor = true;
            this.btnRedeem200.Click += new System.EventHandler(this.btnRedeem50_Click_1);
            // 
            // cbCardNo
            // 
            this.cbCardNo.AllowDrop = true;
            this.cbCardNo.AllowEmptyString = true;
            this.cbCardNo.AllowNonListItem = true;
            this.cbCardNo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCardNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCardNo.AutoFocusToPreviousControl = true;
            this.cbCardNo.AutoFoucsToNextControl = false;
            this.cbCardNo.ControlCode = null;
            this.cbCardNo.ControlValue = null;
            this.cbCardNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbCardNo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCardNo.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.cbCardNo.FormattingEnabled = true;
            this.cbCardNo.HasControlKeyPressed = false;
            this.cbCardNo.Location = new System.Drawing.Point(141, 6);
            this.cbCardNo.Name = "cbCardNo";
            this.cbCardNo.RefreshOnFocus = false;
            this.cbCardNo.Size = new System.Drawing.Size(227, 30);
            this.cbCardNo.TabIndex = 1;
            this.cbCardNo.SelectedIndexChanged += new System.EventHandler(this.cbCardNo_SelectedIndexChanged);
            this.cbCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCardNo_KeyDown);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.ControlCode = null;
            this.lblCustomerName.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.lblCustomerName.Location = new System.Drawing.Point(5, 43);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(53, 19);
            this.lblCustomerName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 0;
            // 
            // lnkShowAllCards
            // 
            this.lnkShowAllCards.AutoSize = true;
            this.lnkShowAllCards.ControlCode = null;
            this.lnkShowAllCards.Location = new System.Drawing.Point(373, 15);
            this.lnkShowAllCards.Name = "lnkShowAllCards";
            this.lnkShowAllCards.Size = new System.Drawing.Size(40, 16);
            this.lnkShowAllCards.TabIndex = 60;
            this.lnkShowAllCards.TabStop = true;
            this.lnkShowAllCards.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowAllCards_LinkClicked);
            // 
            // frmAllinOnePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(417, 696);
            this.ControlBox = false;
            this.Controls.Add(this.pnlAllinOne);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAllinOnePayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.frmAllinOnePayment_Load);
            this.pnlAllinOne.ResumeLayout(false);
            this.pnlAllinOne.PerformLayout();
            this.pnlGNkeyboard.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
