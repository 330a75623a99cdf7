namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the character that is used to enclose column data
    /// </summary>
    /// <justification>delimited</justification>
	public enum ColumnEnclosingMark : int
	{
        /// <summary>
        /// enclosing mark is not known
        /// </summary>
        Unknown                 = 0x00,

        /// <summary>
        /// column data is enclosed by single quotation mark
        /// </summary>
        SingleQuotationMark     = 0x27, // 39

        /// <summary>
        /// column data is enclosed by double quotation mark
        /// </summary>
        DoubleQuotationMark     = 0x22, // 34
    }
}
