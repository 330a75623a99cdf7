/*
 * Handles a four-letter set, A to D, each mapped to a fixed nine-position pattern of '1' and '0'.
 * Input is a single letter in either case. GetTextCode and GetHumanReadableText upper-case it, and
 * GenerateCode returns it alone, without start or stop characters, so GetPatternByValue can look
 * it up directly.
 */
using daltebex.UtilX.Barcode;
using System.Collections.Specialized;

namespace daltebex.UtilX.Barcode
{
    public class wbFIMBarcodeEncoder : wbBarcodeEncoder
    {
        #region .ctor + private

        private NameValueCollection patterns;

        public wbFIMBarcodeEncoder()
            : base()
        {
            FillPatterns();
        }

        #endregion


        #region wbBarcodeEncoder Members

        public override string GetPatternByValue(char value)
        {
            if (this.patterns[value.ToString()] != null)
                return this.patterns[value.ToString()];

            return "";
        }
        public override string GenerateCode(string text)
        {

            string code = this.GetTextCode(text);

            //only one bar;
            return code;
        }

        public override string GetTextCode(string text)
        {
            return text.ToUpper();
        }

        public override string GetHumanReadableText(string text)
        {
            return text.ToUpper();
        }

        public override bool CheckTextCode(string text)
        {
            // With the anchors, {1} allows exactly one letter, so empty or longer text is
            // rejected.
            if (!System.Text.RegularExpressions.Regex.IsMatch(text, @"^[a-dA-D]{1}$")) return false;

            return true;
        }

        #endregion

        #region Private Members

        public int GetBarValue(char bar)
        {
            if (this.patterns[bar.ToString()] == null)
                return -1;

            for (int i = 0; i < patterns.AllKeys.Length; i++)
            {
                // Upper-casing the probe makes 'b' and 'B' both return 1, matching the
                // case-insensitive indexer test above. Positions run from A = 0 to D = 3.
                if (patterns.AllKeys[i] == bar.ToString().ToUpper()) return i;
            }

            return -1;

        }

        private void FillPatterns()
        {
            this.patterns = new NameValueCollection();

            this.patterns["A"] = "110010011";
            this.patterns["B"] = "101101101";
            this.patterns["C"] = "110101011";
            this.patterns["D"] = "111010111";
        }

        #endregion
    }
}
