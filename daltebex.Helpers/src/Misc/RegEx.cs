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

        /// <summary>
        /// The value with every character a Windows file name can't hold (control characters and
        /// &lt;&gt;:"|?* and, unless allowDirectorySeparators, \ and /) replaced by replacement.
        /// </summary>
        public static string SafeFilePath(string value, bool allowDirectorySeparators, string replacement)
        {
            return Regex.Replace(value ?? string.Empty, allowDirectorySeparators ? "[\\x00-\\x1f<>:\"|?*]" : "[\\x00-\\x1f<>:\"|?*\\\\/]", replacement ?? string.Empty);
        }
    }
}
