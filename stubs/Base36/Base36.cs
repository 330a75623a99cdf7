// Stand-in for the outside "Base36" library (namespace Base36, struct Base36) that 008's IMBManager
// calls; no package registry serves it. Only the members called: NumberToBase36, the explicit
// conversion from text and NumericValue. Digits are 0-9 then A-Z (upper case), as IMb serials use.
using System;
using System.Text;

namespace Base36
{
    public struct Base36
    {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        private readonly long _numericValue;

        public Base36(long numericValue)
        {
            _numericValue = numericValue;
        }

        /// <summary>The value as a base 10 number.</summary>
        public long NumericValue
        {
            get { return _numericValue; }
        }

        /// <summary>Writes a base 10 number in base 36 (a leading '-' for negative numbers).</summary>
        public static string NumberToBase36(long numericValue)
        {
            if (numericValue == 0)
                return "0";
            bool negative = numericValue < 0;
            ulong rest = negative ? (ulong)(-(numericValue + 1)) + 1 : (ulong)numericValue;
            StringBuilder sb = new StringBuilder();
            while (rest > 0)
            {
                sb.Insert(0, Digits[(int)(rest % 36)]);
                rest /= 36;
            }
            if (negative)
                sb.Insert(0, '-');
            return sb.ToString();
        }

        /// <summary>Reads base 36 text (either case); throws on other characters or overflow.</summary>
        public static long Base36ToNumber(string base36Value)
        {
            if (base36Value == null)
                throw new ArgumentNullException("base36Value");
            string text = base36Value.Trim().ToUpperInvariant();
            bool negative = text.StartsWith("-", StringComparison.Ordinal);
            if (negative)
                text = text.Substring(1);
            if (text.Length == 0)
                throw new FormatException("Empty base 36 value.");
            long value = 0;
            foreach (char c in text)
            {
                int digit = Digits.IndexOf(c);
                if (digit < 0)
                    throw new FormatException("'" + base36Value + "' is not a base 36 value.");
                value = checked(value * 36 + digit);
            }
            return negative ? -value : value;
        }

        public static explicit operator Base36(string base36Value)
        {
            return new Base36(Base36ToNumber(base36Value));
        }

        public override string ToString()
        {
            return NumberToBase36(_numericValue);
        }
    }
}
