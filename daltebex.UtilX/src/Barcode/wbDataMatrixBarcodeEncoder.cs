/*
 * Adds no members, so every call uses wbBarcodeEncoder's inherited implementations.
 */
namespace daltebex.UtilX.Barcode
{
    public class wbDataMatrixBarcodeEncoder : wbBarcodeEncoder
    {
        public wbDataMatrixBarcodeEncoder()
            : base()
        {

        }
    }
}
