namespace daltebex.UtilX.Queue
{
    /// <summary>
    /// Specifies the error associated with a mail piece
    /// </summary>
    /// <justification>mail</justification>
    public enum wbErrorCode : int
    {
        /// <summary>
        /// Operation was successful
        /// </summary>
        Okay                    = 0x00,

        /// <summary>
        /// searched record not found
        /// indicates there is no match for the searched data
        /// </summary>
        RecordNotFound          = 0x23, // 35

        /// <summary>
        /// indicates that there was an invalid field type decriptor passed to the queueFieldSet during the constructor
        /// valid chars are: s, d, i, l, u
        /// </summary>
        InvalidFieldTypeDescriptor= 0x4b // 75 
    }
}
