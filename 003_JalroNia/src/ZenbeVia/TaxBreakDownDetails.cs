/*
 * Totals a list of TaxBreakdown entries, giving either the taxable amount or the tax. Each total
 * covers every entry or only the entries at one rate. The class keeps the list it was given, not a
 * copy, so changes made later to that list or its items appear in later totals. Every method
 * catches and discards any exception and returns whatever it has summed so far. A null list
 * therefore yields zero.
 */
using System;
using System.Collections.Generic;

namespace ZenbeVia
{
    public class TaxBreakDownDetails
    {
        List<TaxBreakdown> ObjTaxBreakdowns;
        public TaxBreakDownDetails(List<TaxBreakdown> _objTaxBreakdown)
        {
            ObjTaxBreakdowns = new List<TaxBreakdown>();
            ObjTaxBreakdowns = _objTaxBreakdown;
        }
        public decimal GetTotalTaxable()
        {
            decimal sum = decimal.Zero;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    sum += ObjTaxBreakdowns[i].TaxableAmount;
                }
            }
            catch (Exception)
            {
            }
            return sum;
        }
        public decimal GetTotalTaxable(decimal taxPercentage)
        {
            decimal sum = decimal.Zero;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    // Decimal equality ignores scale, so 5 matches 5.00. With rates 5, 12 and 5 on
                    // amounts 100, 200 and 50, GetTotalTaxable(5) returns 150.
                    if (ObjTaxBreakdowns[i].TaxPercentage == taxPercentage)
                    {
                        sum += ObjTaxBreakdowns[i].TaxableAmount;
                    }
                }
            }
            catch (Exception)
            {
            }
            return sum;
        }
        public decimal GetTotalTax()
        {
            decimal sum = decimal.Zero;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    sum += ObjTaxBreakdowns[i].TotalTax;
                }
            }
            catch (Exception)
            {
            }
            return sum;
        }
        public decimal GetTotalTax(decimal taxPercentage)
        {
            decimal sum = decimal.Zero;
            try
            {
                for (int i = 0; i < ObjTaxBreakdowns.Count; i++)
                {
                    if (ObjTaxBreakdowns[i].TaxPercentage == taxPercentage)
                    {
                        sum += ObjTaxBreakdowns[i].TotalTax;
                    }
                }
            }
            catch (Exception)
            {
            }
            return sum;
        }
    }
}
