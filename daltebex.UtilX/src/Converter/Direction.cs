namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the directin of the data source
    /// </summary>
    /// <justification>delimited</justification>
	public enum Direction : int
	{
        /// <summary>
        /// data source is an input
        /// </summary>
        Input  = 0x00,

        /// <summary>
        /// data source is an output
        /// </summary>
        Output = 0x01,
    }
}
