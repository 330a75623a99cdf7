#region ------------------------------ using

using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica caracteres especiales para el código de barra Code39
    /// </summary>
    public enum Code39SpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// 42 is the character code of '*', which is used both as the start and the stop character.
        /// </summary>
        StartStop = 42,
#pragma warning restore 1591 // XML Comments
    }

}
