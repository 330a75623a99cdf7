#region ------------------------------ using

using System.Drawing.Imaging;
using System.Windows.Forms;

#endregion

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica caracteres especiales para el código de barra TwoOfFive
    /// </summary>
    public enum TwoSpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// 35 is the character code of '#'. The same character is used to start and to end.
        /// </summary>
        StartStop = 35,
#pragma warning restore 1591 // Xml Comments
    }
}
