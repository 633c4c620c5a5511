/*
 * Fills itself with colours from Products as soon as it is built, selects its text on entry, and
 * hands each typed key to General.SetFocustoNextControl. RefreshColours sets AllowNonListItem
 * false and loads again.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class ColourCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ColourCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(ColourCombo_Enter);
            KeyPress += new KeyPressEventHandler(ColourCombo_KeyPress);
            LoadColours();
        }
        
        void ColourCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        void ColourCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        #region Methods

        public void RefreshColours()
        {
            AllowNonListItem = false;
            LoadColours();
        }

        private void LoadColours()
        {
            try
            {
                // A class cannot pass this by ref, so the control goes through a local variable.
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                new Products().LoadColoursToCombo(ref cb);
               
            }
            catch (Exception)
            {
            }
            // Runs after the catch, so the flag is cleared even when loading throws and the list
            // stays as it was.
            refreshItems = false;
        }

        #endregion
    }
}
