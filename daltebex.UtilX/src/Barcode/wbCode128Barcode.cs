
namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// A barcode version of <see cref="Code128"/>. See <see cref="Code128"/> for more information on the
    /// bar code encoding. Note that this barcode uses <see cref="wbCode128BarcodeDrawer"/> and
    /// <see cref="wbCode128BarcodeEncoder"/> for drawing and encoding, respectively, as part of the
    /// <see cref="wbBarcode"/> abstract class.
    /// </summary>
    public class wbCode128Barcode : wbBarcode
    {
        protected Code128 code;

        public wbCode128Barcode(Code128 code)
        {
            this.code = code;
            // The drawer is always built with Code128.B, and only the encoder receives the code
            // passed in.
            this.drawer = new wbCode128BarcodeDrawer(Code128.B);
            this.encoder = new wbCode128BarcodeEncoder(code);
        }
    }
}
