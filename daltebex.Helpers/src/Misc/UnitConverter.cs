using System.Globalization;
using System.Text.RegularExpressions;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Converts and formats weights between the units of <see cref="Unit.Weights"/>.
    /// None means "no conversion" on either side.
    /// </summary>
    public static class UnitConverter
    {
        private const decimal kKilogramsPerPound = 0.45359237m;
        private const int kDefaultDecimals = 2;

        /// <summary>value given in from as a value in to.</summary>
        public static decimal Convert(decimal value, Unit.Weights from, Unit.Weights to)
        {
            if (from == to || from == Unit.Weights.None || to == Unit.Weights.None)
                return value;
            return to == Unit.Weights.Metric ? value * kKilogramsPerPound : value / kKilogramsPerPound;
        }

        /// <summary>
        /// A weight text such as "12.5", "12.5 lb" or "5.67 kg" as a value in to; the unit of a text
        /// without "kg" is pounds. Text without a number gives 0.
        /// </summary>
        public static decimal Convert(string weightText, Unit.Weights to)
        {
            Match m = Regex.Match(weightText ?? string.Empty, @"-?\d+(\.\d+)?");
            if (!m.Success)
                return 0;
            decimal value = decimal.Parse(m.Value, CultureInfo.InvariantCulture);
            Unit.Weights from = weightText.IndexOf("kg", System.StringComparison.OrdinalIgnoreCase) >= 0 ? Unit.Weights.Metric : Unit.Weights.US;
            return Convert(value, from, to);
        }

        /// <summary>value in from, converted to to and written with decimals decimal places.</summary>
        public static string Format(decimal value, Unit.Weights from, Unit.Weights to, int decimals)
        {
            return System.Math.Round(Convert(value, from, to), decimals, System.MidpointRounding.AwayFromZero)
                .ToString("F" + decimals, CultureInfo.InvariantCulture);
        }

        /// <summary>As Format with two decimal places.</summary>
        public static string Format(decimal value, Unit.Weights from, Unit.Weights to)
        {
            return Format(value, from, to, kDefaultDecimals);
        }

        /// <summary>A weight text (see Convert) in to, with two decimal places.</summary>
        public static string Format(string weightText, Unit.Weights to)
        {
            return Format(Convert(weightText, to), to, to, kDefaultDecimals);
        }
    }
}
