/*
 * A combo box listing party categories loaded through CydaVo.Masters.PartyCategory, at
 * construction and by RefresPartyCategoryCombo, each time after AllowNonListItem is set false. The
 * Enter handler, ProductCategoryCombo_Enter, selects this control's text, and key presses go to
 * ZenbeVia.General.SetFocustoNextControl. refreshItems, exposed as RefreshOnFocus, starts true and
 * is cleared after every load attempt.
 */
namespace ZenleTo
{
    public class PartyCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public PartyCategoryCombo()
        {
            
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.ProductCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PartyCategoryCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadPartyCategoryCombo();
            
        }
        private void PartyCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void ProductCategoryCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadPartyCategoryCombo()
        {
            try
            {
                // this cannot be passed by ref in a class, so the loader gets a local variable
                // that refers to this control.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                CydaVo.Masters.PartyCategory objProductCategory = new CydaVo.Masters.PartyCategory();
                objProductCategory.LoadPartyCategoryToDropdown(ref cbo);
            }
            catch (System.Exception)
            {

            }
            // Runs even after a swallowed exception, so RefreshOnFocus reads false whether or not
            // the categories loaded.
            this.refreshItems = false;
        }
        public void RefresPartyCategoryCombo()
        {
            this.AllowNonListItem = false;
            this.LoadPartyCategoryCombo();
        }
    }
}
