/*
 * Builds the encoder first, because the 4-state drawer takes it as input.
 */
namespace daltebex.UtilX.Barcode
{
	public class wbOneCodeBarcode : wbBarcode
	{
		public wbOneCodeBarcode()
		{
			encoder = new wbOneCodeBarcodeEncoder();
			drawer = new wb4StateBarcodeDrawer(encoder);
		}
	}
}
