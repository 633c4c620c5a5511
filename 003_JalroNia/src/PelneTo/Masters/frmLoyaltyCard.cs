/*
 * Collects a new loyalty card's details in a modal dialog and saves it. The caller calls ShowMe,
 * which clears the shared LAST_CREATED_CENTRALIZED_PRIV_CARD, blocks on the dialog and then reads
 * that field back. btnSave_Click sets the field only after a successful save, so any other way of
 * closing the dialog leaves ShowMe returning an empty string.
 */
using System;
using System.Windows.Forms;

namespace PelneTo.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// New loyalty (privilege) card from the point of sale, the card number typed at the counter
    /// filled in. A saved card's number is kept in LAST_CREATED_CENTRALIZED_PRIV_CARD and given
    /// back by ShowMe.
    /// </summary>
    public partial class frmLoyaltyCard : ZenbeVia.Windows.Forms.Form
    {
        public frmLoyaltyCard(string CardNumber)
        {
            InitializeComponent();
            txtCardNumber.Text = CardNumber;
            // The default expiry is one year after the software date's day, not the system
            // clock's. The user can change it before saving.
            dtpExpiryDate.Value = General.SoftwareDate.Date.AddYears(1);
        }

        public string ShowMe()
        {
            // The field is cleared before showing, so a dialog closed without saving cannot return
            // the number of a card from an earlier call.
            General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
            ShowDialog();
            return General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the number and the holder's name are required, and text made only of spaces
            // counts as empty. Mobile and address may stay blank and are saved as empty strings.
            if (txtCardNumber.Text.Trim() == "" || txtHolderName.Text.Trim() == "")
            {
                General.ShowMessageBox("Enter the card number and the holder's name", "");
                return;
            }
            CydaVo.Masters.PrivilageCard card = new CydaVo.Masters.PrivilageCard();
            card.CardNumber = txtCardNumber.Text.Trim();
            card.CardHolderName = txtHolderName.Text.Trim();
            card.Mobile = txtMobile.Text.Trim();
            card.Address1 = txtAddress.Text.Trim();
            card.DOB = dtpDOB.Value.Date;
            card.ActivateDate = General.SoftwareDate.Date;
            card.ExpiryDate = dtpExpiryDate.Value.Date;
            // A Save result above zero counts as success. On failure the dialog stays open with
            // its fields intact, so the user can retry.
            if (card.Save() > 0)
            {
                General.LAST_CREATED_CENTRALIZED_PRIV_CARD = card.CardNumber;
                Close();
            }
            else
                General.ShowMessageBox("Unable to save the loyalty card", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
