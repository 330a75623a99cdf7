/*
 * Draws Code 128 with the inherited linear drawing, building its encoder from the given code.
 */
namespace daltebex.UtilX.Barcode
{
    public class wbCode128BarcodeDrawer : wbLinearBarcodeDrawer
    {
        protected Code128 code;
        public wbCode128BarcodeDrawer(Code128 code) : base() 
        {
            this.code = code;
            this.encoder = new wbCode128BarcodeEncoder(code);
        }
    }
}
