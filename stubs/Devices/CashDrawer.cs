// Stands in for the cash drawer attached to the point-of-sale counter. No drawer is attached here:
// opening it does nothing, so the sale, receipt and counter-shift forms that open it can run.

namespace ZenbeVia
{
    public class CashDrawer
    {
        public void OpenCashDrawer()
        {
        }
    }
}
