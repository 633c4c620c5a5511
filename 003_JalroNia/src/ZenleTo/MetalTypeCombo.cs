/*
 * A combo box with the same Enter, KeyPress and refresh wiring as its sibling combos, but its load
 * step adds no items: LoadMetalTypes only clears refreshItems. RefreshOnFocus therefore reads
 * false right after construction and after each RefreshMetalTypes call, which also sets
 * AllowNonListItem false.
 */
namespace ZenleTo
{
    public class MetalTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public MetalTypeCombo()
        {
            
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.MetalTypeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MetalTypeCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadMetalTypes();
            
        }
        private void MetalTypeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void MetalTypeCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadMetalTypes()
        {
            // This is the method's only effect; nothing here adds entries to the list.
            this.refreshItems = false;
        }
        public void RefreshMetalTypes()
        {
            this.AllowNonListItem = false;
            this.LoadMetalTypes();
        }
    }
}
