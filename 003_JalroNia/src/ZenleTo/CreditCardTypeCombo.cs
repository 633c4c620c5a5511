/*
 * A credit card type combo box that selects its text on entry and sets AllowNonListItem false at
 * construction and on RefreshCreditCardTypes. LoadCreditCardTypes adds no items and leaves
 * refreshItems unchanged, so RefreshOnFocus keeps returning true unless a caller sets it.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class CreditCardTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public CreditCardTypeCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(CreditCardTypeCombo_Enter);
            AllowNonListItem = false;
            LoadCreditCardTypes();
        }
        
        void CreditCardTypeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        #region Methods

        private void LoadCreditCardTypes()
        {
        }     

        public void RefreshCreditCardTypes()
        {
            AllowNonListItem = false;
            LoadCreditCardTypes();
        }
        #endregion

    }
}
