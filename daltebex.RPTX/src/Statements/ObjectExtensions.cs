namespace daltebex.RPTX.Statements
{
    internal static class ObjectExtensions
    {
        /// <summary>
        /// The object as T, or null when it is not a T (e.g. a row's Parent as its TableRowGroup).
        /// </summary>
        internal static T As<T>(this object value) where T : class
        {
            return value as T;
        }
    }
}
