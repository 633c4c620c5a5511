/*
 * A combo box filled with pay types from IxdeNex.Masters.Products.LoadPaytypeCombo, once in the
 * constructor and again on RefreshColours, which first sets AllowNonListItem false. It attaches no
 * Enter or KeyPress handlers. refreshItems, read through RefreshOnFocus, starts true and is
 * cleared after each load attempt, even one that threw.
 */
namespace ZenleTo
{
    public   class FoodPayType: ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        public FoodPayType()
        {
           
            this.refreshItems = true;
            
            this.LoadFoodTypes();
           
        }
        public bool RefreshOnFocus
        {
            get
            {
                return this.refreshItems;
            }
            set
            {
                this.refreshItems = value;
            }
        }
        public void RefreshColours()
        {
            this.AllowNonListItem = false;
            this.LoadFoodTypes();
        }
        private void LoadFoodTypes()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                IxdeNex.Masters.Products objProduct = new IxdeNex.Masters.Products();
                objProduct.LoadPaytypeCombo(ref cbo);
            }
            catch (System.Exception)
            {
            }
            this.refreshItems = false;
        }
    }
}
