namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the field type
    /// </summary>
    public enum FieldType : int
    {
        /// <summary>
        /// field can contain string, numeric and alpha numeric data
        /// </summary>
        String          = 0x00,

        /// <summary>
        /// field can only contain alpha numeric data
        /// </summary>
        AlphaNumeric    = 0x01,

        /// <summary>
        /// field can only contain numeric data
        /// </summary>
        Numeric         = 0x02,
    }
}
