/*
 * Shift combo box following the shared pattern: Enter selects all text, each key press goes to
 * SetFocustoNextControl, and non-list items are disallowed. The constructor and
 * RefreshShiftMasters both call LoadShiftMasters, which clears refreshItems. RefreshOnFocus reads
 * and writes that flag.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;


namespace ZenleTo
{
   /// <summary>
   /// Shift picker; its only constructor is public, so other classes can create it.
   /// </summary>
   public  class ShiftMasterCombo:ZenbeVia.Windows.Forms.ComboBox
    {
         private bool refreshItems;

         public ShiftMasterCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(ShiftMasterCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ShiftMasterCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadShiftMasters();
        }

         /// <summary>
         /// Runs LoadShiftMasters whenever the control becomes visible; becoming hidden does
         /// nothing.
         /// </summary>
         private void ShiftMasterCombo_VisibleChanged(object sender, System.EventArgs e)
         {
             if (this.Visible) LoadShiftMasters();
         }

         

         private void ShiftMasterCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
      }

      private void ShiftMasterCombo_Enter(object sender, System.EventArgs e)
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

      private void LoadShiftMasters()
      {
              ZenbeVia.Windows.Forms.ComboBox comboBox = this;
              // Clearing the flag marks the control as loaded.
              refreshItems = false;
      }

      public void RefreshShiftMasters()
      {
         // Non-list items are turned off again before every refresh.
         this.AllowNonListItem = false;
         LoadShiftMasters();
      }
   }
}
