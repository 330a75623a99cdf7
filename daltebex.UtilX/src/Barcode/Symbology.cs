namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Especifica el tipo de código de barra
    /// </summary>
    internal enum Symbology
    {
        /// <summary>
        /// These values are explicit so that stored or compared integers keep their meaning.
        /// </summary>
        Code128 = 0,
        Code39 = 1,
        Code25Interleaved = 2,
        Postnet = 3,
        OneCode = 4,
    }
}
