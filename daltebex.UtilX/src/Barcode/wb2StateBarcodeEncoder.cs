/*
 * Base for digit-only two-level encoders. GenerateCode wraps the unchanged digits in '#' at both
 * ends and, when UseCheckCode is set, puts a mod-10 check digit before the closing '#'. The lookup
 * table starts empty here. FillPatterns is virtual and is called from the constructor, so a
 * subclass override fills patterns before construction ends. Until then, GetPatternByValue returns
 * null for every character.
 */
using System.Text;
using System.Collections.Specialized;

namespace daltebex.UtilX.Barcode
{
    public class wb2StateBarcodeEncoder : wbBarcodeEncoder
    {

        #region .ctor

        protected NameValueCollection patterns;


        public wb2StateBarcodeEncoder()
            : base()
        {
            FillPatterns();
        }
        #endregion

        #region wbBarcodeEncoder Members

        public override string GetPatternByValue(char value)
        {
            return this.patterns[value.ToString()];

        }

        public override string GenerateCode(string text)
        {
            string textCode = this.GetTextCode(text);

            return "#" + textCode + (UseCheckCode ? GetCheckCode(textCode).ToString() : string.Empty) + "#";

        }

        public override string GetTextCode(string text)
        {
            return text; // For this barcode there is no confersion to another Ascii table for exmple here we just need numbers and we have the same numbers;
        }

        public override char GetCheckCode(string text)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                sum += int.Parse(text[i].ToString()); // For postnet we just need sum of digits in even text;
            }
            // Example: "12345" sums to 15, 15 % 10 is 5 and 10 - 5 gives '5'. A sum ending in 0
            // yields '0' because of the outer % 10.
            int check = (10 - sum % 10) % 10;

            return check.ToString()[0];
        }

        public override string GetHumanReadableText(string text)
        {
            return text;
        }


        public override bool CheckTextCode(string text)
        {
            // GetCheckCode calls int.Parse on every character, and this regex ensures they are all
            // digits.
            if (!System.Text.RegularExpressions.Regex.IsMatch(text, @"^[0-9]+$")) return false;

            if ((text.Length != 5 && text.Length != 9 && text.Length != 11)) return false;


            return true;
        }

        #endregion

        protected virtual void FillPatterns()
        {
            this.patterns = new NameValueCollection();
        }
    }
}
