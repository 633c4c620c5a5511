/*
 * Holds one tax rate and one taxable amount and derives TotalTax from them. TotalTax is
 * recalculated whenever either input is set, so it never lags behind them.
 */
namespace ZenbeVia
{
    public class TaxBreakdown
    {
        decimal taxPerc, TaxableAmt, _TotalTax;
        public TaxBreakdown(decimal _taxPerc, decimal _TaxableAmount)
        {
            taxPerc = decimal.Zero;
            TaxableAmt = decimal.Zero;
            _TotalTax = decimal.Zero;
            taxPerc = _taxPerc;
            TaxableAmt = _TaxableAmount;
            // Computing the tax here means TotalTax is correct from construction on.
            CalculateTax();
        }
        public decimal TaxableAmount
        {
            get { return TaxableAmt; }
            set
            {
                TaxableAmt = value;
                CalculateTax();
            }
        }
        public decimal TaxPercentage
        {
            get { return taxPerc; }
            set
            {
                taxPerc = value;
                CalculateTax();
            }
        }
        public decimal TotalTax
        {
            get
            {
                return _TotalTax;
            }
        }
        private void CalculateTax()
        {
            // The tax is amount × rate / 100 with no rounding: 10.50 at 5 gives 0.525.
            _TotalTax = TaxableAmt * taxPerc / 100;
        }
    }
}
