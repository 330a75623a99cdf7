namespace daltebex.DABOX.Properties
{
    /// <summary>
    /// Message texts of the Mail.dat table classes.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// {0} table, {1} error, {2} location.
        /// </summary>
        internal static string FailedGetListMDForeignKeys
        {
            get { return "Failed to get the list of Mail.dat key values of table '{0}': {1} ({2})"; }
        }

        /// <summary>
        /// {0} Mail.dat file.
        /// </summary>
        internal static string FailedReadMDFile
        {
            get { return "Failed to read Mail.dat file '{0}'."; }
        }
    }
}
