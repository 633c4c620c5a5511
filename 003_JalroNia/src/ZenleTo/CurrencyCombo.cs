/*
 * A currency picker that loads from Currencies when constructed, selects its text on entry and
 * hands typed keys to General.SetFocustoNextControl. RefreshWithHeaderRow reloads the list, puts
 * an INR row with id -1 at the top and selects it. Loading has no try/catch, so a failing loader
 * throws out of the constructor or the refresh call.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;
using System.Data;

namespace ZenleTo
{
    public class CurrencyCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        #region  Properties 

        private bool allowNonListItem;


        /// <summary>
        /// Declares its own AllowNonListItem, hiding the inherited member of the same name. Every
        /// assignment in this class goes to allowNonListItem.
        /// </summary>
        public bool AllowNonListItem
        {
            get { return allowNonListItem; }
            set { allowNonListItem = value; }
        }


        #endregion

        private bool refreshItems;

        public CurrencyCombo()
        {
            refreshItems = true;
            Enter += new EventHandler(CurrencyCombo_Enter);
            KeyPress += new KeyPressEventHandler(CurrencyCombo_KeyPress);
            AllowNonListItem = false;
            LoadCurrencys();
        }
        
        void CurrencyCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void CurrencyCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        #region Methods

        private void LoadCurrencys()
        {
            ZenbeVia.Windows.Forms.ComboBox cb = this;
            new Currencies().LoadCurrenciesToDropdown(ref cb);
            refreshItems = false;
        }     

        public void RefreshCurrencies()
        {
            AllowNonListItem = false;
            LoadCurrencys();
        }

        public void RefreshWithHeaderRow()
        {
            RefreshCurrencies();
            // Requires the loader to have bound a DataTable; otherwise this cast or NewRow throws.
            DataTable DT = (DataTable)this.DataSource;
            DataRow DR = DT.NewRow();
            DR["CurrencyCol"] = "INR";
            DR["IdCol"] = "-1";
            DT.Rows.InsertAt(DR, 0);

            this.DataSource = DT;
            this.SelectedIndex = 0;
        }
        #endregion
    }
}
