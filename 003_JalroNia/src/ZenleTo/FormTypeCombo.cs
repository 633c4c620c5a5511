/*
 * A combo box listing form types loaded through CydaVo.Masters.Vouchers, once at construction and
 * again on RefreshFormType. AllowNonListItem is set false before either load. Entering the control
 * selects its text, and each key press is passed to ZenbeVia.General.SetFocustoNextControl.
 * refreshItems, exposed as RefreshOnFocus, starts true and is cleared after every load attempt.
 */
namespace ZenleTo
{
    public class FormTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public FormTypeCombo()
        {
          
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.FormTypeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormTypeCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadFormType();
            
        }
        private void FormTypeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void FormTypeCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadFormType()
        {
            try
            {
                // this cannot be passed by ref in a class, so the loader gets a local variable
                // that refers to this control.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                CydaVo.Masters.Vouchers objVouchers = new CydaVo.Masters.Vouchers();
                objVouchers.LoadFormTypeToDropdown(ref cbo);
            }
            catch (System.Exception)
            {
                
            }
            this.refreshItems = false;
        }
        public void RefreshFormType()
        {
            this.AllowNonListItem = false;
            this.LoadFormType();
        }
    }
}
