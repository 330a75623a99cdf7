/*
 * Encodes digit strings as interleaved narrow/wide patterns. GetTextCode packs each pair of digits
 * into one char whose code is 10 * first + second (0 to 99). A trailing odd digit is paired with
 * the weighted check digit. GenerateCode brackets those chars with 's' and 'f'. GetPatternByValue
 * turns each char into elements from the table that the constructor builds. CheckTextCode keeps
 * the digit count, plus the optional check digit, even so that the pairing comes out exact.
 */
using daltebex.UtilX.Barcode;
using System.Collections.Specialized;

namespace daltebex.UtilX.Barcode
{
    public class wbCode25BarcodeEncoder : wbBarcodeEncoder
    {

        #region .ctor

        private NameValueCollection patterns;

        public wbCode25BarcodeEncoder()
            : base()
        {
            FillPatterns();

        }

        #endregion

        #region wbBarcodeEncoder Members

        public override string GetPatternByValue(char value)
        {
            if (value == 's' || value == 'f')
            {
                return this.patterns[value.ToString()];
            }
            else
            {
                // A pair char is split back into its two digits, and their five-element patterns
                // are interleaved with the first digit on even positions. Example: char 12 takes
                // "wnnnw" and "nwnnw" and gives "wnnwnnnnww". 's' (115) and 'f' (102) lie above
                // 99, so they never collide with a pair.
                int j = (int)value / 10;
                int z = (int)value % 10;
                string l3 = this.patterns[j.ToString()];
                string r3 = this.patterns[z.ToString()];

                string ret = string.Empty;

                for (int i = 0; i < l3.Length && i < r3.Length; i++)
                {
                    ret += l3[i].ToString() + r3[i].ToString();
                }

                return ret;
            }
        }
        public override string GenerateCode(string text)
        {
            string code = this.GetTextCode(text);
            return "s" + code + "f";
        }

        public override string GetTextCode(string text)
        {
            string textCode = string.Empty;

            for (int i = 0; i < text.Length; i += 2)
            {


                int k = int.Parse(text[i].ToString());
                // CheckTextCode lets an odd length through only when UseCheckCode is set, and then
                // the check digit completes the last pair. For example, "123" gives chars 12 and
                // 36.
                int l = (i < text.Length - 1) ? int.Parse(text[i + 1].ToString()) : int.Parse(GetCheckCode(text).ToString());
                textCode += (char)(10 * k + l);// one long bar then one pause each of them will be one of two character;
            }


            return textCode;
        }

        public override char GetCheckCode(string text)
        {
            int sum = 0;
            for (int i = 0; i < text.Length; i++)
            {
                // Weights run 3, 1, 3, ... from the first digit. "123" gives 3 + 2 + 9 = 14, so
                // the check is '6'.
                sum += int.Parse(text[i].ToString()) * (i % 2 == 0 ? 3 : 1);
            }
            int check = (10 - sum % 10) % 10;

            return check.ToString()[0];
        }


        public override string GetHumanReadableText(string text)
        {
            return text + (UseCheckCode ? GetCheckCode(text).ToString() : string.Empty);
        }


        public override bool CheckTextCode(string text)
        {
            if (!System.Text.RegularExpressions.Regex.IsMatch(text, @"^[0-9]+$")) return false;

            if ((text.Length + (this.UseCheckCode ? 1 : 0)) % 2 == 1) return false;
            return true;
        }

        #endregion

        #region Privatemembers

        private void FillPatterns()
        {
            this.patterns = new NameValueCollection();

            this.patterns["0"] = "nnwwn";
            this.patterns["1"] = "wnnnw";
            this.patterns["2"] = "nwnnw";
            this.patterns["3"] = "wwnnn";
            this.patterns["4"] = "nnwnw";
            this.patterns["5"] = "wnwnn";
            this.patterns["6"] = "nwwnn";
            this.patterns["7"] = "nnnww";
            this.patterns["8"] = "wnnwn";
            this.patterns["9"] = "nwnwn";
            this.patterns["s"] = "nnnn";
            this.patterns["f"] = "wnn";
        }

        #endregion
    }
}
