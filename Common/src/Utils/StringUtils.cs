/*
 * Spells amounts in English words. The whole part is cut into groups of three digits from the
 * right, each spelled by HundredsToWords and followed by its scale word. The decimal overload adds
 * the rounded hundredths as a fraction.
 */
namespace Common.Utils
{
    public static class StringUtils
    {
        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        private static readonly string[] Scales = { "", " Thousand", " Million", " Billion" };

        /// <summary>An amount in words; the fraction is written as hundredths.</summary>
        public static string NumberToWords(decimal number)
        {
            string words = NumberToWords((long)decimal.Truncate(number));
            // Absolute values keep the fraction positive for negative amounts: -12.345 truncates
            // to -12, leaves 0.345, and 34.5 rounds to even 34, giving Minus Twelve and 34/100.
            int cents = (int)decimal.Round((System.Math.Abs(number) - System.Math.Abs(decimal.Truncate(number))) * 100);
            return cents == 0 ? words : words + " and " + cents + "/100";
        }

        public static string NumberToWords(int number)
        {
            return NumberToWords((long)number);
        }

        private static string NumberToWords(long number)
        {
            if (number == 0) return "Zero";
            if (number < 0) return "Minus " + NumberToWords(-number);
            string words = "";
            // For 1002015 the groups are 15, 2 and 1, giving Fifteen, then Two Thousand, then One
            // Million prepended, so One Million Two Thousand Fifteen; zero groups are skipped.
            for (int scale = 0; number > 0; scale++, number /= 1000)
            {
                int part = (int)(number % 1000);
                if (part != 0)
                    words = (HundredsToWords(part) + Scales[scale] + " " + words).Trim();
            }
            return words;
        }

        private static string HundredsToWords(int number)
        {
            string words = number >= 100 ? Ones[number / 100] + " Hundred" : "";
            number %= 100;
            if (number == 0) return words;
            if (words != "") words += " ";
            // Below 20 takes Ones directly; otherwise Tens plus a hyphenated unit, so 45 gives
            // Forty-Five and 40 gives Forty.
            return words + (number < 20 ? Ones[number] : (Tens[number / 10] + (number % 10 > 0 ? "-" + Ones[number % 10] : "")));
        }
    }
}
