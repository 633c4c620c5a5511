/*
 * Turns an amount string into English words. Words parses and rounds it and splits it into a whole
 * part and hundredths. Group writes the whole part by dividing it by a descending list of unit
 * sizes and recursing on each quotient. The two public entry points differ only in their unit
 * table and an optional currency prefix. GetCurrenciesByID stands apart and runs a stored
 * procedure with the shared branch id.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    /// <summary>
    /// Writes an amount in words for vouchers and cheques, e.g. "One Lakh Twenty Thousand and
    /// 50/100 Only" (crore/lakh grouping) or "One Hundred Twenty Thousand ..." (million grouping),
    /// and reads a currency by its id.
    /// </summary>
    public class AmountInWords
    {
        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        /// <summary>
        /// Indexed by the tens digit from 2 to 9; numbers below 20 are taken from Ones instead.
        /// </summary>
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        public string GetAmountInWords(string Amount)
        {
            // Units and names are paired by position and must stay in descending order.
            return Words(Amount, new long[] { 10000000, 100000, 1000, 100 }, new[] { "Crore", "Lakh", "Thousand", "Hundred" }, "");
        }

        public string GetAmountInWords_Million(string Amount, bool ShowCurrency)
        {
            return Words(Amount, new long[] { 1000000000, 1000000, 1000, 100 }, new[] { "Billion", "Million", "Thousand", "Hundred" },
                ShowCurrency ? General.Currency_ShortName : "");
        }

        public DataSet GetCurrenciesByID(int CurrencyID)
        {
            object[,] param = { { "@BranchID", General.BRANCHID }, { "@CurrencyID", CurrencyID } };
            return DB.ExecuteQuery_SP("ERP_CURRENCY_SELECT", param);
        }

        private static string Words(string Amount, long[] units, string[] names, string currency)
        {
            // Abs drops any minus sign, so -5 is written as Five Only.
            decimal value = Math.Round(Math.Abs(General.ValDecimal(Amount)), 2);
            long whole = (long)Math.Floor(value);
            // For example, 120000.50 gives whole 120000 and cents 50.
            int cents = (int)((value - whole) * 100);
            string text = whole == 0 ? "Zero" : Group(whole, units, names);
            if (cents > 0) text += " and " + cents.ToString("00") + "/100";
            if (!string.IsNullOrEmpty(currency)) text = currency + " " + text;
            return text + " Only";
        }

        private static string Group(long n, long[] units, string[] names)
        {
            string text = "";
            for (int i = 0; i < units.Length; i++)
            {
                // Tracing 120000 with the lakh table: Crore is skipped, Lakh gives One Lakh and
                // leaves 20000, and Thousand gives Twenty Thousand and leaves 0.
                if (n < units[i]) continue;
                // The largest unit may hold more than 99 (e.g. 150 Crore), so it is written again.
                text += Group(n / units[i], units, names) + " " + names[i] + " ";
                n %= units[i];
            }
            // For a remainder below 100, 45 gives Forty Five and 20 gives just Twenty.
            if (n >= 20) text += Tens[n / 10] + (n % 10 > 0 ? " " + Ones[n % 10] : "");
            else if (n > 0) text += Ones[n];
            return text.Trim();
        }
    }
}
