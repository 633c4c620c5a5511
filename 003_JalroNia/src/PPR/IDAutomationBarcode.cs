using System.Text;

namespace PPR
{
    /// <summary>
    /// Turns a code into the text a Code 128 barcode font draws as bars: the start character of
    /// code set B, the code's characters, the check character and the stop character. Values 0 to
    /// 94 are drawn by the characters 32 to 126, values 95 to 106 by the characters 195 to 206.
    /// </summary>
    public class IDAutomationBarcode
    {
        private const int StartB = 104;
        private const int Stop = 106;

        /// <summary>
        /// Characters outside code set B (below 32 or above 126) are left out. The second argument
        /// changes nothing.
        /// </summary>
        public string Code128(string Data, bool Option)
        {
            StringBuilder text = new StringBuilder();
            text.Append(Symbol(StartB));
            int sum = StartB, position = 1;
            foreach (char c in Data ?? "")
            {
                if (c < 32 || c > 126) continue;
                int value = c - 32;
                text.Append(Symbol(value));
                sum += value * position++;
            }
            text.Append(Symbol(sum % 103));
            text.Append(Symbol(Stop));
            return text.ToString();
        }

        private static char Symbol(int value)
        {
            return (char)(value < 95 ? value + 32 : value + 100);
        }
    }
}
