/*
 * Shows a tender dialog that takes a bill total and the caller's discount, cash and card boxes,
 * lets the user adjust them, and keeps net total and balance up to date. The constructors copy the
 * caller's values into this form's controls and keep references to the caller's controls. Edits
 * flow through a chain: discount changes recompute the net total, which recomputes the balance,
 * and cash or card changes recompute the balance directly. Only btnApply_Click writes the edited
 * values back to the caller's controls, sets ReturnValue1 to "Y" and closes.
 */
using System;
using System.Windows.Forms;
using JalroNia;
using ZenbeVia;
using ZenleTo;


namespace GarteFen.Transactions
{
    public partial class frmTender : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Backing store for ReturnValue1; only btnApply_Click assigns it, so it stays null if the
        /// form closes any other way.
        /// </summary>
        private string returnStr1;
        /// <summary>
        /// References to the caller's controls, kept so btnApply_Click can write results back into
        /// them; cbBankAccount1 is assigned only by the six-argument constructor.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txt_disc;
        private ZenbeVia.Windows.Forms.TextBox txt_cashrcvd;
        private ZenbeVia.Windows.Forms.TextBox txt_cardAmt;
        private AccLedgerCombo cbParty;
        private AccLedgerCombo cbBankAccount1;

        public string ReturnValue1
        {
            get
            {
                return returnStr1;
            }
            set
            {
                returnStr1 = value;
            }
        }

        public frmTender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Card amount taken from the caller by the six-argument constructor; frmTender_Load writes
        /// it into txtCardAmt, so the box shows "0" when it stays 0.
        /// </summary>
        double CardAmt = 0;

        public frmTender(string TotalAmt, ref ZenbeVia.Windows.Forms.TouchTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.TouchTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.TouchTextBox txtcardAmt, ref AccLedgerCombo cbPartyLedger)
        {
            InitializeComponent();
            cbBankAccount.refreshAccountLedgers();
            lblTotal.Text = TotalAmt;
            txtDisc.Text = txtDiscAmt.Text;
            txtCashRcvd.Text = txtcashRcvd.Text;
            txtcardAmt.Text = txtcardAmt.Text;
            cbParty = cbPartyLedger;
            CalculateNetToal();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
        }

        public frmTender(string TotalAmt, ref ZenbeVia.Windows.Forms.TouchTextBox txtDiscAmt, ref ZenbeVia.Windows.Forms.TouchTextBox txtcashRcvd, ref ZenbeVia.Windows.Forms.TouchTextBox txtcardAmt, ref AccLedgerCombo cbPartyLedger, ref AccLedgerCombo cbBankAccountLedger)
        {
            InitializeComponent();
            cbBankAccount.refreshAccountLedgers();
            if (Convert.ToDouble(txtcardAmt.Text) > 0)
            {
                CardAmt = Convert.ToDouble(txtcardAmt.Text);
                // Setting Checked raises chkCardAmt_CheckedChanged before the totals are copied
                // in, so txtCardAmt is briefly set from the default "0.00" labels; frmTender_Load
                // later replaces it with CardAmt.
                chkCrCard1.Checked = true;
                cbBankAccount.SelectedValue = cbBankAccountLedger.SelectedValue;
            }
            lblTotal.Text = TotalAmt;
            txtDisc.Text = txtDiscAmt.Text;
            txtCashRcvd.Text = txtcashRcvd.Text;
            txtcardAmt.Text = txtcardAmt.Text;
            cbParty = cbPartyLedger;
            cbBankAccount1 = cbBankAccountLedger;
            CalculateNetToal();
            txt_disc = txtDiscAmt;
            txt_cashrcvd = txtcashRcvd;
            txt_cardAmt = txtcardAmt;
        }

        /// <summary>
        /// Load runs after the constructor, so this value overrides anything the constructor's
        /// steps left in txtCardAmt.
        /// </summary>
        private void frmTender_Load(object sender, EventArgs e)
        {
            txtCardAmt.Text = CardAmt.ToString();
        }


        /// <summary>
        /// Net total is total minus discount, e.g. 500 - 50 = 450, followed by a balance update;
        /// any exception is swallowed, leaving both labels unchanged.
        /// </summary>
        private void CalculateNetToal()
        {
            try
            {
                Double NetTotal = 0;
                NetTotal = General.Val(lblTotal.Text) - General.Val(txtDisc.Text);
                lblNetTotal.Text = NetTotal.ToString(General.GetNumericFormat());
                CalculateBalanceToPay();
            }
            catch (Exception)
            {
            }
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateNetToal();
        }

