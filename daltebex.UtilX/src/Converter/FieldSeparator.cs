namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies what character separates the fields/columns in the delimited data
    /// </summary>
    /// <justification>delimited</justification>
    public enum FieldSeparator : int
    {
        /// <summary>
        /// no field/column separator was specified
        /// this should never happen in a field/column delimited data source
        /// </summary>
        None        = 0x00,

        /// <summary>
        /// field/column are separted by commas
        /// </summary>
        Comma       = 0x2c, // 44

        /// <summary>
        /// field/column are separted by semicolons
        /// </summary>
        Semicolon   = 0x3b, // 59

        /// <summary>
        /// field/column are separted by tabs
        /// </summary>
        Tab         = 0x09, // 9

        /// <summary>
        /// field/column are separted by spaces
        /// </summary>
        Space       = 0x20  // 32
    }
}
