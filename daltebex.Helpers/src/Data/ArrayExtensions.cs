using System.Collections.Generic;

namespace daltebex.Helpers.Data
{
    /// <summary>
    /// Array to list conversions for service contracts.
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>The array's items as a new list; an empty list for a null array.</summary>
        public static List<T> ToListOfT<T>(this T[] array)
        {
            return array == null ? new List<T>() : new List<T>(array);
        }
    }
}
