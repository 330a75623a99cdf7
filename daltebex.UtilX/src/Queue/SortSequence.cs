namespace daltebex.UtilX.Queue
{
    /// <summary>
    /// Specifies the sort sequence
    /// </summary>
    /// <justification>mail</justification>
    public enum SortSequence : int
    {
        /// <summary>
        /// Sort from smallest to largest
        /// </summary>
        Ascending = 0x2b, // 43

        /// <summary>
        /// Sort from largest to smallest
        /// </summary>
        Descending = 0x2d // 45
    }
}
