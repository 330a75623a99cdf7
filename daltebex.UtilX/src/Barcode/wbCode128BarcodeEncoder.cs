using System;
using System.Text;
using daltebex.UtilX.Properties;

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Code 128 encoder. Each encoded character stands for one symbol value: values 0 to 95 are
    /// kept as the character value + 32 (so set B data is the ASCII text itself) and values 96 to
    /// 106 as value + 100 (the special characters of <see cref="Code128"/>). The code starts in the
    /// given set and switches set where a character needs it; a mod 103 check symbol and the stop
    /// symbol always close the code, as the symbology requires.
    /// </summary>
    public class wbCode128BarcodeEncoder : wbBarcodeEncoder
    {
        #region .ctor

        /// <summary>
        /// The set the code starts in.
        /// </summary>
        private readonly Code128 code;
        private string[] patterns;

        public wbCode128BarcodeEncoder(Code128 code)
            : base()
        {
            this.code = code;
            FillPatterns();
        }

        #endregion

        #region wbBarcodeEncoder Members

        /// <summary>
        /// value is an encoded character. One outside the table gives an empty string rather than
        /// an exception.
        /// </summary>
        public override string GetPatternByValue(char value)
        {
            int symbol = GetSymbolValue(value);
            if (symbol < 0 || symbol >= this.patterns.Length)
                return string.Empty;

            // Widths alternate bar, space, bar...; "212222" becomes "11011001100".
            StringBuilder modules = new StringBuilder();
            string widths = this.patterns[symbol];
            for (int i = 0; i < widths.Length; i++)
                modules.Append(i % 2 == 0 ? '1' : '0', widths[i] - '0');
            return modules.ToString();
        }

        public override string GenerateCode(string text)
        {
            string textCode = this.GetTextCode(text);
            // The layout is start, data, check, stop. Stop - 100 turns the special character back
            // into its symbol value for GetSymbolChar.
            return textCode + GetCheckCode(textCode) + GetSymbolChar((int)Code128SpecialCharacter.Stop - 100);
        }

        public override string GetTextCode(string text)
        {
            Code128 set = this.code;
            // Set C requires a leading digit pair, so "1A" is rejected even though the code could
            // switch to B later.
            if (set == Code128.C && !StartsWithDigitPair(text, 0))
                throw new ArgumentException(Resources.IncorrectInputStringForCode128);

            StringBuilder textCode = new StringBuilder();
            // The start character is StartA plus the set's number, so the Code128 members must
            // stay in the same order as the start characters.
            textCode.Append(GetSymbolChar((int)Code128SpecialCharacter.StartA - 100 + (int)set));
            int i = 0;
            while (i < text.Length)
            {
                char ch = text[i];
                if (set == Code128.C)
                {
                    if (StartsWithDigitPair(text, i))
                    {
                        // Two digits make one symbol: "07" is value 7.
                        textCode.Append(GetSymbolChar(int.Parse(text.Substring(i, 2))));
                        i += 2;
                        continue;
                    }
                    // After leaving C the code stays in A or B. No branch ever switches back to C.
                    textCode.Append((char)Code128CodeCSpecialCharacter.CodeB);
                    set = Code128.B;
                }
                else if (set == Code128.A)
                {
                    // Characters from 96 upward (lower case and above) are not in set A, so the
                    // code switches to B.
                    if (ch < 96)
                    {
                        // Set A: ' ' to '_' are 0 to 63, control characters 64 to 95.
                        textCode.Append(GetSymbolChar(ch >= 32 ? ch - 32 : ch + 64));
                        i++;
                        continue;
                    }
                    // The switch character is appended as it is, without GetSymbolChar.
                    textCode.Append((char)Code128CodeASpecialCharacter.CodeB);
                    set = Code128.B;
                }
                else
                {
                    if (ch >= 32)
                    {
                        textCode.Append(GetSymbolChar(ch - 32));
                        i++;
                        continue;
                    }
                    // A control character switches to A. For "ab\tc", the tab switches to A and
                    // the 'c' switches back to B.
                    textCode.Append((char)Code128CodeBSpecialCharacter.CodeA);
                    set = Code128.A;
                }
            }
            return textCode.ToString();
        }

        public override char GetCheckCode(string text)
        {
            // The start symbol weighs 1, then each symbol its position.
            int sum = GetSymbolValue(text[0]);
            for (int i = 1; i < text.Length; i++)
                sum += i * GetSymbolValue(text[i]);
            // Example: "A" in set B gives 104 + 1*33 = 137, and 137 % 103 = 34, encoded as 'B'.
            return GetSymbolChar(sum % 103);
        }

        public override string GetHumanReadableText(string text)
        {
            return text;
        }

        public override bool CheckTextCode(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            foreach (char ch in text)
                if (ch > 127) return false;
            // Only characters up to 127 are accepted. In set C the text must also start with a
            // digit pair.
            return this.code != Code128.C || StartsWithDigitPair(text, 0);
        }

        #endregion

        #region Private Members

        /// <summary>
        /// char.IsDigit also accepts non-ASCII digits. The &lt; 128 tests keep this to '0'-'9',
        /// which int.Parse in GetTextCode can read.
        /// </summary>
        private static bool StartsWithDigitPair(string text, int index)
        {
            return index + 1 < text.Length && char.IsDigit(text[index]) && char.IsDigit(text[index + 1])
                && text[index] < 128 && text[index + 1] < 128;
        }

        private static char GetSymbolChar(int symbol)
        {
            // Examples: 0 gives ' ', 95 gives char 127, 104 gives char 204.
            return (char)(symbol < 96 ? symbol + 32 : symbol + 100);
        }

        private static int GetSymbolValue(char value)
        {
            // This is the inverse of GetSymbolChar. Characters 128 to 195 never come out of
            // GetSymbolChar.
            return value >= 196 ? value - 100 : value - 32;
        }

        /// <summary>
        /// The array index is the symbol value. The stop entry alone has seven widths.
        /// </summary>
        private void FillPatterns()
        {
            // Bar and space widths of the symbol values 0 to 106 (103-105 start A/B/C, 106 stop).
            this.patterns = new string[]
            {
                "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
                "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
                "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
                "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
                "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
                "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
                "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
                "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
                "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
                "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
                "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
            };
        }

        #endregion
    }
}
