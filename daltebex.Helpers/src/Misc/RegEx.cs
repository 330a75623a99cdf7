using System.Text.RegularExpressions;

namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Regular expression helpers.
    /// </summary>
    public static class RegEx
    {
        /// <summary>True when input matches pattern; a null input never matches.</summary>
        public static bool RegExValidate(string pattern, string input)
        {
            return input != null && Regex.IsMatch(input, pattern);
        }

        /// <summary>First match of pattern in input (Match.Success is false when there is none).</summary>
        public static Match RegExMatch(string pattern, string input)
        {
            return Regex.Match(input ?? string.Empty, pattern);
        }
    }
}
