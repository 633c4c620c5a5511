/*
 * A combo box that fills itself with designations through ValraTo.Masters.Designations, once when
 * constructed and again on RefreshDesignations. Only the refresh path sets AllowNonListItem false;
 * the constructor leaves it at the base class's value. Entering the control selects its text, and
 * each key press is passed to ZenbeVia.General.SetFocustoNextControl. The refreshItems flag,
 * exposed as RefreshOnFocus, starts true and is cleared after every load attempt, whether the load
 * succeeded or threw.
 */
namespace ZenleTo
{
    public class EmpDesignationCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public EmpDesignationCombo()
        {
           
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.DesignationCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DesignationCombo_KeyPress);
            this.LoadDesignation();
           
        }
        private void DesignationCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void DesignationCombo_Enter(object sender, System.EventArgs e)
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
        private void LoadDesignation()
        {
            try
            {
                // The control is copied to a local because this cannot be passed by ref from a
                // class; if the callee reassigns cbo, only the local changes.
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                ValraTo.Masters.Designations objDesignation = new ValraTo.Masters.Designations();
                objDesignation.LoadDesignationToDropdown(ref cbo);
            }
            catch (System.Exception)
            {

            }
            this.refreshItems = false;
        }
        public void RefreshDesignations()
        {
            this.AllowNonListItem = false;
            this.LoadDesignation();
        }
    }
}
