using System.Drawing.Imaging;
using System.Windows.Forms;

namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica el juego de caracteres del código de barra Code128
    /// </summary>
    public enum Code128
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// These values are used as plain indices for the Code128 character sets.
        /// </summary>
        A = 0,
        B = 1,
        C = 2,
        /// <summary>
        /// The same sets under the names the barcode service layer uses.
        /// </summary>
        CodeSetA = A,
        CodeSetB = B,
        CodeSetC = C,
#pragma warning restore 1591 // XML Comments
    }

    /// <summary>
    /// Especifica caracteres especiales del juego A del código de barra Code128
    /// </summary>
    public enum Code128CodeASpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// These values come above the printable range and are shared between sets. FNC4 and the
        /// set-switch codes differ from set to set.
        /// </summary>
        Shift = 198,
        CodeB = 200,
        CodeC = 199,
        FNC1 = 202,
        FNC2 = 197,
        FNC3 = 196,
        FNC4 = 201,
#pragma warning restore 1591 // XML Comments
    }

    /// <summary>
    /// Especifica caracteres especiales del juego B del código de barra Code128
    /// </summary>
    public enum Code128CodeBSpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// In set B, FNC4 uses 200, which is CodeB in set A, and CodeA uses 201, which is FNC4 in
        /// set A.
        /// </summary>
        Shift = 198,
        CodeA = 201,
        CodeC = 199,
        FNC1 = 202,
        FNC2 = 197,
        FNC3 = 196,
        FNC4 = 200,
#pragma warning restore 1591 // XML Comments
    }

    /// <summary>
    /// Especifica caracteres especiales del juego C del código de barra Code128
    /// </summary>
    public enum Code128CodeCSpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// Set C has no Shift, FNC2, FNC3 or FNC4.
        /// </summary>
        CodeA = 201,
        CodeB = 200,
        FNC1 = 202,
#pragma warning restore 1591 // XML Comments
    }

    /// <summary>
    /// Especifica caracteres de inicio y fin del código de barra Code128
    /// </summary>
    public enum Code128SpecialCharacter
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// Start and Stop codes are 203 to 206, one past FNC1.
        /// </summary>
        StartA = 203,
        StartB = 204,
        StartC = 205,
        Stop = 206,
#pragma warning restore 1591 // XML Comments
    }

    /// <summary>
    /// Espef¡ecifica las formas de alinear la caden de caracteres
    /// </summary>
    public enum HAlignment
    {
#pragma warning disable 1591 // Xml Comments
        /// <summary>
        /// All three alignments place text on the baseline.
        /// </summary>
        alLeft = 0, // baseline
        alRight = 1, //baseline
        alCenter = 2, //baseline
#pragma warning restore 1591 // XML Comments
    }
}
