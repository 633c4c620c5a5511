/*
 * A combo box listing leave types from ValraTo.Masters.LeaveType, loaded in the constructor and
 * again by RefreshLeaveTypeCombo. Only the refresh path sets AllowNonListItem false; the
 * constructor leaves it at the base class's value. Entering selects the text, and key presses go
 * to SetFocustoNextControl. refreshItems, exposed as RefreshOnFocus, goes from true to false after
 * each load attempt, successful or not.
 */
namespace ZenleTo
{
    public class LeaveTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public LeaveTypeCombo()
        {

            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.LeaveTypeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LeaveTypeCombo_KeyPress);
            this.LoadLeaveType();
          
        }
        private void LeaveTypeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void LeaveTypeCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadLeaveType()
        {
            try
            {
                // this cannot be passed by ref, so a local variable refers to this control for the
                // call.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                ValraTo.Masters.LeaveType objLeaveType = new
                ValraTo.Masters.LeaveType();
                objLeaveType.LoadLeaveTypeToDropdown(ref cbo);
            }
            catch (System.Exception)
            {
            }
            this.refreshItems = false;
        }
        public void RefreshLeaveTypeCombo()
        {
            this.AllowNonListItem = false;
            this.LoadLeaveType();
        }
    }
}
