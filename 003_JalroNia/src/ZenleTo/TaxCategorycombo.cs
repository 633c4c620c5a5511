/*
 * Combo box of tax categories loaded by IxdeNex.Masters.TaxCategory through a ref to this control.
 * The constructor wires Enter and KeyPress, disallows empty strings and loads; RefreshTaxCategory
 * turns off non-list items and reloads. RefreshWithHeaderRow then adds an exempted row at the top
 * of the bound DataTable and selects it. refreshItems starts true and changes only through
 * RefreshOnFocus, since loading leaves it alone.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using System.Data;


namespace ZenleTo
{
    /// <summary>
    /// combo for tax categories
    /// </summary>
    public class TaxCategorycombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Released in Dispose when set; the constructor never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private bool refreshItems;

        public TaxCategorycombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(TaxCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxCategoryCombo_KeyPress);
            // Empty strings are disallowed from construction, while non-list items are turned off
            // only by RefreshTaxCategory.
            this.AllowEmptyString = false;
            LoadTaxCategory();
        }

        private void TaxCategoryCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }

        private void TaxCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Load tax categories into the combobox
        /// </summary>
        private void LoadTaxCategory()
        {
            try
            {
                TaxCategory Taxcatg = new TaxCategory();
                // Base-typed local so the control can be passed by ref.
                ZenbeVia.Windows.Forms.ComboBox comboBox = this;
                // Exceptions from this load are swallowed, and the flag is not touched on either
                // outcome.
                Taxcatg.LoadTaxCategoryToDropdown(ref comboBox);
            }
            catch (Exception)
            { }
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

        public void RefreshTaxCategory()
        {
            this.AllowNonListItem = false;
            LoadTaxCategory();
        }
        public void RefreshWithHeaderRow()
        {
            this.RefreshTaxCategory();
            // Precondition: DataSource must be a DataTable with TaxCategory and TaxCatogoryName
            // columns, since the new row fills both by name.
            DataTable tbl = ((DataTable)this.DataSource);
            System.Data.DataRow dr = tbl.NewRow();
            // The exempted entry uses code "-E-" and shows as "- Exempted -".
            dr["TaxCategory"] = "-E-";
            dr["TaxCatogoryName"] = "- Exempted -";
            // InsertAt 0 puts it above every category, and rebinding then choosing index 0 selects
            // it.
            tbl.Rows.InsertAt(dr, 0);
            base.DataSource = tbl;
            this.SelectedIndex = 0;
        }

      
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container is disposed only when it was created and disposing is true.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
