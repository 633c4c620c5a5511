/*
 * Opens the loyalty card dialog with the typed card number, then, if the dialog recorded a new
 * card number in a shared static, puts it in the card box and loads its details.
 */
namespace PelneTo
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Declaration
        #endregion

        private void lblAddNewPrivCard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Cleared first so a card number left by an earlier dialog is not taken as newly
            // created.
            ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD = "";
            new PelneTo.Masters.frmLoyaltyCard(txtLoyaltyCardNo.Text).ShowDialog();
            if (ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD != "")
            {
                txtLoyaltyCardNo.Text = ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD;
                LoadLoyaltyCardDetails();
            }
        }
    }
}
