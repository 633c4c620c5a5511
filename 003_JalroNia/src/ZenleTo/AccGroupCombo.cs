/*
 * A combo box that fills itself with account groups when constructed, selects all its text on
 * focus, and passes each key press to General.SetFocustoNextControl. RefreshWithHeaderRow reloads
 * the list, then inserts a placeholder row with id "-1" at the top and selects it.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using CydaVo.Masters;

namespace ZenleTo
{
    public class AccGroupCombo : ComboBox
    {
        /// <summary>
        /// Exposed as RefreshOnFocus, but the Enter handler here does not read it.
        /// </summary>
        private bool refreshItems;

        public AccGroupCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(AccGroupCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AccGroupCombo_KeyPress);
            AllowEmptyString = false;
            LoadAccountGroups();
        }

        void AccGroupCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        void AccGroupCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void LoadAccountGroups()
        {
            try
            {
                ComboBox drOptAccGroup = this;
                new AccountGroups().LoadAccGroupsToDropdown(ref drOptAccGroup);
                // Reached only if the load does not throw. A failure is swallowed and leaves the
                // flag unchanged.
                refreshItems = false;
            }
            catch (Exception)
            {
                
            }
        }

        public void RefreshAccGroup()
        {
            AllowNonListItem = false;
            LoadAccountGroups();
        }

        public void RefreshWithHeaderRow()
        {
            RefreshAccGroup();
            // Needs the load to have bound a DataTable with AccgroupId and Accgroupname columns.
            // Anything else makes the cast or the column lookups throw.
            DataTable dr = (DataTable)DataSource;
            DataRow row = dr.NewRow();
            row["AccgroupId"] = "-1";
            row["Accgroupname"] = "Please select a doctor";
            dr.Rows.InsertAt(row, 0);
            DataSource = dr;
            SelectedIndex = 0;
        }
    }
}
