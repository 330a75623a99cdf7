
namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// This class is a barcode version of <see cref="Code39"/>, i.e. it uses the Code 39
    /// coding algorithms.
    /// See <see cref="Code39"/> for more details of the barcode type.
    /// 
    /// Note that this barcode uses <see cref="wbCode39BarcodeDrawer"/> and
    /// <see cref="wbCode39BarcodeEncoder"/> for drawing and encoding, respectively, as part of the
    /// <see cref="wbBarcode"/> abstract class.
    /// </summary>
    /// <version>2.3.0, May30 2009</version>
    public class wbCode39Barcode : wbBarcode
    {
        public wbCode39Barcode()
        {
            // Both parts must be set here, because validation and drawing reach them through the
            // base class.
            this.drawer = new wbCode39BarcodeDrawer();
            this.encoder = new wbCode39BarcodeEncoder();
        }
    }
}
