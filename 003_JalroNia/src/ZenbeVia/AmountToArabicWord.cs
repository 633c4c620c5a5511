/*
 * Spells a decimal amount in Arabic words for a currency. CurrencyInfo supplies the unit name, the
 * part name and the parts per unit. ConvertToArabic splits the amount into whole units and rounded
 * parts and spells each with Words. Words peels off billions, millions and thousands and passes
 * the rest below one thousand to BelowThousand. The pieces are joined with the Arabic "and" prefix
 * and placed between fixed opening and closing words.
 */
using System;
using System.Collections.Generic;

namespace ZenbeVia
{
    /// <summary>
    /// A Gulf currency as the Arabic amount in words names it: the unit, the part unit and how
    /// many parts make one unit (1000 fils in the Bahraini, Omani and Kuwaiti currencies).
    /// </summary>
    public class CurrencyInfo
    {
        public enum Currencies { SaudiArabia, Qatar, UAE, Bahrain, Oman, Kuwait, Other }

        public string UnitName;
        public string PartName;
        public int PartsPerUnit;

        public CurrencyInfo(Currencies currency)
        {
            switch (currency)
            {
                case Currencies.SaudiArabia: Set("ريال سعودي", "هللة", 100); break;
                case Currencies.Qatar: Set("ريال قطري", "درهم", 100); break;
                case Currencies.UAE: Set("درهم إماراتي", "فلس", 100); break;
                case Currencies.Bahrain: Set("دينار بحريني", "فلس", 1000); break;
                case Currencies.Oman: Set("ريال عماني", "بيسة", 1000); break;
                case Currencies.Kuwait: Set("دينار كويتي", "فلس", 1000); break;
                // Any other currency takes General's short unit name and an empty part name, and
                // ConvertToArabic then leaves the part name out.
                default: Set(General.Currency_ShortName, "", 100); break;
            }
        }

        private void Set(string unit, string part, int parts)
        {
            UnitName = unit; PartName = part; PartsPerUnit = parts;
        }
    }

    /// <summary>
    /// Writes an amount in Arabic words for the printed vouchers, e.g. 1250.50 riyals as
    /// "فقط ألف ومائتان وخمسون ريال سعودي وخمسون هللة لا غير".
    /// </summary>
    public class AmountToArabicWord
    {
        private static readonly string[] Ones = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة",
            "عشرة", "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        private static readonly string[] Tens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        private static readonly string[] Hundreds = { "", "مائة", "مائتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // Each group: its name for one, for two, for three to ten, and for eleven and more.
        private static readonly string[][] Groups = {
            new[] { "مليار", "ملياران", "مليارات", "مليار" },
            new[] { "مليون", "مليونان", "ملايين", "مليون" },
            new[] { "ألف", "ألفان", "آلاف", "ألف" } };
        /// <summary>
        /// This must keep the order of the rows of Groups, because Words reads both arrays with the
        /// same index.
        /// </summary>
        private static readonly long[] GroupSizes = { 1000000000L, 1000000L, 1000L };

        private readonly decimal number;
        private readonly CurrencyInfo currency;

        public AmountToArabicWord(decimal Number, CurrencyInfo Currency)
        {
            // The sign is dropped here, so a negative amount reads like its positive value.
            number = Math.Abs(Number);
            currency = Currency;
        }

        public string ConvertToArabic()
        {
            long whole = (long)Math.Floor(number);
            // Math.Round without a mode rounds halves to even, so 0.125 riyal gives 12.5 halalas,
            // which becomes 12.
            long parts = (long)Math.Round((number - whole) * currency.PartsPerUnit);
            // For example, 2.9996 dinars at 1000 fils gives 999.6, which rounds to 1000; this step
            // carries it over to 3 dinars and no fils.
            if (parts == currency.PartsPerUnit) { whole++; parts = 0; }
            // Words gives an empty string for 0, so zero needs its own word.
            string text = "فقط " + (whole == 0 ? "صفر" : Words(whole)) + " " + currency.UnitName;
            if (parts > 0)
                text += " و" + Words(parts) + (currency.PartName == "" ? "" : " " + currency.PartName);
            return text + " لا غير";
        }

        private static string Words(long n)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < GroupSizes.Length; i++)
            {
                // For 1250 the billion and million counts are 0 and the thousand count is 1, which
                // leaves 250 for BelowThousand.
                long count = n / GroupSizes[i];
                n %= GroupSizes[i];
                if (count == 0) continue;
                // Counts of 3 to 10 take the plural form and larger counts take the fourth form.
                // The count itself is spelled by a recursive Words call, as in 15 thousand.
                if (count == 1) parts.Add(Groups[i][0]);
                else if (count == 2) parts.Add(Groups[i][1]);
                else if (count <= 10) parts.Add(Words(count) + " " + Groups[i][2]);
                else parts.Add(Words(count) + " " + Groups[i][3]);
            }
            if (n > 0) parts.Add(BelowThousand((int)n));
            return string.Join(" و", parts);
        }

        private static string BelowThousand(int n)
        {
            List<string> parts = new List<string>();
            if (n >= 100) { parts.Add(Hundreds[n / 100]); n %= 100; }
            // Units come before tens, so 21 gives the word for one, then "and" with twenty.
            if (n >= 20)
                parts.Add(n % 10 > 0 ? Ones[n % 10] + " و" + Tens[n / 10] : Tens[n / 10]);
            else if (n > 0)
                parts.Add(Ones[n]);
            return string.Join(" و", parts);
        }
    }
}
