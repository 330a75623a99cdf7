namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the format of the data source
    /// </summary>
    /// <justification>delimited</justification>
    public enum TextSourceFormat : int
    {
        /// <summary>
        /// the data source contains delimited data
        /// </summary>
        Delimited       = 0x00,

        /// <summary>
        /// the data source contains non-delimited data with UNIX style CR/LF delimiters encoded as ASCII
        /// </summary>
        FixedLengthAscii    = 0x01,

        /// <summary>
        /// the data source contains non-delimited data with DOS style CR/LF delimiters encoded as ASCII
        /// </summary>
        FixedLengthDos      = 0x02
    }
}
