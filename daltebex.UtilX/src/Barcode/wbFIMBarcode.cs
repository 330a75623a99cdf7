/*
 * Sets the inherited drawer and encoder to their wbFIM implementations.
 */
namespace daltebex.UtilX.Barcode
{
	public class wbFIMBarcode : wbBarcode
	{
		public wbFIMBarcode()
		{
			drawer = new wbFIMBarcodeDrawer();
			encoder = new wbFIMBarcodeEncoder();
		}
	}
}
