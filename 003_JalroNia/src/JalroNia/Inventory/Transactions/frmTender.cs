using System;
using ZenleTo;
using NumericTextBox = ZenbeVia.Windows.Forms.NumericTextBox;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// The tender dialog of the inventory transaction forms. It is the restaurant tender dialog
    /// (GarteFen.Transactions.frmTender) taking the forms' numeric boxes: each box is handed to it
    /// through a linked touch box, so Apply writes the amounts back to the caller's box.
    /// </summary>
    public partial class frmTender : GarteFen.Transactions.frmTender
    {
        public frmTender(string TotalAmt, ref NumericTextBox txtDiscAmt, ref NumericTextBox txtcashRcvd, ref NumericTextBox txtcardAmt, ref AccLedgerCombo cbPartyLedger)
            : base(TotalAmt, ref Link(txtDiscAmt)[0], ref Link(txtcashRcvd)[0], ref Link(txtcardAmt)[0], ref cbPartyLedger)
        {
        }

        public frmTender(string TotalAmt, ref NumericTextBox txtDiscAmt, ref NumericTextBox txtcashRcvd, ref NumericTextBox txtcardAmt, ref AccLedgerCombo cbPartyLedger, ref AccLedgerCombo cbBankAccountLedger)
            : base(TotalAmt, ref Link(txtDiscAmt)[0], ref Link(txtcashRcvd)[0], ref Link(txtcardAmt)[0], ref cbPartyLedger, ref cbBankAccountLedger)
        {
        }

        /// <summary>
        /// As above; the discount written back also sets the tax on it at the given rate
        /// (discount * rate / 100). A rate of zero leaves the tax box as it is.
        /// </summary>
        public frmTender(string TotalAmt, ref NumericTextBox txtDiscAmt, ref NumericTextBox txtcashRcvd, ref NumericTextBox txtcardAmt, ref AccLedgerCombo cbPartyLedger, ref AccLedgerCombo cbBankAccountLedger, ref ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc, double maxTaxPerc)
            : this(TotalAmt, ref txtDiscAmt, ref txtcashRcvd, ref txtcardAmt, ref cbPartyLedger, ref cbBankAccountLedger)
        {
            if (maxTaxPerc > 0)
            {
                NumericTextBox disc = txtDiscAmt;
                ZenbeVia.Windows.Forms.TextBox tax = txtTaxOnDisc;
                EventHandler setTax = (s, e) => tax.Text = (ZenbeVia.General.Val(disc.Text) * maxTaxPerc / 100).ToString(ZenbeVia.General.GetNumericFormat());
                disc.TextChanged += setTax;
                FormClosed += (s, e) => disc.TextChanged -= setTax;
            }
        }

        private static ZenbeVia.Windows.Forms.TouchTextBox[] Link(NumericTextBox target)
        {
            ZenbeVia.Windows.Forms.TouchTextBox box = new ZenbeVia.Windows.Forms.TouchTextBox();
            box.Text = target.Text;
            box.TextChanged += (s, e) => target.Text = box.Text;
            return new ZenbeVia.Windows.Forms.TouchTextBox[] { box };
        }
    }
}
