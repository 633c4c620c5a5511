/*
 * A branch picker that loads nothing on construction; callers fill it for a given company through
 * RefreshBranch or RefreshBranchWithoutDeafult. The two run different stored procedures and bind
 * different column names: BranchID and Branch for spListBranch, ID and Name for
 * spListBranchWithoutDefault. Entering selects the text, and key presses go to
 * General.SetFocustoNextControl.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class BranchCombo : ComboBox
    {
        public BranchCombo()
        {
            Enter += BranchCombo_Enter;
            KeyPress += BranchCombo_KeyPress;
            // Items are bound only when a Refresh method is called, so until then the list is
            // empty.
            AllowEmptyString = false;
        }

        void BranchCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void BranchCombo_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }

        private void LoadBranch(long companyID)
        {
            try
            {
                ComboBox cmbBranch = this;
                // The company ID is the only parameter passed to the procedure.
                object[,] param = new Object[,] { { "@CompanyID", companyID } };
                DataSet Datasetname = new DataSet();

                Datasetname = DB.ExecuteQuery_SP("spListBranch", param);
                // Binding happens only when the procedure returns a table; otherwise, and on any
                // exception, the previous items remain.
                if (Datasetname.Tables.Count > 0)
                {
                    cmbBranch.DataSource = Datasetname.Tables[0];
                    cmbBranch.ValueMember = "BranchID";
                    cmbBranch.DisplayMember = "Branch";
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadBranchWithoutDefault(long companyID)
        {
            try
            {
                ComboBox cmbBranch = this;
                object[,] param = new Object[,] { { "@CompanyID", companyID } };
                DataSet Datasetname = new DataSet();

                Datasetname = DB.ExecuteQuery_SP("spListBranchWithoutDefault", param);
                if (Datasetname.Tables.Count > 0)
                {
                    cmbBranch.DataSource = Datasetname.Tables[0];
                    // This procedure's result uses generic ID and Name columns, so SelectedValue
                    // carries the ID column rather than BranchID.
                    cmbBranch.ValueMember = "ID";
                    cmbBranch.DisplayMember = "Name";
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Reloads for a company ID; calling again with another ID replaces the bound table.
        /// </summary>
        public void RefreshBranch(long companyID)
        {
            AllowNonListItem = false;
            LoadBranch(companyID);
        }
        public void RefreshBranchWithoutDeafult(long companyID)
        {
            AllowNonListItem = false;
            LoadBranchWithoutDefault(companyID);
        }
    }
}
