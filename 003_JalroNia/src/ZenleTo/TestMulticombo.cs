/*
 * Multi-column combo box whose items come from a stored procedure filtered by the current branch,
 * loaded each time the control becomes visible rather than in the constructor. Each load binds the
 * first result table to the combo through its Text and Id columns and hands the whole result set
 * to frmMulti for its search window. Empty text is not allowed, entry selects all text, and key
 * presses go to the shared focus helper.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenleTo
{
   public class TestMulticombo : ZenbeVia.Windows.Forms.MultiComboBox
    {
        private bool refreshItems;

       public TestMulticombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler( AccGroupCombo_Enter);
            this.VisibleChanged += new System.EventHandler(AccGroupCombo_VisibleChanged);
            this.KeyPress += new KeyPressEventHandler(AccGroupCombo_KeyPress);
            AllowEmptyString = false;
        }
        private void AccGroupCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
             LoadAccountGroups();
        }
        private void AccGroupCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }
            set
            {
                refreshItems = value;
            }
        }
        private void AccGroupCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
        private void LoadAccountGroups()
        {
            DataSet DsAcc = new DataSet();
            // One row pairing the @BranchID parameter name with the current branch id.
            object[,] Parm =
            {
                {@"@BranchID",ZenbeVia.General.BRANCHID }
            };
            try
            {
                DsAcc = ZenbeVia.DB.ExecuteQuery_SP("sp_Getlist", Parm);
                // A result with no tables leaves the existing binding and frmMulti unchanged.
                if (DsAcc.Tables.Count > 0)
                {
                   
                    this.DataSource = DsAcc.Tables[0];
                    this.DisplayMember = "Text";
                    this.ValueMember = "Id";
                    frmMulti.SetDataSource(DsAcc);
                    frmMulti.Text = "Advance Search";
                }
            }
            catch (Exception)
            {
             
            }
            // Runs even when the query throws, since the catch swallows the exception, so
            // RefreshOnFocus reads false after any load attempt.
            refreshItems = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // TestMulticombo
            this.ResumeLayout(false);

        }
    }
}
