/*
 * Tax name combo box following the shared pattern: Enter selects all text, each key press goes to
 * SetFocustoNextControl, and non-list items are disallowed. Its constructor and RefreshTaxNames
 * call LoadTaxNames, which clears refreshItems. RefreshOnFocus exposes the flag.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
   public class TaxNameCombo:ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        private TaxNameCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(TaxNameCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxNameCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadTaxNames();
        }

        /// <summary>
        /// Calls LoadTaxNames whenever the control becomes visible; hiding it does nothing.
        /// </summary>
        private void TaxNameCombo_VisibleChanged(object sender, System.EventArgs e)
        {
            if (this.Visible) LoadTaxNames();
        }

        

        private void TaxNameCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
      }

      private void TaxNameCombo_Enter(object sender, System.EventArgs e)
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

      private void LoadTaxNames()
      {
              ZenbeVia.Windows.Forms.ComboBox comboBox = this;
              // Clearing the flag marks the control as loaded.
              refreshItems = false;
      }

      public void RefreshTaxNames()
      {
         // Non-list items are turned off before each reload.
         this.AllowNonListItem = false;
         LoadTaxNames();
      }
   }
}
