/*
 * A combo box of privilege cards from CydaVo.Masters.PrivilageCard, loaded at construction and by
 * RefreshLoyaltyCard, each time after AllowNonListItem is set false. Entering the control selects
 * its text, and each key press goes to ZenbeVia.General.SetFocustoNextControl. refreshItems,
 * exposed as RefreshOnFocus, starts true and is cleared after every load attempt, even one that
 * threw.
 */
namespace ZenleTo
{
    public class LoyaltyCardCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public LoyaltyCardCombo()
        {
          
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.LoyaltyCardCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoyaltyCardCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadLoyaltyCard();
           
        }
        private void LoyaltyCardCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void LoyaltyCardCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            get
            {
                return this.refreshItems;
            }
            set
            {
                this.refreshItems = value;
            }
        }
        private void LoadLoyaltyCard()
        {
            try
            {
                // this cannot be passed by ref in a class, so the loader receives a local variable
                // that refers to this control.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                CydaVo.Masters.PrivilageCard obj = new CydaVo.Masters.PrivilageCard();
                obj.LoadPrivilegeCardsForCombo(ref cbo);
            }
            catch (System.Exception)
            {
            }
            this.refreshItems = false;
        }
        public void RefreshLoyaltyCard()
        {
            this.AllowNonListItem = false;
            this.LoadLoyaltyCard();
        }
    }
}
