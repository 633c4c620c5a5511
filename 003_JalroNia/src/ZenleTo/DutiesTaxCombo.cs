/*
 * A duties and taxes picker whose items come from AccountLedgers.LoadDutiesAndTaxes, using a code
 * chosen from the DutiesAndTaxType setting. The constructor loads at once, before any caller can
 * set the type, so the first list is for the default, Sales. To load another type, set
 * DutiesAndTaxType and then call RefreshAccGroup.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class DutiesTaxCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        #region Enumerations
        private DTType dutiesAndTaxType;


        public DTType DutiesAndTaxType
        {
            get { return dutiesAndTaxType; }
            set { dutiesAndTaxType = value; }
        }

        /// <summary>
        /// Sales is the first member, so it is the default value of dutiesAndTaxType.
        /// </summary>
        public enum DTType
        {
            Sales, Purchase, Discount, Service, ALL
        }
        #endregion

        private bool refreshItems;

        public DutiesTaxCombo()
        {
            refreshItems = true;
            // Entering selects the text, and each typed key goes to General.SetFocustoNextControl.
            Enter += new EventHandler(AccGroupCombo_Enter);
            KeyPress += new KeyPressEventHandler(AccGroupCombo_KeyPress);
            AllowEmptyString = false;
            LoadAccountGroups();
        }

        void AccGroupCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        void AccGroupCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        #region Methods

        private void LoadAccountGroups()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;

                // Purchase passes 5, Sales 7, Discount 11 and Service 12. ALL, or any other value,
                // falls to the else branch and passes 13.
                if (DutiesAndTaxType == DTType.Purchase)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref cb, "5");
                }
                else if (DutiesAndTaxType == DTType.Sales)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref cb, "7");
                }
                else if (DutiesAndTaxType == DTType.Discount)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref cb, "11");
                }
                else if (DutiesAndTaxType == DTType.Service)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref cb, "12");
                }
                else
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref cb, "13");
                }
            }
            catch (Exception)
            {
            }
            // Cleared after the catch, so RefreshOnFocus reads false even if loading threw.
            refreshItems = false;
        }

        public void RefreshAccGroup()
        {
            AllowNonListItem = false;
            LoadAccountGroups();
        }
        #endregion
    }
}
