/*
 * Encodes text as nine-element narrow/wide patterns. The insertion order of the table built in
 * FillPatterns doubles as each character's numeric value. GetBarValue returns a key's position,
 * GetCharByValue maps a position back to its key, and GetCheckCode adds the values modulo 43.
 * GenerateCode copies the text, optionally appends that check character and wraps the result in
 * '*'. For that reason, CheckTextCode refuses '*' inside the text.
 */
using daltebex.UtilX.Barcode;
using System.Collections.Specialized;

namespace daltebex.UtilX.Barcode
{
    public class wbCode39BarcodeEncoder : wbBarcodeEncoder
    {
        #region .ctor

        private NameValueCollection patterns;



        public wbCode39BarcodeEncoder()
            : base()
        {
            FillPatterns();
        }

        #endregion

        #region wbBarcodeEncoder Members

        public override string GetPatternByValue(char value)
        {
            // NameValueCollection compares keys case-insensitively by default, so a lowercase
            // letter gets its uppercase pattern here. An unknown character yields an empty string
            // rather than null.
            if (this.patterns[value.ToString()] != null)
                return this.patterns[value.ToString()];

            return string.Empty;
        }


        private char GetCharByValue(int value)
        {
            // GetCheckCode passes only sum % 43, which is 0 to 42: the positions of every key
            // stored before '*'.
            if (value >= 0 && value <= this.patterns.Count)
                return this.patterns.GetKey(value)[0];

            return '\0';
        }

        public override string GenerateCode(string text)
        {

            string code = this.GetTextCode(text);


            // The check is taken over the copied text before the '*' marks are added, so the marks
            // never count toward the sum.
            return "*" + code + (UseCheckCode ? GetCheckCode(code).ToString() : string.Empty) + "*";
        }


        public override string GetTextCode(string text)
        {
            string textCode = string.Empty;

            for (int i = 0; i < text.Length; i++)
            {
                textCode += text[i]; // one bar for each character;
            }

            return textCode;
        }



        public override char GetCheckCode(string text)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                sum += GetBarValue(text[i]);
            }
            // Example: "AB" has values 10 and 11, so the sum 21 maps to position 21, which is 'L'.
            // Empty text gives sum 0 and check '0'.
            char check = GetCharByValue(sum % 43);

            return check;
        }



        public override string GetHumanReadableText(string text)
        {
            return text;
        }


        public override bool CheckTextCode(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                // The indexer test in GetBarValue finds lowercase letters, but its ordinal == scan
                // does not, so only exact keys pass.
                if (text[i] == '*' || GetBarValue(text[i]) == -1)
                    return false;
            }

            return true;
        }


        #endregion

        #region Private Members

        public int GetBarValue(char bar)
        {
            if (this.patterns[bar.ToString()] == null)
                return -1;

            // The indexer test above rules out absent keys. This scan then finds the exact-case
            // position, which is the character's check value.
            for (int i = 0; i < patterns.AllKeys.Length; i++)
            {
                if (patterns.AllKeys[i] == bar.ToString()) return i;
            }

            return -1;

        }


        private void FillPatterns()
        {
            // The insertion order here defines the modulo 43 values used by GetCheckCode; "*"
            // comes last, after the 43 values 0 to 42.
            this.patterns = new NameValueCollection();

            this.patterns["0"] = "nnnwwnwnn";
            this.patterns["1"] = "wnnwnnnnw";
            this.patterns["2"] = "nnwwnnnnw";
            this.patterns["3"] = "wnwwnnnnn";
            this.patterns["4"] = "nnnwwnnnw";
            this.patterns["5"] = "wnnwwnnnn";
            this.patterns["6"] = "nnwwwnnnn";
            this.patterns["7"] = "nnnwnnwnw";
            this.patterns["8"] = "wnnwnnwnn";
            this.patterns["9"] = "nnwwnnwnn";
            this.patterns["A"] = "wnnnnwnnw";
            this.patterns["B"] = "nnwnnwnnw";
            this.patterns["C"] = "wnwnnwnnn";
            this.patterns["D"] = "nnnnwwnnw";
            this.patterns["E"] = "wnnnwwnnn";
            this.patterns["F"] = "nnwnwwnnn";
            this.patterns["G"] = "nnnnnwwnw";
            this.patterns["H"] = "wnnnnwwnn";
            this.patterns["I"] = "nnwnnwwnn";
            this.patterns["J"] = "nnnnwwwnn";
            this.patterns["K"] = "wnnnnnnww";
            this.patterns["L"] = "nnwnnnnww";
            this.patterns["M"] = "wnwnnnnwn";
            this.patterns["N"] = "nnnnwnnww";
            this.patterns["O"] = "wnnnwnnwn";
            this.patterns["P"] = "nnwnwnnwn";
            this.patterns["Q"] = "nnnnnnwww";
            this.patterns["R"] = "wnnnnnwwn";
            this.patterns["S"] = "nnwnnnwwn";
            this.patterns["T"] = "nnnnwnwwn";
            this.patterns["U"] = "wwnnnnnnw";
            this.patterns["V"] = "nwwnnnnnw";
            this.patterns["W"] = "wwwnnnnnn";
            this.patterns["X"] = "nwnnwnnnw";
            this.patterns["Y"] = "wwnnwnnnn";
            this.patterns["Z"] = "nwwnwnnnn";
            this.patterns["-"] = "nwnnnnwnw";
            this.patterns["."] = "wwnnnnwnn";
            this.patterns[" "] = "nwwnnnwnn";
            this.patterns["$"] = "nwnwnwnnn";
            this.patterns["/"] = "nwnwnnnwn";
            this.patterns["+"] = "nwnnnwnwn";
            this.patterns["%"] = "nnnwnwnwn";
            this.patterns["*"] = "nwnnwnwnn";

        }

        #endregion
    }
}
