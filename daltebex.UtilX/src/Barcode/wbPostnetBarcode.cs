
namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// This barcode is used to represent ZIPCODE+4 in the USPS native barcoding format. See
    /// <see cref="Postnet"/> for more details on the coding.
    /// Note that this barcode uses <see cref="wb2StateBarcodeDrawer"/> and
    /// <see cref="wbPostnetBarcodeEncoder"/> for drawing and encoding, respectively, as part of the
    /// <see cref="wbBarcode"/> abstract class.
    /// </summary>
    public class wbPostnetBarcode : wbBarcode
    {
        public wbPostnetBarcode()
        {
            // The encoder is created first because the drawer's constructor receives it.
            this.encoder = new wbPostnetBarcodeEncoder();
            this.drawer = new wb2StateBarcodeDrawer(encoder);
        }
    }
}
