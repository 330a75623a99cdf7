using System;
using System.Globalization;

using daltebex.CommonX.Properties;

namespace daltebex.CommonX
{
    /// <summary>
    /// Common argument checks.
    /// </summary>
    public static class Guard
    {
        /// <summary>
        /// Throws <see cref="ArgumentNullException"/> if the given argument is null.
        /// </summary>
        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if( argumentValue == null ) throw new ArgumentNullException(argumentName);
        }

        /// <summary>
        /// Throws <see cref="ArgumentNullException"/> with the given message if the given argument is null.
        /// </summary>
        public static void ArgumentNotNull(object argumentValue, string argumentName, string message)
        {
            if( argumentValue == null ) throw new ArgumentNullException(argumentName, message);
        }

        /// <summary>
        /// Throws an exception if the given string argument is null or empty.
        /// </summary>
        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
            ArgumentNotNull(argumentValue, argumentName);
            if( argumentValue.Length == 0 ) throw new ArgumentException(Resources.StringCannotBeEmpty, argumentName);
        }

        /// <summary>
        /// Throws <see cref="ArgumentException"/> if an instance of <paramref name="assignee"/> can't be assigned to <paramref name="providedType"/>.
        /// </summary>
        public static void TypeIsAssignableFromType(Type assignee, Type providedType, string argumentName)
        {
            if( !providedType.IsAssignableFrom(assignee) )
                throw new ArgumentException(
                    string.Format(CultureInfo.CurrentCulture, Resources.TypeNotCompatible, assignee, providedType),
                    argumentName);
        }
    }
}
