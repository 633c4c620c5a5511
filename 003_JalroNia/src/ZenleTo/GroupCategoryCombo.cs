/*
 * A combo box of group categories loaded through IxdeNex.Masters.GroupCategory, at construction
 * and again on RefreshGroupCategory, each time after AllowNonListItem is set false. Entering the
 * control selects its text, and each key press goes to ZenbeVia.General.SetFocustoNextControl.
 * refreshItems, exposed as RefreshOnFocus, starts true and is cleared once a load has been
 * attempted.
 */
namespace ZenleTo
{
    public class GroupCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public GroupCategoryCombo()
        {
            
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.GroupCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GroupCategoryCombo_KeyPress);
            this.AllowNonListItem = false;
            this.LoadGroupCategory();
           
        }
        private void GroupCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void GroupCategoryCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadGroupCategory()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                IxdeNex.Masters.GroupCategory obj = new IxdeNex.Masters.GroupCategory();
                obj.LoadGroupCategoryToDropdown(ref cbo);
            }
            catch (System.Exception)
            {
            }
            // Runs after the catch, so a load that threw still clears the flag and RefreshOnFocus
            // reads false, with the exception discarded.
            this.refreshItems = false;
        }
        public void RefreshGroupCategory()
        {
            this.AllowNonListItem = false;
            this.LoadGroupCategory();
        }
    }
}
