/*
 * A ComboBox of users, filled at construction through Users.LoadUsersToDropdown and refilled by
 * RefreshDesignations. Entering the control selects all its text, and each key press goes to
 * SetFocustoNextControl.
 */
using System;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;

namespace ZenleTo
{
    public class UserCombo : ComboBox
    {
        private bool refreshItems;
        public UserCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(UserCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UserCombo_KeyPress);
            LoadUsers();
        }

        private void UserCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }

        private void UserCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Reloads the user list; AllowNonListItem is turned off first so only listed users can be
        /// chosen.
        /// </summary>
        public void RefreshDesignations()
        {
            this.AllowNonListItem = false;
            LoadUsers();
        }
        /// <summary>
        /// Any exception from the loader is swallowed, so the combo may stay empty, and
        /// refreshItems is still cleared.
        /// </summary>
        private void LoadUsers()
        {
            try
            {
                ComboBox _combo = this;
                Users _oUsers = new Users();
                _oUsers.LoadUsersToDropdown(ref _combo);
            }
            catch (Exception _exp)
            {
            }
            refreshItems = false;
        }
    }
}
