/*
 * Combo box for project sites following the shared pattern: Enter selects all text, each key press
 * is passed to SetFocustoNextControl, and non-list items are disallowed. RefreshProjectSites turns
 * off non-list items and calls LoadProjectSites, which clears refreshItems. RefreshWithHeaderRow
 * refreshes, then adds an all-sites row at the top of the bound DataTable and selects it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;

namespace ZenleTo
{
    public class ProjectSiteCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ProjectSiteCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(ProjectSiteCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProjectSiteCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadProjectSites();
        }

        private void ProjectSiteCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProjectSiteCombo_Enter(object sender, System.EventArgs e)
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

        private void LoadProjectSites()
        {
            ZenbeVia.Windows.Forms.ComboBox comboBox = this;
            refreshItems = false;
        }

        public void RefreshProjectSites()
        {
            this.AllowNonListItem = false;
            LoadProjectSites();
        }
        public void RefreshWithHeaderRow()
        {
            this.RefreshProjectSites();
            // Precondition: DataSource must be a DataTable with ProjectCode and Description
            // columns, since the new row fills both by name.
            DataTable tbl = ((DataTable)this.DataSource);
            System.Data.DataRow dr = tbl.NewRow();
            dr["ProjectCode"] = "*-ALL-*";
            dr["Description"] = "==ALL-Project Sites==";
            // InsertAt 0 puts the header ahead of every site, and rebinding then choosing index 0
            // shows it as the selection.
            tbl.Rows.InsertAt(dr, 0);
            base.DataSource = tbl;
            this.SelectedIndex = 0;
        }
    }
}