        /// <summary>
        /// Balance is card plus cash minus net, e.g. 100 + 300 - 450 = -50.00, so a negative value
        /// is still owed and a positive one is change due. It reads lblNetTotal's text, so the net
        /// label must be updated first.
        /// </summary>
        private void CalculateBalanceToPay()
        {
            double NetTotal = 0;
            double Balance = 0;
            NetTotal = General.Val(lblNetTotal.Text);
            Balance = General.Val(txtCardAmt.Text) + General.Val(txtCashRcvd.Text) - NetTotal;
            lblBalance.Text = Balance.ToString(General.GetNumericFormat());
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            CalculateBalanceToPay();
        }

        private void txtCardAmt_TextChanged(object sender, EventArgs e)
        {
            CalculateBalanceToPay();
        }

        /// <summary>
        /// Turns the percentage into an amount of lblTotal, e.g. 10% of 500 = 50; writing txtDisc
        /// fires its TextChanged, which recomputes the net total and balance.
        /// </summary>
        private void txtDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            Double DiscP = 0;
            Double Total = 0;
            Double disc = 0;

            DiscP = General.Val(txtDiscPerc.Text);

            Total = General.Val(lblTotal.Text);

            disc = (Total * DiscP) / 100;

            txtDisc.Text = disc.ToString(General.GetNumericFormat());
        }


        private void btnApply_Click(object sender, EventArgs e)
        {
            txt_disc.Text = txtDisc.Text;
            txt_cashrcvd.Text = txtCashRcvd.Text;
            txt_cardAmt.Text = txtCardAmt.Text;
            // With some cash received and a checked card amount above zero, the chosen bank goes
            // to the caller's bank combo, falling back to its first item if that assignment
            // throws.
            if (General.Val(txtCashRcvd.Text) > 0)
            {
                if (chkCrCard1.Checked && General.Val(txtCardAmt.Text) > 0)
                {
                    try
                    {
                        cbBankAccount1.SelectedValue = cbBankAccount.SelectedValue;
                    }
                    catch (Exception)
                    {
                        cbBankAccount1.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // With no cash received and the card box checked, the bank account is placed in
                // the caller's party ledger combo.
                if (chkCrCard1.Checked)
                {
                    cbParty.SelectedValue = cbBankAccount.SelectedValue;
                }
            }
            ReturnValue1 = "Y";
            this.Close();
        }

        /// <summary>
        /// Checking enables the card box and bank combo and fills the card amount as net minus
        /// cash, e.g. 450 - 300 = 150. Unchecking disables both and sets the amount to "0".
        /// </summary>
        private void chkCardAmt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCrCard1.Checked)
            {
                txtCardAmt.Enabled = cbBankAccount.Enabled = true;
                txtCardAmt.Text = (General.Val(lblNetTotal.Text) - General.Val(txtCashRcvd.Text)).ToString();
            }
            else
            {
                txtCardAmt.Enabled = cbBankAccount.Enabled = false;
                txtCardAmt.Text = "0";
            }
        }

        private void pnlKeyboard_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the keypad panel and resizes the form to match.
        /// </summary>
        private void btnKeyBoard_Click(object sender, EventArgs e)
        {
            if (pnlKeyboard.Visible)
            {
                pnlKeyboard.Visible = false;
                this.Width = 429;
            }
            else
            {
                pnlKeyboard.Visible = true;
                this.Width = 647;
            }
        }

        /// <summary>
        /// The keypad acts on General.ActiveTouchTextBox, not on a fixed control; the last
        /// character is removed, and nothing happens when the box is empty.
        /// </summary>
        private void btnNumDeleteTbBill_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
        }

        private void btnNumCancelTbBill_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
        }

        private void btnEnterTbBill_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shared by the digit keys and the "." key; the button's Text is appended to the active
        /// touch box, so each key's caption is the character it types.
        /// </summary>
        private void btnNum1TbBill_Click(object sender, EventArgs e)
        {
            string lstr = "";
            lstr = ((ZenbeVia.Windows.Forms.Button)sender).Text.ToString();
            General.ActiveTouchTextBox.AppendText(lstr);
        }

        private void TouchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks any typed character other than control keys, digits and '.'.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as ZenbeVia.Windows.Forms.TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            pnlKeyboard.Visible = false;
            this.Width = 429;
        }

        private void btnSetCash_Click(object sender, EventArgs e)
        {
            txtCashRcvd.Text = (Convert.ToDouble(lblNetTotal.Text) - Convert.ToDouble(txtCardAmt.Text)).ToString("#0.00");
        }

        private void btnSetCardAmt_Click(object sender, EventArgs e)
        {
            // Mirror of btnSetCash_Click: the card amount is set to net minus cash received.
            txtCardAmt.Text = (Convert.ToDouble(lblNetTotal.Text) - Convert.ToDouble(txtCashRcvd.Text)).ToString("#0.00");
        }
    }
}
