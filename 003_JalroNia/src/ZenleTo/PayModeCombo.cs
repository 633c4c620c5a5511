/*
 * A combo box that selects its text on entry but attaches no KeyPress handler. LoadPayModes adds
 * no items and only clears refreshItems, so RefreshOnFocus is false after construction and after
 * RefreshPayModes, which also sets AllowNonListItem false.
 */
namespace ZenleTo
{
    public class PayModeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public PayModeCombo()
        {
            
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.PayModeCombo_Enter);
            this.AllowNonListItem = false;
            this.LoadPayModes();
           
        }
        private void PayModeCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadPayModes()
        {
            this.refreshItems = false;
        }
        public void RefreshPayModes()
        {
            this.AllowNonListItem = false;
            this.LoadPayModes();
        }
    }
}
