/*
 * Sets the inherited drawer and encoder to their wbCode25 implementations.
 */
namespace daltebex.UtilX.Barcode
{
	public class wbCode25Barcode : wbBarcode
	{
		public wbCode25Barcode()
		{
			drawer = new wbCode25BarcodeDrawer();
			encoder = new wbCode25BarcodeEncoder();
		}
	}
}
