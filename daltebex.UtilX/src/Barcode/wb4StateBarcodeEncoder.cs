/*
 * Base for four-state encoders. GenerateCode returns GetTextCode's output with no start or stop
 * marks, and CheckTextCode accepts any text. The virtual FillPatterns is run from the constructor
 * and does nothing until a subclass overrides it.
 */
namespace daltebex.UtilX.Barcode
{
    public class wb4StateBarcodeEncoder : wbBarcodeEncoder
    {
        public wb4StateBarcodeEncoder()
            : base()
        {
            FillPatterns();
        }

        #region wbBarcodeEncoder Members


        public override string GenerateCode(string text)
        {

            string code = this.GetTextCode(text);

            //only one bar;
            return code;
        }

        public override string GetHumanReadableText(string text)
        {
            return text;
        }


        public override bool CheckTextCode(string text)
        {
            return true;
        }

        #endregion

        protected virtual void FillPatterns()
        {
        }
    }
}
