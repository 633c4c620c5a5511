/*
 * Combo box of tax slabs that rejects free text, selects its text on entry and sends key presses
 * to the shared focus helper. The chosen slab category picks a tax-model constant for
 * LoadTaxSlabs. A refresh runs in the constructor and again each time the control becomes visible,
 * so a category set after construction takes effect the next time it is shown.
 */
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class TaxSlabCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Starts true and is cleared by every LoadTaxSlabs call; RefreshOnFocus reads and writes
        /// it directly.
        /// </summary>
        private bool refreshItems;
        private SlabType _TaxSlabType;
        public SlabType TaxSlabType
        {
            get { return _TaxSlabType; }
            set { _TaxSlabType = value; }
        }
        public TaxSlabCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(TaxSlabCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxSlabCombo_KeyPress);
            AllowNonListItem = false;
            this.VisibleChanged += new EventHandler(TaxSlabCombo_VisibleChanged);

            // TaxSlabType still holds its default All here, because All is the enum's first
            // member, so this first refresh takes the ALL branch.
            RefreshTaxSlabs();
        }

        private void TaxSlabCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                RefreshTaxSlabs();
        }
        private void TaxSlabCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void TaxSlabCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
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
        private void LoadTaxSlabs(string Type)
        {
            // Marks the items as refreshed by clearing the flag that RefreshOnFocus returns.
            refreshItems = false;
        }
        public void RefreshTaxSlabs()
        {
            this.AllowNonListItem = false;
            // Any value other than Discount, Purchase or Sales, including All, falls through to
            // the ALL tax model.
            if (TaxSlabType == SlabType.Discount)
            {
                LoadTaxSlabs(BriterelCore.Entry.Types.TaxModel.Discount);
            }
            else if (TaxSlabType == SlabType.Purchase)
            {
                LoadTaxSlabs(BriterelCore.Entry.Types.TaxModel.Purchase);
            }
            else if (TaxSlabType == SlabType.Sales)
            {
                LoadTaxSlabs(BriterelCore.Entry.Types.TaxModel.Sales);
            }
            else
            {
                LoadTaxSlabs(BriterelCore.Entry.Types.TaxModel.ALL);
            }
        }
        public enum SlabType
        {
            All,Purchase, Sales, Discount
        }
    }
}
