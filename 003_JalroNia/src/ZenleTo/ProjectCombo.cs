/*
 * A project picker that loads nothing on construction. A caller fills it with LoadProjects for a
 * party or LoadProjectsByLedgerID for a ledger, both through Projects. refreshItems is cleared
 * only when a load returns without throwing. RefreshWithHeaderRow adds a Select row at the top of
 * the bound table, so one of the load methods must run first.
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
    public class ProjectCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        private ProjectSiteCombo projectSiteCombo1;


        public ProjectCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(ProjectCombo_Enter);
            KeyPress += new KeyPressEventHandler(ProjectCombo_KeyPress);
            AllowNonListItem = false;
        }
        
        void ProjectCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void ProjectCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        #region Methods

        public void LoadProjects(long PartyID)
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new Projects().LoadProjectsToDropdown(ref cb, PartyID );
                // Sits inside the try, so a failed load leaves refreshItems true and the list
                // unchanged.
                refreshItems = false;
            }
            catch (Exception)
            {
            }
        }

        public void LoadProjectsByLedgerID(long _LedgerID)
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new Projects().LoadProjectsToDropdownByLedgerID(ref cb, _LedgerID);
                refreshItems = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only sets AllowNonListItem false; it does not load anything.
        /// </summary>
        public void RefreshCostCentres()
        {
            AllowNonListItem = false;
        }

        public void RefreshWithHeaderRow()
        {
            RefreshCostCentres();
            // Throws when no DataTable is bound, since this method has no catch.
            DataTable DT = (DataTable)this.DataSource;
            DataRow DR = DT.NewRow();
            DR["LedNameCol"] = "Select";
            // Here NameCol receives the -1 and LedNameCol receives the Select text.
            DR["NameCol"] = "-1";
            DT.Rows.InsertAt(DR, 0);

            this.DataSource = DT;
            this.SelectedIndex = 0;
        }
        private void InitializeComponent()
        {
            this.projectSiteCombo1 = new ZenleTo.ProjectSiteCombo();
            this.SuspendLayout();
            // 
            // projectSiteCombo1
            // 
            this.projectSiteCombo1.AllowDrop = true;
            this.projectSiteCombo1.AllowEmptyString = true;
            this.projectSiteCombo1.AllowNonListItem = false;
            this.projectSiteCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.projectSiteCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.projectSiteCombo1.AutoFocusToPreviousControl = true;
            this.projectSiteCombo1.AutoFoucsToNextControl = true;
            this.projectSiteCombo1.ControlCode = null;
            this.projectSiteCombo1.ControlValue = null;
            this.projectSiteCombo1.FormattingEnabled = true;
            this.projectSiteCombo1.HasControlKeyPressed = false;
            this.projectSiteCombo1.Location = new System.Drawing.Point(0, 0);
            this.projectSiteCombo1.Name = "projectSiteCombo1";
            this.projectSiteCombo1.RefreshOnFocus = false;
            this.projectSiteCombo1.Size = new System.Drawing.Size(121, 21);
            this.projectSiteCombo1.TabIndex = 0;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
