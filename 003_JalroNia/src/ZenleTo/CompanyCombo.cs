/*
 * A company picker that stays empty after construction. RefreshCompanies sets AllowNonListItem
 * false, then runs the stored procedure Sp_Get_AllCompanies and binds its first result table.
 * Entering the control selects its text, and each typed key goes to General.SetFocustoNextControl.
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
    public class CompanyCombo : ZenbeVia.Windows.Forms.ComboBox
    {        
        public CompanyCombo()
        {
            Enter += new EventHandler(CompanyCombo_Enter);
            KeyPress += new KeyPressEventHandler(CompanyCombo_KeyPress);
            AllowEmptyString = false;
        }

        void CompanyCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void CompanyCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }

        #region Methods
       
        private void LoadCompanies()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                DataSet DS = new DataSet ();
                // The DataSet created above is replaced by the query result. When the result has
                // no tables, the previous binding is kept. Any exception is discarded, which also
                // leaves the list unchanged.
                DS = DB.ExecuteQuery_SP("Sp_Get_AllCompanies");
                if (DS.Tables.Count > 0)
                {
                    cb.DataSource = DS.Tables[0];
                    // Shows COMPANYNAME and returns ID as SelectedValue.
                    cb.DisplayMember = "COMPANYNAME";
                    cb.ValueMember = "ID";
                }
            }
            catch (Exception)
            {
            }
        }

        private void Companies()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;

                // Loads through CompanyDetails instead of the stored procedure, and discards any
                // error.
                new CompanyDetails().LoadCompanyDetailsToDropdown(ref cb);

            }
            catch (Exception) { }
        }

        public void RefreshCompanies()
        {
            AllowNonListItem = false;
            LoadCompanies();
        }
        #endregion
    }
}
