#region ------------------------------ using

using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica la escala a atilizar en la creación de la imagen
    /// </summary>
 	public enum wbGraphicUnit
	{
#pragma warning disable 1591 // Xml Comments
		/// <summary>
		/// The members follow the order of System.Drawing.GraphicsUnit, starting from Document.
		/// </summary>
		Document,
		Inch,
		Inch1000s,
		Millimeter,
		Pixel,
		Point
#pragma warning restore 1591 // XML Comments
	}
}
