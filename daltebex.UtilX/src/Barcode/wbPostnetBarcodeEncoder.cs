/*
 * Supplies the two-state digit table. Each digit maps to five positions with exactly two '1's, and
 * the '#' frame added by GenerateCode maps to a single '1'.
 */
using daltebex.UtilX.Barcode;
using System.Collections.Specialized;

namespace daltebex.UtilX.Barcode
{
    public class wbPostnetBarcodeEncoder : wb2StateBarcodeEncoder
    {
        public wbPostnetBarcodeEncoder()
            : base()
        {

        }

        /// <summary>
        /// This override runs from the base constructor through its virtual FillPatterns call.
        /// </summary>
        protected override void FillPatterns()
        {
            this.patterns = new NameValueCollection();

            this.patterns["0"] = "11000";
            this.patterns["1"] = "00011";
            this.patterns["2"] = "00101";
            this.patterns["3"] = "00110";
            this.patterns["4"] = "01001";
            this.patterns["5"] = "01010";
            this.patterns["6"] = "01100";
            this.patterns["7"] = "10001";
            this.patterns["8"] = "10010";
            this.patterns["9"] = "10100";
            this.patterns["#"] = "1";

        }
    }
}
