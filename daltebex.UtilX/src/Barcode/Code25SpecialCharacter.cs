#region ------------------------------ using

using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica caracteres especiales para el código de barra Code25
    /// </summary>
    public enum Code25SpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// These special characters are given as raw integer codes outside the digit range.
        /// </summary>
        Start = 115,
        Stop = 102,
#pragma warning restore 1591 // XML Comments
    }
}
