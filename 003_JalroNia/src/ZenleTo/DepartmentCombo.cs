/*
 * A department picker that loads through Departments when constructed, selects its text on entry
 * and hands typed keys to General.SetFocustoNextControl. RefreshWithHeaderRow reloads, then
 * inserts a Select row with id -1 at index 0 and selects it. refreshItems is cleared after every
 * load attempt, whether it fails or not.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class DepartmentCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public DepartmentCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(DepartmentCombo_Enter);
            KeyPress += new KeyPressEventHandler(DepartmentCombo_KeyPress);
            LoadDepartment();
        }
        
        void DepartmentCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void DepartmentCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        #region Methods

        private void LoadDepartment()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new Departments().LoadDepartmentsToDropdown(ref cb);
                
            }
            catch (Exception)
            {
            }
            refreshItems = false;
        }     

        public void RefreshDepartments()
        {
            AllowNonListItem = false;
            LoadDepartment();
        }

        public void RefreshWithHeaderRow()
        {
            RefreshDepartments();
            // Needs a DataTable from the loader. If loading failed silently and left no table, the
            // cast or NewRow throws, since this method has no catch.
            DataTable DT = (DataTable)this.DataSource;
            DataRow DR = DT.NewRow();
            DR["NameCol"] = "Select";
            // The DataRow converts the string -1 to IdCol's column type.
            DR["IdCol"] = "-1";
            DT.Rows.InsertAt(DR, 0);

            this.DataSource = DT;
            this.SelectedIndex = 0;
        }
        #endregion
    }
}
